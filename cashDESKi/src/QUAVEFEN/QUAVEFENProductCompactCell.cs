using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Compact product cell (QUAVEFENProductCompactColumn): background, image left, text, price
    /// right and the happy hour image when the row is in a happy hour.
    /// </summary>
    public class QUAVEFENProductCompactCell : DataGridViewTextBoxCell
    {
        protected QUAVEFENProductCompactColumn ParentColumn
        {
            get { return (QUAVEFENProductCompactColumn)OwningColumn; }
        }

        public ProductCompactRowData CellTag { get; set; }

        public override object Clone()
        {
            var copy = (QUAVEFENProductCompactCell)base.Clone();
            copy.CellTag = CellTag;
            return copy;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            if (ParentColumn.BackGradientMode != QUAVEFENGradientMode.None && cellBounds.Width > 0 && cellBounds.Height > 0)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                using (Brush b = new LinearGradientBrush(cellBounds, ParentColumn.BackGradientColor, selected ? cellStyle.SelectionBackColor : cellStyle.BackColor, (LinearGradientMode)ParentColumn.BackGradientMode))
                {
                    graphics.FillRectangle(b, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height - 1);
                }
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
            }

            int left = cellBounds.Left + 5;
            int right = cellBounds.Right - 3;
            if (CellTag != null && CellTag.Image != null)
            {
                Image img = CellTag.Image;
                graphics.DrawImage(img, cellBounds.Left + ParentColumn.ValueImageWidth / 2 - img.Width / 2, cellBounds.Top + cellBounds.Height / 2 - img.Height / 2, img.Width, img.Height);
            }
            left += ParentColumn.ValueImageWidth;
            using (Brush textBrush = new SolidBrush(selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor))
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                if (CellTag != null)
                {
                    if (CellTag.HH && ParentColumn.HappyHourImage != null)
                    {
                        Image hh = ParentColumn.HappyHourImage;
                        right -= hh.Width;
                        graphics.DrawImage(hh, right, cellBounds.Top + cellBounds.Height / 2 - hh.Height / 2, hh.Width, hh.Height);
                        right -= 3;
                    }
                    string price = CellTag.Price.ToString("0.00");
                    int priceWidth = graphics.MeasureString(price, cellStyle.Font).ToSize().Width + 3;
                    right -= priceWidth;
                    graphics.DrawString(price, cellStyle.Font, textBrush, new Rectangle(right, cellBounds.Top, priceWidth, cellBounds.Height), sf);
                }
                graphics.DrawString(value == null ? string.Empty : value.ToString(), cellStyle.Font, textBrush, new Rectangle(left, cellBounds.Top, right - left, cellBounds.Height), sf);
            }
        }
    }
}
