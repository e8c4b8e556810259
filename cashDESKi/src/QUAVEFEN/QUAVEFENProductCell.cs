/*
 * Paints a DataGridView text cell as a product tile. The owning QUAVEFENProductColumn supplies the
 * gradient settings, description font, image width and heights, and the optional ProductRowData in
 * CellTag supplies the price, variant, unit, image and description. Paint runs the steps in a
 * fixed order: background, then price, variant and unit on the right, then the image on the left,
 * then the value text and description. The selection state, the foreground brush and the price
 * rectangle are set early in that pass and read by the later steps. OnPaintAdditional must
 * therefore run before OnPaintText, so the text knows how much room the price takes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
    #region QUAVEFENProductCell
    public class QUAVEFENProductCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// The cast requires the cell to sit in a QUAVEFENProductColumn; in any other column type
        /// it throws InvalidCastException.
        /// </summary>
        protected QUAVEFENProductColumn ParentColumn
        {
            get
            {
                return (QUAVEFENProductColumn)this.OwningColumn;
            }
        }

        /// <summary>
        /// When null, only the value text is painted, full height and vertically centred, with no
        /// price, variant, unit, image or description.
        /// </summary>
        public ProductRowData CellTag { get; set; }

        public QUAVEFENProductCell()
            : base()
        {
            this.CellTag = null;
        }

        /// <summary>
        /// These three fields are rebuilt on every Paint call: the selection flag, the text brush
        /// that follows it, and the price rectangle, which stays Empty when no price was drawn.
        /// </summary>
        private bool selected;
        private RectangleF rPrice;
        private SolidBrush colorBrush;
        /// <summary>
        /// Releases the brush that Paint cached for this cell.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && colorBrush != null)
            {
                colorBrush.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DataGridView creates row cells by cloning the template cell, so CellTag is copied here.
        /// The new cell refers to the same ProductRowData object.
        /// </summary>
        public override object Clone()
        {
            var copy = (QUAVEFENProductCell)base.Clone();
            copy.CellTag = this.CellTag;
            return copy;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            this.selected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            // The brush from the previous paint is disposed before it is replaced, so the cell
            // holds at most one brush at a time.
            if (this.colorBrush != null)
                this.colorBrush.Dispose();
            this.colorBrush = new SolidBrush(this.selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor);
            // In gradient mode the base painting is skipped; only the border and the gradient fill
            // are drawn. Otherwise the base paints the background and border with an empty
            // formatted value, so OnPaintText is the only place the text is drawn.
            if (this.ParentColumn.BackGradientMode != QUAVEFENGradientMode.None)
            {
                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                this.OnPaintGradientBackground(rowIndex == 0, graphics, cellBounds, cellState, cellStyle);
            }
            else base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, String.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Reset before OnPaintAdditional so that a cell without a tag reserves no price width
            // in OnPaintText.
            this.rPrice = RectangleF.Empty;
            this.OnPaintAdditional(graphics, cellBounds, cellState, cellStyle);
            if (this.CellTag != null && this.CellTag.Image != null)
            {
                this.OnPaintImage(graphics, cellBounds);
            }
            this.OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);
        }

        /// <summary>
        /// The gradient runs from the column's BackGradientColor to the back colour, or to the
        /// selection back colour when the cell is selected. The column's mode is cast straight to
        /// LinearGradientMode, so the two enums must share values. Example: a first-row cell at
        /// Y=100 with height 40 is filled from Y=101 with height 38; any other row is filled from
        /// Y=100 with height 39.
        /// </summary>
        protected virtual void OnPaintGradientBackground(bool first, Graphics graphics, Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
        {
            Color backColor = cellStyle.BackColor;
            if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                backColor = cellStyle.SelectionBackColor;
            }
            var r = new Rectangle(cellBounds.X, first ? cellBounds.Y + 1 : cellBounds.Y, cellBounds.Width, first ? cellBounds.Height - 2 : cellBounds.Height - 1);
            Brush backgroundBrush = new LinearGradientBrush(r, this.ParentColumn.BackGradientColor, backColor, (LinearGradientMode)this.ParentColumn.BackGradientMode);
            graphics.FillRectangle(backgroundBrush, r);
            backgroundBrush.Dispose();
        }

        protected virtual void OnPaintAdditional(Graphics graphics, Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
        {
            if (this.CellTag == null)
                return;

            //Paint the Price in the center of the right border.            
            var priceString = CellTag.Price.ToString("0.00");
            var sf = new StringFormat();

            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;

            Size priceSize = graphics.MeasureString(priceString, cellStyle.Font).ToSize();
            // The right edge ends 3 px inside the cell and the box is centred vertically. Example:
            // Right=200, Top=0, Height=40 and a 30x14 price give x=164, y=13, width 33, so the
            // right edge is at 197.
            this.rPrice = new Rectangle(cellBounds.Right - 6 - priceSize.Width, cellBounds.Top + cellBounds.Height / 2 - priceSize.Height / 2, priceSize.Width + 3, priceSize.Height);
            graphics.DrawString(priceString, cellStyle.Font, this.colorBrush, this.rPrice);
            sf.Dispose();

            //Paint the VariantName or VariantNo above the Price
            if (CellTag.VariantCount > 1 && !String.IsNullOrEmpty(CellTag.VariantName))
            {
                var variant = CellTag.VariantName;
                if (CellTag.VariantNo > 0)
                    variant = String.Format("{0} - {1}", CellTag.VariantNo, CellTag.VariantName);

                priceSize = graphics.MeasureString(variant, this.ParentColumn.DescFont).ToSize();
                // Placed at the top right, 2 px below the top, and drawn with the column's
                // borderBrush rather than the selection-aware text brush.
                Rectangle rVariantName = new Rectangle(cellBounds.Right - priceSize.Width - 3, cellBounds.Top + 2, priceSize.Width + 3, priceSize.Height);
                graphics.DrawString(variant, this.ParentColumn.DescFont, this.ParentColumn.borderBrush, rVariantName);
            }
            else if (CellTag.VariantNo > 0)
            {
                priceSize = graphics.MeasureString(CellTag.VariantNo.ToString(), this.ParentColumn.DescFont).ToSize();
                Rectangle rVariantNo = new Rectangle(cellBounds.Right - priceSize.Width - 3, cellBounds.Top + 2, priceSize.Width + 3, priceSize.Height);
                graphics.DrawString(CellTag.VariantNo.ToString(), this.ParentColumn.DescFont, this.ParentColumn.borderBrush, rVariantNo);
            }

            //Paint the Unit name with the quantity below the Price
            if (CellTag.Unit > 0 && !String.IsNullOrEmpty(CellTag.UnitName))
            {
                var unitString = CellTag.Unit + " " + CellTag.UnitName;
                priceSize = graphics.MeasureString(unitString, this.ParentColumn.DescFont).ToSize();
                Rectangle rUnitName = new Rectangle(cellBounds.Right - priceSize.Width - 3, cellBounds.Bottom - priceSize.Height - 3, priceSize.Width + 3, priceSize.Height);

                graphics.DrawString(unitString, this.ParentColumn.DescFont, this.ParentColumn.borderBrush, rUnitName);
            }
        }

        protected virtual void OnPaintImage(Graphics graphics, Rectangle cellBounds)
        {
            // Centres the image within the first ValueImageWidth pixels of the cell and draws it
            // at its own size. Example: ValueImageWidth 32 and an image 24 px wide give a left
            // offset of 16-12=4. Vertically the image is centred and then moved up 1 px.
            int left = cellBounds.Left + this.ParentColumn.ValueImageWidth/2 - this.CellTag.Image.Size.Width/2;
            int top = cellBounds.Top + (cellBounds.Height / 2 - this.CellTag.Image.Size.Height / 2) - 1;

            graphics.DrawImage(this.CellTag.Image, left, top,this.CellTag.Image.Size.Width,this.CellTag.Image.Size.Height);
        }

        protected virtual void OnPaintText(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle)
        {
            // The text starts 5 px in from the left, plus the width reserved for the image.
            int left = 5;
            left += this.ParentColumn.ValueImageWidth;
            int rPriceWidth = 0;
            // When a price was drawn, its width plus a 10 px gap is kept free on the right.
            if (this.rPrice != RectangleF.Empty)
            {
                rPriceWidth = (int)this.rPrice.Width + 10;
            }
            String s = value == null ? "" : value.ToString();

            Size size = graphics.MeasureString(s, cellStyle.Font).ToSize();
            // The loop drops one character at a time until the text fits or is empty. After the
            // first check, each measurement includes the "..." that will be appended, so the final
            // text with ellipsis fits the width.
            while (s.Length > 0 && size.Width > cellBounds.Width - left - rPriceWidth)
            {
                s = s.Substring(0, s.Length - 1);
                size = graphics.MeasureString(s + "...", cellStyle.Font).ToSize();
            }

            // The ellipsis is added only when the text was shortened; if every character was
            // removed, the result is just "...".
            if (value != null && s.Length != value.ToString().Length)
                s = s + "...";

            // A ValueHeight of zero or more is used as a fixed height for the value band; a
            // negative value selects the automatic rules below.
            int heigth = this.ParentColumn.ValueHeight;
            var sf = new StringFormat();
            Size descSize = Size.Empty;
            if (this.CellTag != null)
            {
                //Measure the Height of the drawing rectangle
                descSize = graphics.MeasureString(CellTag.Description, this.ParentColumn.DescFont).ToSize();
                sf.Alignment = StringAlignment.Near;
                // The value is bottom-aligned within its band, so it sits directly above the
                // description.
                sf.LineAlignment = StringAlignment.Far;

                // With an empty description, the value takes the whole height and is centred. A
                // description wider than the free width gets two thirds of the cell, leaving the
                // value the top third; otherwise the value gets half. Example: a cell 60 px high
                // gives a value band of 60, 20 or 30 px.
                if (this.ParentColumn.ValueHeight < 0)
                {
                    if (CellTag.Description == String.Empty)
                    {
                        heigth = cellBounds.Height;
                        sf.LineAlignment = StringAlignment.Center;
                    }
                    else if (descSize.Width > cellBounds.Width - left - this.ParentColumn.DescSpace - rPriceWidth)
                    {
                        heigth = cellBounds.Height/3;
                    }
                    else
                    {
                        heigth = cellBounds.Height/2;
                    }
                }
            }
            else
            {
                // Without a tag, the value fills the whole cell height, centred.
                heigth = cellBounds.Height;
                sf.LineAlignment = StringAlignment.Center;
            }
            graphics.DrawString(s, cellStyle.Font, this.colorBrush, new Rectangle(cellBounds.Left + left, cellBounds.Top, cellBounds.Width - left - rPriceWidth, heigth),sf);

            // The description starts below the value band, indented by DescSpace, top-aligned, and
            // fills the remaining height and width.
            if (this.CellTag != null && this.CellTag.Description != String.Empty)
            {
                left += this.ParentColumn.DescSpace;
                sf.LineAlignment = StringAlignment.Near;
                graphics.DrawString(this.CellTag.Description, this.ParentColumn.DescFont, this.colorBrush, new Rectangle(
                                                                                                cellBounds.Left + left,
                                                                                                cellBounds.Top + heigth, 
                                                                                                cellBounds.Width - left - rPriceWidth,
                                                                                                cellBounds.Height - heigth),sf);
            }
            sf.Dispose();
        }
    }
    #endregion //QUAVEFENProductCell
}
