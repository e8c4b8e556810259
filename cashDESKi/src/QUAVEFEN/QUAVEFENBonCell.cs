/*
 * Paints a grid cell as one receipt line: the price at the right, an optional order mark image at
 * the left, and the item text between them, shortened with "..." to fit. When quantity or price
 * differs from the defaults, a smaller quantity line goes below, and discount lines follow when a
 * percent is set. Paint picks the colour for the selection state, then lets the base cell draw
 * with empty text so that only OnPaintText draws text. Fonts, brushes, spacing, labels and the
 * image come from the owning QUAVEFENBonColumn, and the row values come from CellTag, which Clone
 * carries to copies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace cashDESKi.QUAVEFEN {
    public class QUAVEFENBonCell : DataGridViewTextBoxCell {
        private bool selected;
        /// <summary>
        /// Rechteck für Preise
        /// </summary>
        Rectangle rPrice;
        /// <summary>
        /// When null, only the base background and borders are drawn.
        /// </summary>
        public BonRowData CellTag { get; set; }
        protected QUAVEFENBonColumn ParentColumn {
            // The cast throws if the cell sits in any column other than a QUAVEFENBonColumn.
            get { return (QUAVEFENBonColumn)OwningColumn; }
        }
        public QUAVEFENBonCell()
            : base() {
            CellTag = null;
        }
        /// <summary>
        /// Rebuilt on every Paint with the normal or the selection fore colour, so the text matches
        /// the highlight.
        /// </summary>
        SolidBrush colorBrush;
        protected override void Dispose(bool disposing) {
            if (disposing && colorBrush != null) {
                colorBrush.Dispose();
            }
            base.Dispose(disposing);
        }
        public override object Clone() {
            QUAVEFENBonCell cell = (QUAVEFENBonCell)base.Clone();
            // base.Clone does not copy this property, so without this assignment a cloned cell
            // would paint no receipt data.
            cell.CellTag = CellTag;
            return cell;
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {

            // Farben setzen
            selected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            if (colorBrush != null) {
                colorBrush.Dispose();
            }
            colorBrush = new SolidBrush(selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor);
            // Basis 
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);
        }

        /// <summary>
        /// Text zeichnen
        /// </summary>
        protected virtual void OnPaintText(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle) {

            if (CellTag == null)
                return;

            string s = "";
            // Preis zuerst
            SizeF ss;
            Size szPrice;
            // Preis schreiben
            s = CellTag.Price.ToString("0.00");
            ss = graphics.MeasureString(s, cellStyle.Font);
            szPrice = ss.ToSize();
            // The right edge sits 6 px inside the cell, with 3 px of slack added to the width; for
            // a right edge of 300 and a price 40 px wide, the box spans 254 to 297.
            rPrice = new Rectangle(cellBounds.Right - 6 - szPrice.Width, cellBounds.Top, szPrice.Width + 3, szPrice.Height);
            graphics.DrawString(s, cellStyle.Font, colorBrush, rPrice);

            int x = 5;
            // OrderBonMark 
            if ((CellTag.OrderMarked) && (ParentColumn.OrderImage != null)) {
                graphics.DrawImage(ParentColumn.OrderImage, cellBounds.Left + 1, cellBounds.Top + 1, 16, 16);
                // Text starts at 20 instead of 5 so that it clears the 16 px image drawn at Left +
                // 1.
                x = 20;
            }

            // Width reserved on the right for the price: its box width plus 10 px.
            int y = rPrice.Width + 10;
            string text = (value == null) ? "" : value.ToString();
            int fullLength = text.Length;
            // Rest der Fläche
            SizeF ss2 = graphics.MeasureString(text, cellStyle.Font);
            Size size = ss2.ToSize();
            // Drops one character at a time and remeasures with "..." appended until the text fits
            // between x and y or is empty. For a 200 px cell with x 5 and y 53, the limit is 142
            // px.
            while (text.Length > 0 && size.Width > cellBounds.Width - x - y) {
                text = text.Substring(0, text.Length - 1);
                SizeF ss3 = graphics.MeasureString(text + "...", cellStyle.Font);
                size = ss3.ToSize();
            }
            // The ellipsis is appended only if characters were removed, because the loop measured
            // with it but did not keep it in the string.
            if (text.Length != fullLength) {
                text += "...";
            }
            // Height is the measured text height, so bounds.Bottom becomes the top of the detail
            // lines drawn below.
            Rectangle bounds = new Rectangle(cellBounds.Left + x, cellBounds.Top, cellBounds.Width - x - y, size.Height);
            graphics.DrawString(text, cellStyle.Font, colorBrush, bounds);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;

            int lineOffset = 0;
            if ((CellTag.UnitCount != CellTag.UnitCountDefault) || (CellTag.PriceCustomer != CellTag.PriceDefault)) {
                // The detail line is 11 px high, so the discount lines are pushed down by this
                // amount when it is present.
                lineOffset = 11;
                // Schreibe Rabatt falls -> Behindern der Schreibfläche für Mengenangabe
                if (CellTag.Percent > 0) {
                    // Shows the price before the discount, right-aligned in a box at least 50 px
                    // wide that starts 50 px left of the price, under it.
                    s = CellTag.PriceOhneRabatt.ToString("0.00");
                    SizeF ss4 = graphics.MeasureString(s, ParentColumn.DescFont);
                    Size sz = ss4.ToSize();
                    graphics.DrawString(s, ParentColumn.DescFont, ParentColumn.borderBrush,
                        new Rectangle(rPrice.Left - 50, rPrice.Bottom, Math.Max(50, sz.Width + 3), sz.Height), format);
                }

                // Menge
                if (CellTag.PriceCustomer != CellTag.PriceDefault) {
                    // Quantity as UnitCount divided by UnitCountDefault, with the customer price;
                    // for example, 3 and 1 with 2.50 give "3 * 2.50 / " followed by strCustomer.
                    s = string.Format("{0} * {1} / {2}", CellTag.UnitCount / CellTag.UnitCountDefault, CellTag.PriceCustomer.ToString("0.00"), ParentColumn.strCustomer);
                } else {
                    // Without a customer price, the default price per default unit count and unit
                    // is shown instead.
                    s = string.Format("{0} * {1} /{2} {3}", CellTag.UnitCount / CellTag.UnitCountDefault, CellTag.PriceDefault.ToString("0.00"), CellTag.UnitCountDefault, CellTag.Unit);
                }
                graphics.DrawString(s, ParentColumn.DescFont, ParentColumn.borderBrush, new Rectangle(bounds.Left + ParentColumn.DescSpace, bounds.Bottom, bounds.Width - ParentColumn.DescSpace, 11));
            }
            
            // Rabatt
            if (CellTag.Percent > 0) {
                // The discount amount is placed under the price, or one detail line lower when the
                // quantity line was drawn.
                s = "-" + CellTag.Rabatt.ToString("0.00");
                Size szB = graphics.MeasureString(s, ParentColumn.DescFont).ToSize();
                graphics.DrawString(s, ParentColumn.DescFont, ParentColumn.borderBrush,
                    new Rectangle(rPrice.Left - 50, rPrice.Bottom + lineOffset, Math.Max(50, szB.Width + 3), szB.Height), format);

                s = CellTag.Percent + "% " + ParentColumn.strRabatt;
                graphics.DrawString(s, ParentColumn.DescFont, ParentColumn.borderBrush,
                    new Rectangle(bounds.Left + ParentColumn.DescSpace, bounds.Bottom + lineOffset, bounds.Width - ParentColumn.DescSpace, szB.Height));
            }
            format.Dispose();

        }
    }
}
