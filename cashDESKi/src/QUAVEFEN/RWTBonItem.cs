/*
 * Draws one receipt line, with a right-hand column OffsetRight pixels wide that shows the
 * discounted end price and, beneath it, an optional quantity line and an optional discount line.
 * The price, text and count setters call Invalidate, so changing them repaints the item. OnPaint
 * works out all figures from PriceWithoutRebate and Percent each time it paints and stores none of
 * them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// One receipt line: name and description left (as QUAVEFENHeaderItem), on the right the end
	/// price with currency and tax sign, below it quantity x price when they differ from the
	/// defaults, and the discount when there is one (same figures as BonRowData).
	/// </summary>
	public class RWTBonItem : QUAVEFENHeaderItem
	{
		private float _priceCustomer, _priceDefault, _percent, _unitCount = 1, _unitCountDefault = 1, _tax;
		private string _valuta = "", _unit = "", _taxString = "";

		#region Properties
		[Category("QUAVEFEN")] public bool ReadOnly { get; set; }
		[Category("QUAVEFEN")] public bool CanReduction { get; set; }
		[Category("QUAVEFEN")] public bool CanPriceChange { get; set; }
		[Category("QUAVEFEN")] [Description("Benutzerspezifischer Preis")]
		public float PriceCustomer { get { return _priceCustomer; } set { _priceCustomer = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Einzelpreis")]
		public float PriceDefault { get { return _priceDefault; } set { _priceDefault = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Prozent (Rabatt)")]
		public float Percent { get { return _percent; } set { _percent = Math.Min(Math.Max(value, 0), 100); Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Menge")]
		public float UnitCount { get { return _unitCount; } set { _unitCount = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Einheitsgröße Default")]
		public float UnitCountDefault { get { return _unitCountDefault; } set { _unitCountDefault = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Währungszeichen")]
		public string Valuta { get { return _valuta; } set { _valuta = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Einheit")]
		public string Unit { get { return _unit; } set { _unit = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Steuerkennung z.B. A oder B")]
		public string TaxString { get { return _taxString; } set { _taxString = value; Invalidate(); } }
		[Category("QUAVEFEN")] [Description("Steuer in Prozent")]
		public float Tax { get { return _tax; } set { _tax = value; Invalidate(); } }
		#endregion

		public RWTBonItem()
		{
			// Reserves 120 pixels at the right for the price column drawn in OnPaint.
			OffsetRight = 120;
		}

		private float UnitDefault
		{
			// A default unit count of 0 is treated as 1, so the divisions in PriceWithoutRebate
			// and OnPaint never divide by zero.
			get { return UnitCountDefault == 0 ? 1 : UnitCountDefault; }
		}

		/// <summary>Price before the discount: quantity x (customer or default) price per default unit.</summary>
		private float PriceWithoutRebate
		{
			// Example: UnitCount 500, UnitCountDefault 1000 and a price of 4.00 give 500 * 4.00 /
			// 1000 = 2.00.
			get { return UnitCount * (PriceCustomer != PriceDefault ? PriceCustomer : PriceDefault) / UnitDefault; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Example: 2 items at 3.50 with 10 percent give 7.00 before the discount, a rebate of
			// 0.70 and a drawn end price of 6.30.
			float rebate = PriceWithoutRebate * Percent / 100;
			// With Width 300 the column starts at x 180 and is 115 wide, leaving 5 pixels at the
			// right edge; y moves down by the height of each line drawn.
			int x = Width - OffsetRight, w = OffsetRight - 5, y = 2;
			// Read-only items keep the normal colour even when disabled; only items that are
			// disabled and editable are drawn grey.
			using (StringFormat sf = new StringFormat())
			using (Brush b = new SolidBrush(Enabled || ReadOnly ? ForeColor : SystemColors.GrayText))
			{
				sf.Alignment = StringAlignment.Far;
				string price = string.Format("{0} {1} {2}", (PriceWithoutRebate - rebate).ToString("0.00"), Valuta, TaxString);
				int h = (int)e.Graphics.MeasureString(price, CaptionFont).Height;
				e.Graphics.DrawString(price, CaptionFont, b, new Rectangle(x, y, w, h), sf);
				y += h;
				int dh = (int)e.Graphics.MeasureString("0", DescriptionFont).Height;
				// The quantity line appears only when the quantity or price differs from its
				// default; for the 500 of 1000 example it reads "0.5 * 4.00 /1000" followed by
				// Unit.
				if (UnitCount != UnitCountDefault || PriceCustomer != PriceDefault)
				{
					string s = string.Format("{0} * {1} /{2} {3}", UnitCount / UnitDefault,
						(PriceCustomer != PriceDefault ? PriceCustomer : PriceDefault).ToString("0.00"), UnitCountDefault, Unit);
					e.Graphics.DrawString(s, DescriptionFont, b, new Rectangle(x, y, w, dh), sf);
					y += dh;
				}
				// The discount line sits under the quantity line when both are shown, and directly
				// under the price otherwise, because y only moves on after a line is drawn.
				if (Percent > 0)
				{
					string s = string.Format("-{0} ({1}%)", rebate.ToString("0.00"), Percent);
					e.Graphics.DrawString(s, DescriptionFont, b, new Rectangle(x, y, w, dh), sf);
				}
			}
		}
	}
}
