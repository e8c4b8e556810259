/*
 * Product tile built on the header item: the base draws image, caption and description, while this
 * class draws right-aligned PLU, price and unit texts plus a plus-shaped marker or a select button
 * at the right edge. OnPaint draws those right-side elements first and sums their widths into
 * OffsetRight, then calls the base paint so the caption and description rectangles stop short of
 * them. The shown price is passed through the HappyHour object when it implements IHappyHour, and
 * the picEuro icon is shown whenever HappyHour is set. Clicks on the select button are forwarded
 * to SelectClick subscribers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

using cashDESKi;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Zusammenfassung für QUAVEFENProductItem.
	/// </summary>
	public class QUAVEFENProductItem : QUAVEFENHeaderItem
	{
		private string _variantName = "";
		private string _plu = "";
		private Font _pluFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		/// <summary>
		/// 1 means a single variant; with an empty PLU the name and count are shown only above 1.
		/// </summary>
		private int variantCount = 1;

		private float _price =0f;
		private Font _priceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private string _unit="";
		private string _valuta;
		private float _unitCount=0f;
		private Image _unitImage;
		private bool _compact=false;
		private System.Windows.Forms.Button bnSelect;
		private System.Windows.Forms.PictureBox picEuro;
		/// <summary>
		/// Typed as object: any non-null value shows picEuro, but only an IHappyHour changes the
		/// price.
		/// </summary>
		private object _happyHour;
		private System.ComponentModel.IContainer components;
		private System.Drawing.Brush _borderBrush;
		private System.Drawing.Pen _borderPen;
		/// <summary>
		/// Set by PaintPriceText and read by PaintUnitText as the line between price and unit, so
		/// the price must be painted first.
		/// </summary>
		private int priceH;
		private System.EventHandler selectClick;
		#region Properties
		[Category("Action")]
		[Description("Wird ausgelöst, wenn auf SelectButton geklickt wird.")]
		public event System.EventHandler SelectClick
		{
			// Subscriptions are kept in the private selectClick delegate, which bnSelect_Click
			// invokes.
			add{selectClick = (System.EventHandler)System.Delegate.Combine(selectClick, value);}
			remove{selectClick = (System.EventHandler)System.Delegate.Remove(selectClick, value);}
		}
		[Category("Appearance")]
		[Description("true, wenn Auswahl sichtbar sein soll")]
		public bool SelectButtonVisible
		{
			get{return bnSelect.Visible;}
			set{bnSelect.Visible=value;}
		}
		[Description("Artikelmerkmal")]
		[Category("Appearance")]
		public string VariantName
		{
			get{return _variantName;}
			set
			{
				_variantName=value;
				Invalidate();
			}
		}
		[Description("PLU Nummer")]
		[Category("Appearance")]
		public string PLU
		{
			get{return _plu;}
			set
			{
				_plu=value;
				Invalidate();
			}
		}
		[Description("Schriftart für PLU Nummer")]
		[Category("Appearance")]
		public Font PLUFont
		{
			get{return _pluFont;}
			set
			{
				_pluFont=value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		[Description("Artikelvarianten")]
		public int VariantCount
		{
			get{return variantCount;}
			set
			{
				variantCount=value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		[Description("Preis")]
		public float Price
		{
			get{return _price;}
			set
			{
				_price=value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		[Description("Schriftart für Preis")]
		public Font PriceFont
		{
			get{return _priceFont;}
			set
			{
				_priceFont=value;
				Invalidate();
			}
		}

		[Description("Währung")]
		[Category("Appearance")]
		public string Valuta
		{
			get{return _valuta;}
			set
			{
				_valuta=value;
				Invalidate();
			}
		}
		
		
		
		[Category("Appearance")]
		[Description("Einheitsgröße")]
		public float UnitCount
		{
			get{return _unitCount;}
			set
			{
				_unitCount=value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		[Description("Einheit")]
		public string Unit
		{
			get{return _unit;}
			set
			{
				_unit=value;
				Invalidate();
			}
		}
		[Category("Appearance")]
		[Description("")]
		public Image UnitImage
		{
			get{return _unitImage;}
			set
			{
				_unitImage=value;
				Invalidate();
			}
		}

		[Description("true, wenn platzsparrend gezeichent werden soll")]
		[Category("Appearance")]
		public bool Compact
		{
			get{return _compact;}
			set
			{
				_compact=value;
				Invalidate();
			}
		}
		/// <summary>
		/// Applies the happy-hour price first; zero or negative prices give an empty number, e.g.
		/// 2.5 with Valuta "EUR" gives "2.50 EUR", using the current culture's decimal separator.
		/// </summary>
		public string PriceToString
		{
			get
			{
				float price = Price;
				if(HappyHour!=null && HappyHour is IHappyHour)
				{
					price = ((IHappyHour)HappyHour).CalculatePrice(price);
				}
				if(Valuta==string.Empty)
				{
					return price>0f ? price.ToString("0.00") : "";
				}
				else
				{
					return string.Format("{0} {1}",price>0f ? price.ToString("0.00") : "", Valuta);
				}
			}
		}
		public string UnitToString
		{
			get
			{
				// Empty when either part is missing, e.g. UnitCount 0.5 and Unit "l" give "0.5 l".
				if(Unit==string.Empty || UnitCount<=0)
				{
					return "";
				}
				return string.Format("{0} {1}", UnitCount, Unit);
			}
		}
		[Browsable(false)]
		public object HappyHour
		{
			get{return _happyHour;}
			set
			{
				_happyHour=value;
				picEuro.Visible = (_happyHour!=null);
				Invalidate();
			}
		}
		#endregion

		public QUAVEFENProductItem()
		{

			InitializeComponent();
			// Initial right margin; each paint recomputes it.
			OffsetRight = 50;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,true);
			_borderBrush = new SolidBrush(Color.FromKnownColor(KnownColor.WindowFrame));
			_borderPen = new Pen(_borderBrush, 1);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if(_borderBrush!=null)
				{
					_borderBrush.Dispose();
				}
				if(_borderPen!=null)
				{
					_borderPen.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region OnPaint

		protected override void OnPaint(PaintEventArgs pevent)
		{
			// Marker space (45 or 15) plus the wider of price and unit text becomes the base's
			// right margin, e.g. 45 + max(40, 30) = 85; the PLU width is not added. Argument order
			// paints the price before the unit.
			OffsetRight = PaintRightImage(pevent.Graphics);
			PaintPLUText(pevent.Graphics);
			OffsetRight += Math.Max(PaintPriceText(pevent.Graphics), PaintUnitText(pevent.Graphics));
			
			base.OnPaint (pevent);
		}

		/// <summary>
		/// Returns the right-edge width reserved for the marker: 45 when the select button is
		/// visible (nothing drawn) or for the 16 px plus mark, 15 for the 8 px compact mark.
		/// </summary>
		int PaintRightImage(Graphics g)
		{
			if(bnSelect.Visible)
			{
				return 45;
			}
			GraphicsPath gp = new GraphicsPath();
			// The 16 px mark then ends 16 px from the right edge, vertically centred.
			int xBound = Width -21-3-8;
			int yCenter = Height/2-1;
			//Wenn nicht breit genug, kleines ziehen
			if(Compact)
			{
				xBound = Width - 12 - 3;
				yCenter = Height/2-1;
				gp.AddLine(xBound,yCenter,xBound+8,yCenter);
				gp.AddLine(xBound+8,yCenter,xBound+4,yCenter);
				gp.AddLine(xBound+4, yCenter-4, xBound+4, yCenter+4);
				g.DrawPath(_borderPen, gp);

				gp.Dispose();
				return 15;
			}
			else
			{
				gp.AddLine(xBound,yCenter,xBound+16,yCenter);
				gp.AddLine(xBound+16,yCenter,xBound+8,yCenter);
				gp.AddLine(xBound+8, yCenter-8, xBound+8, yCenter+8);
				g.DrawPath(_borderPen, gp);
				
				gp.Dispose();
				return 45;
			}
		}
		int PaintPLUText(Graphics g)
		{
			if(PLU==string.Empty && VariantCount<=1)
			{
				return 0;
			}
			string plu = PLU;
			if(plu == string.Empty)
			{
				// E.g. VariantName "Size" with 3 variants shows "Size (3)".
				plu = string.Format("{0} ({1})",VariantName, VariantCount);
			}
			// The extra "0" widens the measured size by one character as spacing.
			Size size = g.MeasureString(plu + "0", PLUFont).ToSize();
			int width = Width - 45;
			if(Compact)
			{
				width = Width - 15;
			}
			int x = width-size.Width;

			drawFormat.Alignment=StringAlignment.Far;
			drawFormat.LineAlignment=StringAlignment.Near;
			// PLU goes into a 14 px strip at the top right, in the description brush.
			g.DrawString(plu,PLUFont,descColorBrush,new Rectangle(x,1,width-x,14),drawFormat);
			return size.Width;

		}
		int PaintPriceText(Graphics g)
		{
			string str = PriceToString;

			Size size = g.MeasureString(str, PriceFont).ToSize();
			// Bottom of the price line: middle plus half the text height, e.g. height 60 and text
			// height 16 give 38.
			priceH = Height/2 + size.Height/2;
			int width = Width - 45-18;
			// The euro icon sits 18 px left of the price's non-compact right edge and is
			// vertically centred (16 px icon); compact mode moves the text but not the icon.
			picEuro.Location = new Point(width, Height/2-8);
			if(Compact)
			{
				width = Width - 15;
			}
			int x = width-size.Width-2;
				
			drawFormat.Alignment=StringAlignment.Far;
			drawFormat.LineAlignment=StringAlignment.Far;
			g.DrawString(str,PriceFont,captionColorBrush,new Rectangle(x,1,width-x,priceH),drawFormat);
			return size.Width;
				
		}
		int PaintUnitText(Graphics g)
		{

			string str = UnitToString;
			Size size = g.MeasureString(str, DescriptionFont).ToSize();
			int width = Width - 45;
			if(Compact)
			{
				width = Width - 15;
			}
			int x = width-size.Width-2;
			drawFormat.Alignment=StringAlignment.Far;
			drawFormat.LineAlignment=StringAlignment.Near;
			// The unit text fills from priceH to the bottom, right-aligned under the price.
			g.DrawString(str,DescriptionFont,descColorBrush,new Rectangle(x,priceH ,width-x,Height-priceH),drawFormat);
			return size.Width;

		}
		#endregion
		private void QUAVEFENProductItem_Resize(object sender, System.EventArgs e)
		{
			// Keeps the select button 3 px from the right edge and 10 px from the top.
			bnSelect.Location = new Point(Width-3-bnSelect.Width,10);
		}

		private void bnSelect_Click(object sender, System.EventArgs e)
		{
			if(selectClick!=null) 
			{
				// Passes this control as sender and the button's original EventArgs.
				selectClick(this,e);
			}
		}

		public void UpdateResize()
		{
			// Same positioning as the Resize handler, callable directly.
			bnSelect.Location = new Point(Width-3-bnSelect.Width,10);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUAVEFENProductItem));
			this.bnSelect = new System.Windows.Forms.Button();
			this.picEuro = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picEuro)).BeginInit();
			this.SuspendLayout();
			// 
			// bnSelect
			// 
			this.bnSelect.Image = ((System.Drawing.Image)(resources.GetObject("bnSelect.Image")));
			this.bnSelect.Location = new System.Drawing.Point(287, 10);
			this.bnSelect.Name = "bnSelect";
			this.bnSelect.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.bnSelect.Size = new System.Drawing.Size(40, 40);
			this.bnSelect.TabIndex = 0;
			this.bnSelect.UseVisualStyleBackColor = true;
			this.bnSelect.Visible = false;
			this.bnSelect.Click += new System.EventHandler(this.bnSelect_Click);
			// 
			// picEuro
			// 
			this.picEuro.Image = ((System.Drawing.Image)(resources.GetObject("picEuro.Image")));
			this.picEuro.Location = new System.Drawing.Point(3, 44);
			this.picEuro.Name = "picEuro";
			this.picEuro.Size = new System.Drawing.Size(16, 16);
			this.picEuro.TabIndex = 1;
			this.picEuro.TabStop = false;
			this.picEuro.Visible = false;
			// 
			// QUAVEFENProductItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8, 16);
			this.BackGradientColor = System.Drawing.SystemColors.Control;
			this.BackItemGradientMode = QUAVEFENGradientMode.Vertical;
			this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Controls.Add(this.picEuro);
			this.Controls.Add(this.bnSelect);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ImageWidth = 50;
			this.Name = "QUAVEFENProductItem";
			this.SpecialBorderStyle = QUAVEFENBorderStyle.BottomOnly;
			this.Resize += new System.EventHandler(this.QUAVEFENProductItem_Resize);
			((System.ComponentModel.ISupportInitialize)(this.picEuro)).EndInit();
			this.ResumeLayout(false);

		}
	
	}
}
