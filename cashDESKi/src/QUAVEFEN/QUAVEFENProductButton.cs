/*
 * A product button built on the header button: the inherited caption and description are drawn
 * first, then a PLU in the top-right corner and a unit line and price stacked in the bottom-right
 * corner. The constructor reserves 70 pixels on the left for the image and 50 on the right so the
 * inherited text keeps clear of these corners. Setters invalidate as in the base class, and two
 * string properties format the values that get painted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// QUAVEFENProductButton.
	/// </summary>
	/// 
	public  class QUAVEFENProductButton : QUAVEFENHeaderButton
	{
		private Font _pluFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private Font _priceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));


		private float _price = 0;
		private string _valuta;
		private string _plu = "";
		private int _unitCount = 0;

		private string _unit = "";
		private Image _unitImage;


		[Category("Appearance")]
		[Description("PLU Nummer")]
		public string PLU
		{
			set
			{
				_plu = value;
				this.Invalidate();
			}

			get
			{
				return _plu;
			}

		}

		[Description("Schriftart für PLU Nummer")]
		[Category("Appearance")]
		public Font PLUFont
		{
			set
			{
				_pluFont = value;
				this.Invalidate();
			}

			get
			{
				return _pluFont;
			}

		}


		/// <summary>
		/// Preis.
		/// </summary>
		[Category("Appearance")]
		[Description("Preis")]
		public float Price
		{
			set
			{
				_price = value;
				this.Invalidate();
			}

			get
			{
				return _price;
			}

		}

		[Description("Schriftart für Preis")]
		[Category("Appearance")]
		public Font PriceFont
		{
			set
			{
				_priceFont = value;
				this.Invalidate();
			}

			get
			{
				return _priceFont;
			}

		}

		[Category("Appearance")]
		[Description("Währung")]
		public string Valuta
		{
			set
			{
				_valuta = value;
				this.Invalidate();
			}

			get
			{
				return _valuta;
			}

		}

		[Description("Einheitsgröße")]
		[Category("Appearance")]
		public int UnitCount
		{
			set
			{
				_unitCount = value;
				this.Invalidate();
			}

			get
			{
				return _unitCount;
			}

		}

		[Category("Appearance")]
		[Description("Einheit")]
		public string Unit
		{
			set
			{
				_unit = value;
				this.Invalidate();
			}

			get
			{
				return _unit;
			}

		}


		[Category("Appearance")]
		[Description("")]
		public Image UnitImage
		{
			set
			{
				_unitImage = value;
				this.Invalidate();
			}

			get
			{
				return _unitImage;
			}

		}

		/// <summary>
		/// Formats Price with two decimals, using the current culture's separator, and appends
		/// Valuta after a space unless Valuta equals the empty string. For example, 2.5 and "EUR"
		/// give "2.50 EUR"; a price of zero or below leaves the number part empty, giving " EUR".
		/// </summary>
		public string PriceToString
		{
			get
			{
				if (Valuta == string.Empty)
				{
					return (Price > 0 ? Price.ToString("0.00") : "");
				}
				else
					return string.Format("{0} {1}", (Price > 0 ? Price.ToString("0.00") : ""), Valuta);
			}
		}

		/// <summary>
		/// Empty unless there is both a unit name and a positive count; for example, 3 and "kg"
		/// give "3 kg".
		/// </summary>
		public string UnitToString
		{
			get
			{
				if (Unit == string.Empty || UnitCount <= 0)
				{
					return "";
				}
				else
					return string.Format("{0} {1}", UnitCount, Unit);
			}
		}
		public QUAVEFENProductButton()
		{
			InitializeControl();
		}



		private void InitializeControl()
		{
			OffsetRight = 50;
			ImageWidth = 70;
		}


		/// <summary>
		/// Base paint runs first, so the PLU and price are drawn on top of the caption and
		/// description.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			PaintPLUText(pevent.Graphics);
			PaintPriceText(pevent.Graphics);
		}

		private void PaintPLUText(Graphics g)
		{
			// No PLU means nothing is drawn in the top-right corner.
			if (PLU == string.Empty)
			{
				return;
			}

			Size textSize = g.MeasureString(PLU, PLUFont).ToSize();
			// Right-aligned: the text ends 4 pixels plus the right padding from the edge, and
			// starts 4 pixels plus the top padding down.
			int textPosX = this.Width - textSize.Width - 4 - this.Padding.Right;
			int textPosY = 4 + this.Padding.Top;

			SolidBrush brush = new SolidBrush(this.ForeColor);
			g.DrawString(PLU, PLUFont, brush, textPosX, textPosY);
			brush.Dispose();
		}

		private void PaintPriceText(Graphics g)
		{
			string text = UnitToString;
			SolidBrush brush = new SolidBrush(this.ForeColor);
			// The unit line is measured and drawn with the PLU font at the bottom right, even when
			// its text is empty.
			Size textSize = g.MeasureString(text, PLUFont).ToSize();
			int textPosX = this.Width - textSize.Width - 4 - this.Padding.Right;
			int textPosY = this.Height - textSize.Height - 4 - this.Padding.Bottom;
			g.DrawString(text, PLUFont, brush, textPosX, textPosY);

			// Without unit text, a positive count and an image show the count and the image
			// instead. The count ends 4 pixels left of the image, and the image ends 5 pixels from
			// the right edge without regard to right padding.
			if (text == string.Empty && UnitCount > 0 && UnitImage != null)
			{
				text = UnitCount.ToString();
				textSize = g.MeasureString(text, PLUFont).ToSize();
				textPosX = this.Width - textSize.Width - 4 - this.UnitImage.Width - 5;
				textPosY = this.Height - textSize.Height - 4 - this.Padding.Bottom;
				g.DrawString(text, PLUFont, brush, textPosX, textPosY);

				textPosX = this.Width - this.UnitImage.Width - 5;
				textPosY = this.Height - this.UnitImage.Height - 4 - this.Padding.Bottom;
				g.DrawImage(this.UnitImage, new Point(textPosX, textPosY));

			}

			text = PriceToString;
			Size priceSize = g.MeasureString(text, PriceFont).ToSize();
			textPosX = this.Width - priceSize.Width - 4 - this.Padding.Right;
			// The price sits above the last measured text, either the unit line or the count,
			// offset by that text's height plus 5 pixels and the bottom padding, and is drawn in
			// the caption colour.
			textPosY = this.Height - priceSize.Height - textSize.Height - 5 - this.Padding.Bottom;
			brush.Dispose();
			brush = new SolidBrush(this.CaptionForeColor);
			g.DrawString(text, PriceFont, brush, textPosX, textPosY);
			brush.Dispose();


		}

	}
}
