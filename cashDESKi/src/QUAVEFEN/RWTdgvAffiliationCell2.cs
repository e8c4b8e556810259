/*
 * Affiliation cell that indents its text by subgroup depth and draws an L-shaped connector to the
 * left of indented rows. The indent is written into the inherited textOffsetLeft before the base
 * text painting is called. The connector position depends on ValueImageWidth from the owning
 * RWTdgvAffiliationColumn2.
 */
using System.Drawing;
using System.Windows.Forms;


namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// DataGridViewAffiliationCell mit Untergruppen-Einrückung
    /// </summary>
    public class RWTdgvAffiliationCell2 : RWTdgvAffiliationCell
    {

	#region --- properties ---

	protected RWTdgvAffiliationColumn2 ParentColumn2
	{
	    get
	    {
		return (RWTdgvAffiliationColumn2)this.OwningColumn;
	    }
	}

	protected int _subgroupDepth;
	[System.ComponentModel.Category("QUAVEFEN")]
	[System.ComponentModel.Description("Tiefe der Untergruppe")]
	public int SubgroupDepth
	{
	    get
	    {
		return _subgroupDepth;
	    }

	    set
	    {
		this._subgroupDepth = value;
	    }
	}

	/// <summary>
	/// Pixels of indent for each subgroup level.
	/// </summary>
	private readonly int offset = 30;

	#endregion


	public RWTdgvAffiliationCell2()
	    : base()
	{
	    // Starts at zero and is recalculated on every text paint.
	    this.textOffsetLeft = 0;
	}


	public override object Clone()
	{
	    RWTdgvAffiliationCell2 c = (RWTdgvAffiliationCell2)base.Clone();
	    c.SubgroupDepth = this.SubgroupDepth;
	    return c;

	}


	protected override void Dispose(bool disposing)
	{
	    base.Dispose(disposing);
	}


	protected override void OnPaintText(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle)
	{
	    // get default text offset
	    this.textOffsetLeft = this.offset * this.SubgroupDepth;

	    // subgroup
	    if (this.SubgroupDepth > 0)
	    {
		// The connector sits one level left of the text. With Left 0, ValueImageWidth 20 and depth
		// 2, left is 50. Here height is the y of the cell's vertical middle, and width is the x
		// where the horizontal stroke ends, 25 px right of left.
		int left = cellBounds.Left + ParentColumn2.ValueImageWidth + (this.SubgroupDepth - 1) * offset;
		int top = cellBounds.Top;
		int height = cellBounds.Top + (cellBounds.Height / 2);
		int width = left + offset - 5;


		// Selected cells use the selected pen and start the vertical stroke one pixel lower.
		if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
		{
		    graphics.DrawLine(ParentColumn.borderSelectedPen, left, top + 1, left, height - 1);
		    graphics.DrawLine(ParentColumn.borderSelectedPen, left + 1, height, width, height);
		}
		else
		{
		    graphics.DrawLine(ParentColumn.borderPen, left, top, left, height - 1);
		    graphics.DrawLine(ParentColumn.borderPen, left + 1, height, width, height);									
		}

	    }


	    base.OnPaintText(graphics, clipBounds, cellBounds, cellState, value, cellStyle);
	}

    }

}
