/*
 * Grid button cell that paints a product tile in layers. It draws the background, a border without
 * its left edge, an inset button with a variant count when the count is not 1, a happy-hour image,
 * and finally a centred plus sign. Fonts, brushes, the pen and the image all come from the owning
 * QUAVEFENProductButtonColumn, so the cell only paints inside such a column. VariantCount and
 * HappyHour are per-cell state, and Clone copies them because DataGridView builds cells by cloning
 * the column's template.
 */
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
    public class QUAVEFENProductButtonCell : DataGridViewButtonCell
    {

	#region --- properties ---

	/// <summary>
	/// A direct cast, so a column of another type throws InvalidCastException, and a cell with no
	/// column yields null.
	/// </summary>
	protected QUAVEFENProductButtonColumn ParentColumn
	{
	    get
	    {
		return (QUAVEFENProductButtonColumn)this.OwningColumn;
	    }
	}

	[System.ComponentModel.Category("QUAVEFEN")]
	[System.ComponentModel.Description("true, wenn inaktiv")]
	public int VariantCount
	{
	    get
	    {
		return _variantCount;
	    }
	    set
	    {
		this._variantCount = value;
		// Values below 1 are clamped, so 0 or -3 becomes 1 and no count badge is drawn for them.
		if (this._variantCount < 1)
		    this._variantCount = 1;
	    }
	}

	[System.ComponentModel.Category("QUAVEFEN")]
	[System.ComponentModel.Description("true, wenn HappyHour aktiv")]
	public bool HappyHour
	{
	    get
	    {
		return _hh;
	    }
	    set
	    {
		this._hh = value;
	    }
	}

	/// <summary>
	/// The defaults give a plain tile, with no count badge and no happy-hour image.
	/// </summary>
	protected int _variantCount = 1;
	protected bool _hh = false;

	#endregion




	public QUAVEFENProductButtonCell()
	    : base()
	{
	}


	protected override void Dispose(bool disposing)
	{
	    base.Dispose(disposing);
	}


	public override object Clone()
	{
	    // base.Clone only copies base state into the new instance of this type, so the custom
	    // fields are copied here.
	    QUAVEFENProductButtonCell c = (QUAVEFENProductButtonCell)base.Clone();
	    c.VariantCount = this.VariantCount;
	    c.HappyHour = this.HappyHour;
	    return c;
	}


	protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
	{
	    // Calculate selection
	    bool isSelected = (cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
	    

	    // Draw SelectionBackground
	    if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)	
	    {
		// Selected cells fill with SelectionBackColor; the brush is disposed straight after use.
		SolidBrush cellBackground = new SolidBrush(isSelected ? cellStyle.SelectionBackColor : cellStyle.BackColor);
		graphics.FillRectangle(cellBackground, cellBounds);
		cellBackground.Dispose();
	    }


	    // Draw Border
	    if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
	    {
		// Only the left edge is suppressed; the caller's border style object is changed in place.
		advancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
		PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
	    }


	    // Draw Button
	    if (this.VariantCount != 1)
	    {
		// Clears all borders so the base button paint adds no second frame inside the cell.
		advancedBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
	
		// Insets the button 5 px from the right and 5 px at the top and bottom, so a 100x60 cell
		// gives a 95x50 button at Y+5.
		Rectangle buttonBounds = new Rectangle(cellBounds.X, cellBounds.Y + 5, cellBounds.Width - 5, cellBounds.Height - 10);
		// The count is drawn right of the button centre: 12 px over and 3 px down on cells taller
		// than 50 px, otherwise 6 px over at the button top.
		base.Paint(graphics, clipBounds, buttonBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

		// Draw variant count
		if (cellBounds.Height > 50)
		    graphics.DrawString(this.VariantCount.ToString(), ParentColumn.DescFont, ParentColumn.borderBrush, buttonBounds.X + buttonBounds.Width / 2 + 12, buttonBounds.Y + 3);
		else
		    graphics.DrawString(this.VariantCount.ToString(), ParentColumn.DescFont, ParentColumn.borderBrush, buttonBounds.X + buttonBounds.Width / 2 + 6, buttonBounds.Y);
	    }


	    // -HH
	    if (this.HappyHour)
	    {
		// The image is always 16x16 in the bottom-right corner, inset 25 px on tall cells and 23
		// px otherwise.
		if (cellBounds.Height > 50)
		    graphics.DrawImage(ParentColumn.HappyHourImage, cellBounds.Right - 25, cellBounds.Bottom - 25, 16, 16);
		else
		    graphics.DrawImage(ParentColumn.HappyHourImage, cellBounds.Right - 23, cellBounds.Bottom - 23, 16, 16);
	    }


	    // Draw +	    
	    int centerX = cellBounds.Left + (cellBounds.Width - 5) / 2;
	    // centerX uses Width - 5 to match the button inset, so a cell at Left 0 with Width 105
	    // gives centerX 50.
	    int centerY = cellBounds.Top + cellBounds.Height / 2;
	    // The 20 px cross is drawn last, so it lies over the button and the count.
	    graphics.DrawLine(ParentColumn.borderPen, centerX - 10, centerY, centerX + 10, centerY);
	    graphics.DrawLine(ParentColumn.borderPen, centerX, centerY - 10, centerX, centerY + 10);

	}


    }
}
