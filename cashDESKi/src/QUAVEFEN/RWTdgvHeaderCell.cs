/*
 * Paints a grid header cell whose look comes from its owning column. Paint draws either a gradient
 * between the column's BackGradientColor and the cell's back or selection color, or the standard
 * background. It then adds an optional right-pointing chevron, the left icon through OnPaintImage
 * and the text through OnPaintText. OnPaintText shortens the value with an ellipsis to fit and
 * splits the cell into a value band with a description band below it. Selection state picks the
 * colors at every step.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	public class RWTdgvHeaderCell : DataGridViewTextBoxCell
	{
		protected Image _valueImage;

		/// <summary>
		/// Liefert den ParentColumn der Zelle.
		/// </summary>
		protected RWTdgvHeaderColumn ParentColumn
		{
			// Paint depends on this cast, so the cell works only inside an RWTdgvHeaderColumn, and
			// any other column type makes the cast throw InvalidCastException.
			get { return (RWTdgvHeaderColumn)this.OwningColumn; }
		}

		/// <summary>
		/// Breite des Bildstreifens links: ValueImageWidth der Spalte, bei 0 Bildbreite + Abstand linker Rand.
		/// </summary>
		private int ImageStripWidth
		{
			get { return this.ParentColumn.ValueImageWidth == 0 ? this.ValueImage.Width + 5 : this.ParentColumn.ValueImageWidth; }
		}

        [System.ComponentModel.Description("kurze Beschreibung des Objekts")]
        [System.ComponentModel.Category("QUAVEFEN")]
        public string ValueDescription
        {
            get { return _valueDescription; }
            set { _valueDescription = value; }
        }
        protected string _valueDescription = "";

		[System.ComponentModel.Description("linkes Bild des Objekts")]
		[System.ComponentModel.Category("QUAVEFEN")]
		public Image ValueImage
		{
			get { return _valueImage; }
			set { _valueImage = value; }
		}

		public RWTdgvHeaderCell()
			: base()
		{
		}

		/// <summary>
		/// Liefert eine Kopie dieses Objekts.
		/// </summary>
		public override object Clone()
		{
			// base.Clone creates a cell of the same type, then the description and image are
			// assigned, so the copy shares the same Image instance.
			RWTdgvHeaderCell cell = (RWTdgvHeaderCell)base.Clone();

            cell.ValueDescription = this.ValueDescription;
			cell.ValueImage = this.ValueImage;

			return cell;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			if (this.ParentColumn.BackGradientMode != QUAVEFENGradientMode.None)
			{
				Color colorToBack = cellStyle.BackColor;
				if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
				{
					colorToBack = cellStyle.SelectionBackColor;
				}
				// The gradient runs from the column's second color to the cell's back color, and
				// the mode is cast straight to LinearGradientMode, so QUAVEFENGradientMode's
				// numeric values are used as LinearGradientMode values.
				Brush bbackgroundBrush = new LinearGradientBrush(cellBounds, this.ParentColumn.BackGradientColor, colorToBack, (LinearGradientMode)this.ParentColumn.BackGradientMode);
				graphics.FillRectangle(bbackgroundBrush, cellBounds);
				bbackgroundBrush.Dispose();

				// Only the border is painted over the gradient, so the default background does not
				// cover it.
				base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
		   }
		   else
		   {
               // The empty formatted value lets the base draw background and border without text,
               // because OnPaintText draws the text itself.
               base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
		   }

			// rechtes Zeichen
			if (this.ParentColumn.ShowRightSign)
			{
				GraphicsPath gp = new GraphicsPath();

				// The chevron is 8 pixels wide and 16 tall; e.g. Left 0 and Width 100 give iXPos
				// 84, so the lines run from (84, y-8) to (92, y) and back to (84, y+8).
				int iXPos = cellBounds.Left + cellBounds.Width - 8 - 3 - 5;	// 3 = padding, 5 = virt. Scrollbar
				int iYPos = cellBounds.Top + cellBounds.Height / 2 - 1;
				gp.AddLine(iXPos, iYPos - 8, iXPos + 8, iYPos);
				gp.AddLine(iXPos + 8, iYPos, iXPos, iYPos + 8);

				if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
				{
					graphics.DrawPath(this.ParentColumn.borderSelectedPen, gp);
				}
				else
				{
					graphics.DrawPath(this.ParentColumn.borderPen, gp);
				}

				gp.Dispose();
			}

			if (this.ValueImage != null)
				this.OnPaintImage(graphics, clipBounds, cellBounds, cellState, cellStyle);

			this.OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);

			return;
		}

		/// <summary>
		/// Zeichnet das Icon auf die Zelle.
		/// </summary>
		protected virtual void OnPaintImage(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, DataGridViewCellStyle cellStyle)
		{
			Size imgSize = this.ValueImage.Size;

			// The image is centered in an ImageStripWidth-wide strip at the left edge; e.g. a strip
			// of 32 and an image of 16 give x = Left + 8, and vertically it is centered then
			// raised 1 pixel.
			int iXpos = cellBounds.Left + this.ImageStripWidth / 2 - imgSize.Width / 2;
			int iYpos = cellBounds.Top + (cellBounds.Height / 2 - imgSize.Height / 2) - 1;

			graphics.DrawImage(this.ValueImage, iXpos, iYpos, imgSize.Width, imgSize.Height);
		}
        
		/// <summary>
		/// gibt den mit abgeschnittenen Text und.
        /// malt den Text.
		/// </summary>
        protected virtual void OnPaintText(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle)
        {
			// Text starts 5 pixels in, after the icon strip when an image exists, and keeps 10
			// pixels free on the right when the chevron is shown.
			int iXpos = 5;
			if (this.ValueImage != null) iXpos += this.ImageStripWidth;

			string strText = value == null ? "" : value.ToString();
			int iRightPadding = 0;
			if (this.ParentColumn.ShowRightSign) iRightPadding = 10;

			SizeF sfMessageText = graphics.MeasureString(strText, cellStyle.Font);
			Size szMessageText = sfMessageText.ToSize();

			// Drops one character per pass and re-measures the rest with the ellipsis until it
			// fits or nothing is left, so a text too wide even for one character ends as just the
			// ellipsis.
			while (strText.Length > 0 && szMessageText.Width > cellBounds.Width - iXpos - iRightPadding)
			{
				strText = strText.Substring(0, strText.Length - 1);
				SizeF sfAbkText = graphics.MeasureString(strText + "...", cellStyle.Font);
				szMessageText = sfAbkText.ToSize();
			}
			if (value != null && strText.Length != value.ToString().Length) strText += "...";

			Size szStrDesc = graphics.MeasureString(this.ValueDescription, this.ParentColumn.DescFont).ToSize();
			int iValueHeight = this.ParentColumn.ValueHeight;
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Far;

			// A negative ValueHeight sizes the value band automatically: the whole cell, centered,
			// without a description; a third when the description is wider than its space;
			// otherwise half, e.g. height 60 gives 30.
			if (this.ParentColumn.ValueHeight < 0)
			{
				if (this.ValueDescription == string.Empty)
				{
					iValueHeight = cellBounds.Height;
					sf.LineAlignment = StringAlignment.Center;
				}
				else if (szStrDesc.Width > cellBounds.Width - iXpos - this.ParentColumn.DescSpace - iRightPadding)
					iValueHeight = cellBounds.Height / 3;
				else
					iValueHeight = cellBounds.Height / 2;
			}

			if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
			{
				SolidBrush forColorSelected = new SolidBrush(cellStyle.SelectionForeColor);
				graphics.DrawString(strText, cellStyle.Font, forColorSelected, new Rectangle(cellBounds.Left + iXpos, cellBounds.Top, cellBounds.Width - iXpos - iRightPadding, iValueHeight), sf);
				forColorSelected.Dispose();
			}
			else
			{
				SolidBrush forColorNotSelected = new SolidBrush(cellStyle.ForeColor);
				graphics.DrawString(strText, cellStyle.Font, forColorNotSelected, new Rectangle(cellBounds.Left + iXpos, cellBounds.Top, cellBounds.Width - iXpos - iRightPadding, iValueHeight), sf);
				forColorNotSelected.Dispose();
			}

			// The description goes below the value band, indented by DescSpace and aligned to its
			// top, while the value above sits at the bottom of its band.
			if (this.ValueDescription != string.Empty)
			{
				iXpos += this.ParentColumn.DescSpace;
				sf.LineAlignment = StringAlignment.Near;

				if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
				{
					SolidBrush descColorSelected = new SolidBrush(this.ParentColumn.DescSelectedForeColor);
					graphics.DrawString(this.ValueDescription, this.ParentColumn.DescFont,
						descColorSelected, new Rectangle(cellBounds.Left + iXpos, cellBounds.Top + iValueHeight, cellBounds.Width - iXpos - iRightPadding, cellBounds.Height - iValueHeight), sf);
					descColorSelected.Dispose();
				}
				else
				{
					SolidBrush descColorNotSelected = new SolidBrush(this.ParentColumn.DescForeColor);
					graphics.DrawString(this.ValueDescription, this.ParentColumn.DescFont,
						descColorNotSelected, new Rectangle(cellBounds.Left + iXpos, cellBounds.Top + iValueHeight, cellBounds.Width - iXpos - iRightPadding, cellBounds.Height - iValueHeight), sf);
					descColorNotSelected.Dispose();
				}
			}
		}
	}
}
