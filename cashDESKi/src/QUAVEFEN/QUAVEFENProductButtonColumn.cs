/*
 * Defines a read-only DataGridView button column whose cells are QUAVEFENProductButtonCell, and
 * holds a bold description font, a HappyHourImage and border drawing objects for those cells. The
 * border brush, and the pen built on it, are created in the constructor and released by Dispose
 * when disposing is true. Clone copies the image and font references onto the base copy, so both
 * columns share those objects.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    public class QUAVEFENProductButtonColumn : DataGridViewButtonColumn
    {
        protected Image _hhImage;

        public Brush borderBrush;

        public Pen borderPen;
        public Brush descBrush;

        private Font _descFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point,
                                          0);

        public QUAVEFENProductButtonColumn()
        {
            CellTemplate = new QUAVEFENProductButtonCell();
            ReadOnly = true;
            borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            // The pen takes its color from borderBrush, so the border is drawn in WindowFrame.
            borderPen = new Pen(borderBrush, 1.0f);
        }

        [Description("rechtes Bild des Objekts")]
        [Category("QUAVEFEN")]
        public Image HappyHourImage
        {
            get { return _hhImage; }
            set { _hhImage = value; }
        }

        [Description("Schrift für Beschreibung")]
        [Category("QUAVEFEN")]
        public Font DescFont
        {
            get { return _descFont; }
            set { _descFont = value; }
        }

        protected override void Dispose(bool disposing)
        {
            //release managed resources
            if (disposing)
            {
                if (borderBrush != null)
                {
                    borderBrush.Dispose();
                }
                if (borderPen != null)
                {
                    borderPen.Dispose();
                }
            }
            //always last
            base.Dispose(disposing);
        }

        public override object Clone()
        {
            var c = (QUAVEFENProductButtonColumn) (base.Clone());
            c.HappyHourImage = HappyHourImage;
            c.DescFont = DescFont;
            return c;
        }
    }
}
