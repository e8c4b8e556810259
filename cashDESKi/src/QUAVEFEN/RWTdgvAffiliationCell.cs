/*
 * Renders a DataGridView text cell as three layers: an optional background gradient, an optional
 * image at the left, and the cell value followed by a short description at the right. Paint
 * chooses how the background is drawn from settings on the owning RWTdgvAffiliationColumn, then
 * always hands off to OnPaintImage and OnPaintText. The column supplies the gradient, the image
 * strip width, and the description font and colours, while each cell holds its own description and
 * image.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    public class RWTdgvAffiliationCell: DataGridViewTextBoxCell
    {
        #region Properties

        /// <summary>
        /// Casts OwningColumn, so the cell can only be painted while it sits in a
        /// RWTdgvAffiliationColumn; any other column type makes the cast throw.
        /// </summary>
        protected RWTdgvAffiliationColumn ParentColumn
        {
            get { return (RWTdgvAffiliationColumn)OwningColumn; }
        }
        #endregion

        #region Instance variables
        protected string _valueDescription = "";
        protected System.Drawing.Image _valueImage;
        protected int textOffsetLeft;
        #endregion

        #region properties

        [System.ComponentModel.Category("QUAVEFEN"),
         System.ComponentModel.Description("kurze Beschreibung des Objekts")]
        public string ValueDescription
        {
            get { return _valueDescription; }
            set { _valueDescription = value; }
        }

        [System.ComponentModel.Category("QUAVEFEN"),
         System.ComponentModel.Description("linkes Bild des Objekts")]
        public System.Drawing.Image ValueImage
        {
            get { return _valueImage; }
            set { _valueImage = value; }
        }
        #endregion

        #region Konstruktor
        public RWTdgvAffiliationCell()
        {
        }
        #endregion

        #region Instance Methods
        public override object Clone()
        {
            // base.Clone creates an instance of the runtime type, so the cast holds; only the
            // standard cell state is copied there, which is why both custom values are copied by
            // hand below.
            RWTdgvAffiliationCell tc = (RWTdgvAffiliationCell)base.Clone();
            tc.ValueDescription = ValueDescription;
            tc.ValueImage = ValueImage;

            return tc;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // draw background gradient
            if (ParentColumn.BackGradientMode != QUAVEFENGradientMode.None)
            {
                // The gradient runs from the column's BackGradientColor to the row's normal back
                // colour, or to the selection colour when the row is selected.
                Color color2 = cellStyle.BackColor;
                if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                {
                    color2 = cellStyle.SelectionBackColor;
                }
                // With BackGModeSelectionOnly set, unselected cells get the plain base background
                // and only selected cells get the gradient.
                if (ParentColumn.BackGModeSelectionOnly && ((cellState & DataGridViewElementStates.Selected) != DataGridViewElementStates.Selected))
                {
                    // Passing an empty formatted value lets the base draw the background and
                    // border without its own text, because OnPaintText draws the value afterwards.
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
                }
                else
                {
                    // BackGradientMode is cast straight to LinearGradientMode, so its non-None
                    // values must match that enum's values.
                    Brush brush = new LinearGradientBrush(cellBounds, ParentColumn.BackGradientColor, color2, (LinearGradientMode)ParentColumn.BackGradientMode);
                    graphics.FillRectangle(brush, cellBounds);
                    brush.Dispose();
                    // at last ... told the "base" to just construct the border
                    base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            }
            // draw image
            if (ValueImage != null)
                OnPaintImage(graphics, clipBounds, cellBounds, cellState, cellStyle);

            // Text is drawn on every path, after the image, so it lies on top of the background.
            OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);

 
        }



        /// <summary>
        /// malt das linke Image in die Zelle
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="cellState"></param>
        /// <param name="cellStyle"></param>
        protected virtual void OnPaintImage(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
        {
            // Centres the image horizontally within a strip ValueImageWidth wide at the cell's
            // left edge; for a strip 20 wide and an image 16 wide, left is cell left + 10 − 8 =
            // cell left + 2.
            int left = cellBounds.Left+ParentColumn.ValueImageWidth/2 - ValueImage.Size.Width/2;
            // Centres the image vertically and lifts it by one pixel; for a cell 24 high and an
            // image 16 high, top is cell top + (12 − 8) − 1 = cell top + 3.
            int top = cellBounds.Top + (cellBounds.Height/2 - ValueImage.Size.Height/2)-1; 
            graphics.DrawImage(ValueImage, left, top, ValueImage.Size.Width, ValueImage.Size.Height);
        }

        protected virtual void OnPaintText(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle)
        { 
            // The value text starts after the image strip plus a 5 pixel gap and textOffsetLeft,
            // so this space is skipped even when the cell has no image.
            int offset = 5+textOffsetLeft +ParentColumn.ValueImageWidth;

            string text = (value == null) ? "" : value.ToString();

            // Plaziert die Beschreibung rechts der Zelle

            SizeF mSize = graphics.MeasureString(text, cellStyle.Font);
            Size textSize = mSize.ToSize();

            Size descSize = graphics.MeasureString(ValueDescription, ParentColumn.DescFont).ToSize();

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            // Text is left-aligned and vertically centred in each rectangle.
            format.LineAlignment = StringAlignment.Center;
            // Reserves the description width plus 15 pixels at the right; for a cell 200 wide,
            // ValueImageWidth 20 and a description 40 wide, the value gets 200 − 25 − 55 = 120
            // pixels. The space is reserved before the empty check below, so it is held even with
            // no description.
            int tmp=descSize.Width+15;
            // Selected cells use the selection fore colour so the text stays readable on the
            // selection background.
            if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                SolidBrush brush1 = new SolidBrush(cellStyle.SelectionForeColor);
                graphics.DrawString(text, cellStyle.Font, brush1, new Rectangle(cellBounds.Left + offset,
                cellBounds.Top, cellBounds.Width - offset-tmp, cellBounds.Height), format);
                brush1.Dispose();
            }
            else
            {
                SolidBrush brush1 = new SolidBrush(cellStyle.ForeColor);
                graphics.DrawString(text, cellStyle.Font, brush1, new Rectangle(cellBounds.Left + offset,
                    cellBounds.Top, cellBounds.Width - offset-tmp , cellBounds.Height), format);
                brush1.Dispose();
            }

            // Beschreibung rechts plazieren
            if (ValueDescription != String.Empty)
            {
                // The description starts tmp pixels left of the cell's right edge, inside the
                // strip kept free of value text; with tmp 55 in a cell 200 wide it starts at 145.
                offset = tmp;
                // The description uses the column's own colours, chosen by selection state like
                // the value text.
                if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                {
                    SolidBrush brush1 = new SolidBrush(ParentColumn.DescSelectedForeColor);
                    graphics.DrawString(ValueDescription, ParentColumn.DescFont, brush1, new Rectangle(cellBounds.Left+cellBounds.Width-offset,
                    cellBounds.Top, cellBounds.Width - offset+5, cellBounds.Height), format);
                    brush1.Dispose();
                }
                else
                {
                    SolidBrush brush1 = new SolidBrush(ParentColumn.DescForeColor);
                    graphics.DrawString(ValueDescription, ParentColumn.DescFont, brush1, new Rectangle(cellBounds.Left + cellBounds.Width - offset,
                        cellBounds.Top, cellBounds.Width - offset + 5, cellBounds.Height), format);
                    brush1.Dispose();

                }
 
            }
            format.Dispose();
        }
        #endregion
    }
}
