/*
 * Draws a menu item as two lines: a caption in its own font and color, above a description in the
 * item's regular Font and ForeColor, with its own pressed and hover highlight. Mouse events flip
 * two private flags, and OnPaint reads them to choose the background: pressed comes first, then
 * hover, and otherwise no fill. Setting the caption or description rebuilds Text as both strings
 * joined by a newline. Each appearance setter calls Invalidate so the item repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace cashDESKi.QUAVEFEN
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public class QUAVEFENToolStripItem2 : ToolStripMenuItem
    {
        private Font _captionFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point,
                                             0);

        private Color _captionForeColor = Color.Black;

        private string _caption = "Caption";
        private string _description = "description";

        /// <summary>
        /// mouse tracks whether the pointer is over the item, and press tracks whether a mouse
        /// button is held on it; when painting, press takes precedence over mouse.
        /// </summary>
        private bool mouse = false;
        private bool press = false;

        public QUAVEFENToolStripItem2()
        {
            // Text starts as the default caption and description separated by a newline, the same
            // form the setters rebuild later.
            Text = TextCaption + "\n" + TextDescription;

            MouseHover += QUAVEFENToolStripItem2_MouseHover;
            MouseEnter += QUAVEFENToolStripItem2_MouseEnter;
            MouseLeave += QUAVEFENToolStripItem2_MouseLeave;
            MouseDown += QUAVEFENToolStripItem2_MouseDown;
            MouseUp += QUAVEFENToolStripItem2_MouseUp;
        }

        [Description("Bezeichnung")]
        [Category("Appearance")]
        public string TextCaption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                Text = _caption + "\n" + TextDescription;
                Invalidate();
            }
        }

        [Description("Schrift für Bezeichnung")]
        [Category("Appearance")]
        public Font TextCaptionFont
        {
            get { return _captionFont; }
            set
            {
                _captionFont = value;
                Invalidate();
            }
        }

        [Description("Farbe für die Bezeichnung")]
        [Category("Appearance")]
        public Color TextCaptionForeColor
        {
            get { return _captionForeColor; }
            set
            {
                _captionForeColor = value;
                Invalidate();
            }
        }

        [Description("Bezeichnung")]
        [Category("Appearance")]
        public string TextDescription
        {
            get { return _description; }
            set
            {
                _description = value;
                Text = TextCaption + "\n" + _description;
                Invalidate();
            }
        }

        private void QUAVEFENToolStripItem2_MouseHover(object sender, EventArgs e)
        {
            mouse = true;
        }

        private void QUAVEFENToolStripItem2_MouseUp(object sender, MouseEventArgs e)
        {
            press = false;
        }

        private void QUAVEFENToolStripItem2_MouseDown(object sender, MouseEventArgs e)
        {
            press = true;
        }

        private void QUAVEFENToolStripItem2_MouseLeave(object sender, EventArgs e)
        {
            mouse = false;
        }

        private void QUAVEFENToolStripItem2_MouseEnter(object sender, EventArgs e)
        {
            mouse = true;
        }

        /// <summary>
        /// The base OnPaint is not called, so the drawing below replaces the standard menu item
        /// rendering entirely.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (press)
            {
                using (var bb = new SolidBrush(Color.PowderBlue))
                {
                    // Fills only the clip rectangle of this paint pass, then outlines it in
                    // DeepSkyBlue.
                    e.Graphics.FillRectangle(bb, e.ClipRectangle);
                }
                using (var border = new Pen(Color.DeepSkyBlue))
                {
                    e.Graphics.DrawRectangle(border, e.ClipRectangle);
                }
            }
            else if (mouse)
            {
                using (var bb = new SolidBrush(Color.LightSkyBlue))
                {
                    e.Graphics.FillRectangle(bb, e.ClipRectangle);
                }
                using (var border = new Pen(Color.DeepSkyBlue))
                {
                    e.Graphics.DrawRectangle(border, e.ClipRectangle);
                }
            }

            // The caption's measured height decides where the description starts: a caption 15
            // pixels tall puts the description 15 pixels below ContentRectangle.Y.
            var captionSize = e.Graphics.MeasureString(TextCaption, TextCaptionFont);
            using (var captionBrush = new SolidBrush(TextCaptionForeColor))
            using (var descriptionBrush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(TextCaption, TextCaptionFont, captionBrush, ContentRectangle.X, ContentRectangle.Y);
                // The description uses the inherited Font and ForeColor, so it follows the menu's
                // own styling, while the caption uses its separate settings.
                e.Graphics.DrawString(TextDescription, Font, descriptionBrush, ContentRectangle.X,
                                      ContentRectangle.Y + captionSize.Height);
            }
        }
    }
}
