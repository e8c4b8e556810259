/*
 * Defines a read-only DataGridView column whose cells are QUAVEFENProductCompactCell, with
 * settings for a second background color, a gradient mode, an image width and a HappyHourImage. It
 * owns a border brush, a pen built on that brush and a fill brush, all released by Dispose when
 * disposing is true. The fill brush is kept in step with BackGradientColor because the setter
 * rebuilds it on every change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    public class QUAVEFENProductCompactColumn : DataGridViewColumn
    {
        protected Color _gradientColor = Color.FromKnownColor(KnownColor.ControlDark);
        protected QUAVEFENGradientMode _gradientMode = QUAVEFENGradientMode.None;
        protected Image _hhImage;

        public Brush borderBrush;
        public Pen borderPen;
        public Brush gradientBrush;

        private int _valueImageWidth;

        public QUAVEFENProductCompactColumn()
        {
            CellTemplate = new QUAVEFENProductCompactCell();
            ReadOnly = true;
            borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
            borderPen = new Pen(borderBrush, 1.0f);
            // This runs after the field initializers, so the brush starts as ControlDark, and
            // BackGradientMode starts at None.
            gradientBrush = new SolidBrush(BackGradientColor);
        }

        [Category("QUAVEFEN")]
        [Description("Zweite Farbe für Gradienthintergrund")]
        public Color BackGradientColor
        {
            get { return _gradientColor; }
            set
            {
                _gradientColor = value;
                // Disposes the previous brush before creating one in the new color, so repeated
                // color changes leave no undisposed brushes behind.
                if (gradientBrush != null) gradientBrush.Dispose();
                gradientBrush = new SolidBrush(value);
            }
        }

        [Description("Gradient für Hintergrund")]
        [Category("QUAVEFEN")]
        public QUAVEFENGradientMode BackGradientMode
        {
            get { return _gradientMode; }
            set { _gradientMode = value; }
        }

        [Category("QUAVEFEN")]
        [Description("Imagebreite, wenn Image vorhanden")]
        public int ValueImageWidth
        {
            get { return _valueImageWidth; }
            set { _valueImageWidth = value; }
        }

        [Category("QUAVEFEN")]
        [Description("rechtes Bild des Objekts")]
        public Image HappyHourImage
        {
            get { return _hhImage; }
            set { _hhImage = value; }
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
                if (gradientBrush != null)
                {
                    gradientBrush.Dispose();
                }
            }
            //always last
            base.Dispose(disposing);
        }

        public override object Clone()
        {
            var c = (QUAVEFENProductCompactColumn) (base.Clone());
            // Going through the setter instead of copying the field replaces the copy's
            // gradientBrush with a newly created brush in that color.
            c.BackGradientColor = BackGradientColor;
            c.BackGradientMode = BackGradientMode;
            c.ValueImageWidth = ValueImageWidth;
            c.HappyHourImage = HappyHourImage;
            return c;
        }
    }
}
