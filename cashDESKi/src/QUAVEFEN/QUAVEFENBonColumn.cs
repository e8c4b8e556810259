/*
 * Defines a read-only DataGridView column whose cells are QUAVEFENBonCell, along with the fonts,
 * colors, spacing, order image and drawing objects those cells can use. The constructor creates a
 * border brush, a pen built on that brush and a fill brush. Dispose releases those three when
 * called with disposing true. Clone carries the designer-visible settings over to the copy. Two
 * label strings are looked up through LanMgr each time a column is created.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
    public class QUAVEFENBonColumn : DataGridViewColumn
    {
        #region Fields (11)

        protected Image _orderImage;

        /// <summary>
        /// These are read-only and fetched once at construction, so an existing column keeps the
        /// strings it got then.
        /// </summary>
        public readonly string strCustomer = LanMgr.Text(LanMgr.Section.Label, 104);
        public readonly string strRabatt = LanMgr.Text(LanMgr.Section.Label, 101);

        public Brush borderBrush;

        public Pen borderPen;
        public Brush gradientBrush;

        private Font _descFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                          0);

        protected Color _descForeColor = Color.FromKnownColor(KnownColor.WindowText);
        protected Color _descSelectedForeColor = Color.FromKnownColor(KnownColor.Window);

        private int _descSpace = 10;

        private int _valueHeight = -1;

        #endregion Fields

        #region Constructors (1)

        public QUAVEFENBonColumn()
        {
            // Each new cell added to this column is cloned from this template.
            CellTemplate = new QUAVEFENBonCell();
            ReadOnly = true;
            borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            borderPen = new Pen(borderBrush, 1.0f);
            gradientBrush = new SolidBrush(Color.FromKnownColor(KnownColor.ControlDark));
        }

        #endregion Constructors

        #region Properties (6)

        [Description("Abstand von Oben (-1 für automatische Anpassung: 1/3 wenn Beschreibung vorhanden, sonst mittig.)"
            )]
        [Category("QUAVEFEN")]
        public int ValueHeight
        {
            get { return _valueHeight; }
            // Any value below -1 is stored as -1, so -5 becomes -1, while 0 or 12 are kept as
            // given.
            set
            {
                if (value >= -1)
                {
                    _valueHeight = value;
                }
                else
                {
                    _valueHeight = -1;
                }
            }
        }

        [Description("Einrückabstand zur Bezeichnung.")]
        [Category("QUAVEFEN")]
        public int DescSpace
        {
            get { return _descSpace; }
            set { _descSpace = value; }
        }

        [Description("Schrift für Beschreibung")]
        [Category("QUAVEFEN")]
        public Font DescFont
        {
            get { return _descFont; }
            set { _descFont = value; }
        }

        [Description("Schriftfarbe für Beschreibung")]
        [Category("QUAVEFEN")]
        public Color DescForeColor
        {
            get { return _descForeColor; }
            set { _descForeColor = value; }
        }

        [Description("Schriftfarbe für Beschreibung, wenn die Zelle ausgewählt ist")]
        [Category("QUAVEFEN")]
        public Color DescSelectedForeColor
        {
            get { return _descSelectedForeColor; }
            set { _descSelectedForeColor = value; }
        }

        [Description("Bild für Bestellungen")]
        [Category("QUAVEFEN")]
        public Image OrderImage
        {
            get { return _orderImage; }
            set { _orderImage = value; }
        }

        #endregion Properties

        #region Methods (2)

        // Public Methods (1) 

        public override object Clone()
        {
            // base.Clone only copies base-class state, so each custom setting is assigned onto the
            // copy here. DescFont and OrderImage are reference types, so the copy shares the same
            // Font and Image objects.
            var c = (QUAVEFENBonColumn) (base.Clone());
            c.ValueHeight = ValueHeight;
            c.DescSpace = DescSpace;
            c.DescFont = DescFont;
            c.DescForeColor = DescForeColor;
            c.DescSelectedForeColor = DescSelectedForeColor;
            c.OrderImage = OrderImage;
            return c;
        }

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            //release managed resources
            if (disposing)
            {
                // Each drawing object is checked for null before it is disposed, because these are
                // public fields that can be reassigned from outside.
                if (borderBrush != null)
                {
                    borderBrush.Dispose();
                }
                if (borderPen != null)
                {
                    borderPen.Dispose();
                }

                if (gradientBrush != null)
                {
                    gradientBrush.Dispose();
                }
            }
            //always last
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
