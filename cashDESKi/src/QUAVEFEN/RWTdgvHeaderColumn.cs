/*
 * A read-only DataGridView column whose cells come from an RWTdgvHeaderCell template. It stores
 * styling settings for a gradient background, a description line with its own font and colours, a
 * ">" sign, a value offset and an image width. Only ValueHeight checks its input; the other
 * properties store what they are given. The column creates, owns and disposes two border brushes
 * and two pens. Clone carries the styling settings over to the copy, because the base Clone only
 * copies the settings of DataGridViewColumn itself.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Spaltendefinition für Header
    /// </summary>
    public class RWTdgvHeaderColumn : DataGridViewColumn
    {

        #region Membervariablen

        // Farbe des Zweiten Hintegrundpinsels
        protected Color _gradientColor = Color.FromKnownColor(KnownColor.ControlDark);

        // Füllmode für den Hintergrund
        protected QUAVEFENGradientMode _gradientMode = QUAVEFENGradientMode.None;

        /// <summary>
        /// Abstand von oben, bei -1 wird es auf <code>1/3 DGV.Height</code> gestellt, sofern es eine Beschreibung gibt
        /// </summary>
        private int _valueHeight = -1;

        /// <summary>
        /// Abstand der Beschreibung vom linken Rand
        /// </summary>
        private int _descSpace = 10;

        /// <summary>
        /// Schrift der Beschreibung
        /// </summary>
        private Font _descFont = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));

        /// <summary>
        /// Farbe der Schrift für Beschreibung
        /// </summary>
        protected Color _descForeColor = Color.FromKnownColor(KnownColor.WindowText);

        /// <summary>
        /// Farbe der Beschreibung, wenn die Zelle ausgewählt wurde.
        /// </summary>
        protected Color _descSelectedForeColor = Color.FromKnownColor(KnownColor.Window);

        /// <summary>
        /// true, wenn nach ein ">" gezeichnet werden soll
        /// </summary>
        protected bool _showRightSign = false;

        /// <summary>
        /// Standardbreite für das Image, wenn eins vorhanden ist. 0 setzt Bildbreite+Abstand linker Rand wenn es kein Image gibt.
        /// </summary>
        private int _valueImageWidth = 0;

        #endregion    

        #region Eigenschaften

        /// <summary>
        /// Category and Description group and label the property in the Windows Forms designer's
        /// property grid; every property below follows the same pattern.
        /// </summary>
        [Category("QUAVEFEN"), Description("Zweite Farbe für Gradienthintergrund")]
        public Color BackGradientColor
        {
            get { return _gradientColor; }
            set { _gradientColor = value; }
        }

        [Category("QUAVEFEN"), Description("Gradient für Hintergrund")]
        public QUAVEFENGradientMode BackGradientMode
        {
            get { return _gradientMode; }
            set { _gradientMode = value; }
        }

        [Category("QUAVEFEN"), Description("true, wenn das Zeichen > gezeichnet werden soll")]
        public bool ShowRightSign
        {
            get { return _showRightSign; }
            set { _showRightSign = value; }
        }

        [Category("QUAVEFEN"), Description("Abstand von Oben (-1 für automatische Anpassung: 1/3 wenn Beschreibung vorhanden, sonst mittig.)")]
        public int ValueHeight
        {
            get
            {
                return _valueHeight;
            }
            set
            {
                // Any value below -1 falls back to -1, the automatic mode. For example, -5 is
                // stored as -1, while 0 or 12 are kept as given.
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

        [Category("QUAVEFEN"), Description("Einrückabstand zur Bezeichnung.")]
        public int DescSpace
        {
            get
            {
                return _descSpace;
            }
            set
            {
                // There is no range check here, so any int is stored, including negative values.
                _descSpace = value;
            }
        }

        [Category("QUAVEFEN"), Description("Schrift für Beschreibung")]
        public Font DescFont
        {
            get
            {
                return _descFont;
            }
            set
            {
                // The given Font reference is stored as is, without a null check.
                _descFont = value;
            }
        }

        [Category("QUAVEFEN"), Description("Schriftfarbe für Beschreibung")]
        public Color DescForeColor
        {
            get
            {
                return _descForeColor;
            }
            set
            {
                _descForeColor = value;
            }
        }

        [Category("QUAVEFEN"), Description("Schriftfarbe für Beschreibung, wenn die Zelle ausgewählt ist")]
        public Color DescSelectedForeColor
        {
            get
            {
                return _descSelectedForeColor;
            }
            set
            {
                _descSelectedForeColor = value;
            }
        }

        [Category("QUAVEFEN"), Description("Imagebreite, wenn Image vorhanden")]
        public int ValueImageWidth
        {
            get
            {
                return _valueImageWidth;
            }
            set
            {
                _valueImageWidth = value;
            }
        }

        #endregion

        /// <summary>
        /// These border brushes and pens are created in the constructor and released in Dispose.
        /// The normal pair uses the WindowFrame system colour and the selected pair uses Window.
        /// Each pen has width 1 and is built from its brush.
        /// </summary>
        public Brush borderBrush;
        public Brush borderSelectedBrush;

        public Pen borderPen;
        public Pen borderSelectedPen;

        public RWTdgvHeaderColumn()
            :
            base()
        {
            // The grid creates this column's cells by cloning CellTemplate, so every cell is an
            // RWTdgvHeaderCell.
            this.CellTemplate = new RWTdgvHeaderCell();
            // Cells in this column cannot be edited.
            this.ReadOnly = true;
            
            borderSelectedBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Window));
            borderSelectedPen = new Pen(borderSelectedBrush, 1);

            borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            borderPen = new Pen(borderBrush, 1);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The brushes and pens are released only on the explicit dispose path. When disposing
            // is false, only the base cleanup runs.
            if (disposing)
            {
                // The fields are public and can be set from outside, so each one is checked for
                // null before disposing.
                if (borderSelectedBrush != null)
                    borderSelectedBrush.Dispose();

                if (borderSelectedPen != null)
                    borderSelectedPen.Dispose();

                if (borderBrush != null)
                    borderBrush.Dispose();

                if (borderPen != null)
                    borderPen.Dispose();

            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The base Clone builds an instance of the runtime type and copies the standard column
            // settings, so the cast succeeds.
            RWTdgvHeaderColumn c = (RWTdgvHeaderColumn)base.Clone();
            c.BackGradientColor = this.BackGradientColor;
            c.BackGradientMode = this.BackGradientMode;
            c.ShowRightSign = this.ShowRightSign;
            // This goes through the setter, but the value is already -1 or higher, so it is kept
            // unchanged.
            c.ValueHeight = this.ValueHeight;
            c.DescSpace = this.DescSpace;
            // Only the reference is copied, so both columns share one Font object.
            c.DescFont = this.DescFont;
            c.DescForeColor = this.DescForeColor;
            c.DescSelectedForeColor = this.DescSelectedForeColor;
            c.ValueImageWidth = this.ValueImageWidth;
            // Border brushes and pens are not assigned here, so the copy keeps the ones it got
            // when it was constructed.
            return c;
        }
    }
}
