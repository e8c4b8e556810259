/*
 * A WinForms button for touch screens that paints a caption and an optional description over the
 * standard button surface. Every appearance setter stores its value and calls Invalidate, so the
 * next OnPaint redraws with it. OnPaint lets the base button draw first, then hands off to a
 * horizontal or vertical layout routine chosen by Alignment. Both routines share one StringFormat
 * and two cached brushes, and recreate a brush only when its colour no longer matches
 * CaptionForeColor or ForeColor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;


namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// QUAVEFENHeaderButton
	/// friendly QUAVEFEN Header Button for Touch Oriented applications
	/// </summary>
	public class QUAVEFENHeaderButton : System.Windows.Forms.Button
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Selects which paint routine OnPaint uses; any value other than Horizontal takes the
		/// vertical layout.
		/// </summary>
		private QUAVEFENVerticalAlignment _alignment = QUAVEFENVerticalAlignment.Horizontal;

		[Description("Horizontale oder vertikale Header")]
		[Category("Appearance")]
		public QUAVEFENVerticalAlignment Alignment
		{
			set
			{
				_alignment = value;
				this.Invalidate();
			}
			get
			{
				return _alignment;
			}
		}




		/// <summary>
		/// Pixels kept free at the right edge; both layouts subtract it from the width of every
		/// text box they draw into.
		/// </summary>
		private int _offsetRight = 0;
		[Category("Appearance")]
		[Description("Offset von rechts")]
		public int OffsetRight
		{
			set
			{
				_offsetRight = value;
				this.Invalidate();
			}
			get
			{
				return _offsetRight;
			}
		}



		/// <summary>
		/// Space reserved for the button image: the horizontal layout shifts text right by it, the
		/// vertical layout shifts text down by it; zero or negative reserves nothing beyond the
		/// fixed 5-pixel gap.
		/// </summary>
		private int _imageWidth = 0;
		[Description("Imagebreite, wenn Image vorhanden")]
		[Category("Appearance")]
		public int ImageWidth
		{
			set
			{
				_imageWidth = value;
				this.Invalidate();
			}
			get
			{
				return _imageWidth;
			}
		}


		private string _caption = "Caption";

		[Category("Appearance")]
		[Description("Bezeichnung")]
		public string Caption
		{
			get
			{
				return _caption;
			}
			set
			{
				_caption = value;
				this.Invalidate();
			}
		}


		/// <summary>
		/// -1 means the height is computed at paint time; any value below -1 is stored as -1, so
		/// setting -7 also selects automatic height.
		/// </summary>
		private int _captionHeight = -1;
		[Description("Abstand von Oben (-1 für automatische Anpassung: 1/2 wenn Desc. vorhanden, sonst mittig.)")]
		[Category("Appearance")]
		public int CaptionHeight
		{
			set
			{
				if (value >= -1)
					_captionHeight = value;
				else
					_captionHeight = -1;

				this.Invalidate();

			}
			get
			{
				return _captionHeight;
			}
		}

		private Font _captionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		[Category("Appearance")]
		[Description("Schrift für Bezeichnung")]
		public Font CaptionFont
		{
			set
			{
				_captionFont = value;
				this.Invalidate();
			}
			get
			{
				return _captionFont;
			}
		}

		private Color _captionForeColor = Color.Black;
		[Description("Farbe für die Bezeichnung")]
		[Category("Appearance")]
		public Color CaptionForeColor
		{
			set
			{
				_captionForeColor = value;
				this.Invalidate();
			}
			get
			{
				return _captionForeColor;
			}
		}


		private string _description = "Description";
		[Description("Beschreibung")]
		[Category("Appearance")]
		public string Description
		{
			set
			{
				_description = value;
				this.Invalidate();
			}
			get
			{
				return _description;
			}
		}


		/// <summary>
		/// Extra indent of the description relative to the caption, used only by the horizontal
		/// layout; the vertical layout ignores it.
		/// </summary>
		private int _descriptionSpace = 10;

		[Description("Einrückabstand zur Bezeichnung.")]
		[Category("Appearance")]
		public int DescriptionSpace
		{
			set
			{
				_descriptionSpace = value;
				this.Invalidate();
			}
			get
			{
				return _descriptionSpace;
			}
		}

		/// <summary>
		/// Cached brushes, created in the constructor and replaced during painting when their
		/// colour differs from the current caption or fore colour; released in Dispose.
		/// </summary>
		private SolidBrush captionColorBrush;
		private SolidBrush descColorBrush;

		/// <summary>
		/// Shared by both layouts and by caption and description drawing, so each draw sets
		/// Alignment and LineAlignment again before use.
		/// </summary>
		private StringFormat drawFormat = new StringFormat();

		public QUAVEFENHeaderButton()
		{
			InitializeComponent();
			// Created after InitializeComponent so they start with the current colour values.
			captionColorBrush = new SolidBrush(CaptionForeColor);
			descColorBrush = new SolidBrush(this.ForeColor);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// QUAVEFENHeader
			// 
			this.Name = "QUAVEFENHeader";
			this.Size = new System.Drawing.Size(330, 60);
			this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.ResumeLayout(false);

		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				if (captionColorBrush != null)
				{
					captionColorBrush.Dispose();
				}

				if (descColorBrush != null)
				{
					descColorBrush.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Base paint comes first so the background, border and image lie under the text drawn
			// next.
			base.OnPaint(e);
			if (Alignment == QUAVEFENVerticalAlignment.Horizontal)
				OnPaintHorizontalAlignment(e);
			else
				OnPaintVerticalAlignment(e);
		}


		private void OnPaintHorizontalAlignment(PaintEventArgs e)
		{
			// X Position
			int xPos = 0;
			int yPos = 0;

			if (ImageWidth > 0)
				xPos += ImageWidth;
			// Text starts after the reserved image width plus a 5-pixel gap; for example,
			// ImageWidth 70 gives xPos 75.
			xPos += 5;


			// Messung vor Ausgabe
			SizeF captionSize;
			Size descSize;
			captionSize = e.Graphics.MeasureString(Caption, CaptionFont);
			captionSize.ToSize();
			// The description is measured as one line before layout, so its width can decide
			// whether it will need to wrap.
			descSize = e.Graphics.MeasureString(Description, this.Font).ToSize();

			// Brush vorbereiten
			if (captionColorBrush.Color != CaptionForeColor)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new SolidBrush(CaptionForeColor);
			}


			// Health-Check: CaptionOffsetTop
			int cHeight = CaptionHeight;

			drawFormat.Alignment = StringAlignment.Near;
			// By default the caption sits at the bottom of its box, directly above the
			// description.
			drawFormat.LineAlignment = StringAlignment.Far;

			// Automatic height: without a description, the full client height, vertically
			// centered. If the one-line description is wider than the space left for it, a third,
			// so the description gets two thirds to wrap into; otherwise half. For example, height
			// 60 with a fitting description gives a 30-pixel caption box, and the description
			// starts at y 30.
			if (CaptionHeight < 0)
			{
				if (Description == string.Empty)
				{
					cHeight = this.ClientRectangle.Height;
					drawFormat.LineAlignment = StringAlignment.Center;
				}
				else
					if (descSize.Width > this.ClientRectangle.Width - xPos - DescriptionSpace - OffsetRight)
				{
					cHeight = this.ClientRectangle.Height / 3;
				}
				else
				{
					cHeight = this.ClientRectangle.Height / 2;
				}

			}

			// draw Caption
			e.Graphics.DrawString(Caption, CaptionFont, captionColorBrush, (RectangleF)new Rectangle(xPos, yPos, this.ClientRectangle.Width - xPos - OffsetRight, cHeight), drawFormat);
			yPos += cHeight;



			// Ausgabe Description
			if (Description != string.Empty)
			{

				// The description is indented past the caption start, and its box takes the height
				// remaining below the caption.
				xPos += DescriptionSpace;

				if (descColorBrush.Color != this.ForeColor)
				{
					descColorBrush.Dispose();
					descColorBrush = new SolidBrush(this.ForeColor);
				}

				// Reset from the caption's Far or Center so the description starts at the top of
				// its box.
				drawFormat.LineAlignment = StringAlignment.Near;
				e.Graphics.DrawString(Description, this.Font, descColorBrush, (RectangleF)new Rectangle(xPos, yPos, this.ClientRectangle.Width - xPos - OffsetRight, this.ClientRectangle.Height - cHeight), drawFormat);
			}

		}

		private void OnPaintVerticalAlignment(PaintEventArgs e)
		{
			// X Position
			int xPos = 0;
			int yPos = 0;

			// Here the image space is taken from the top, and both texts are centered horizontally
			// across the width left of OffsetRight.
			if (ImageWidth > 0)
				yPos += ImageWidth;

			yPos += 5;


			// Messung vor Ausgabe
			SizeF captionSize;
			captionSize = e.Graphics.MeasureString(Caption, CaptionFont);
			captionSize.ToSize();

			// Brush vorbereiten
			if (captionColorBrush.Color != CaptionForeColor)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new SolidBrush(CaptionForeColor);
			}

			// Health-Check: CaptionOffsetTop
			int cHeight = CaptionHeight;

			drawFormat.Alignment = StringAlignment.Center;
			drawFormat.LineAlignment = StringAlignment.Far;

			// Automatic height uses the space below the image gap, minus a 5-pixel bottom margin:
			// all of it, centered, without a description, else a third. For example, height 60 and
			// ImageWidth 0 give yPos 5 and a box of 50, or 16 with a description.
			if (CaptionHeight < 0)
			{
				if (Description == string.Empty)
				{
					cHeight = this.ClientRectangle.Height - yPos - 5;
					drawFormat.LineAlignment = StringAlignment.Center;
				}
				else
				{
					cHeight = (this.ClientRectangle.Height - yPos - 5) / 3;
				}

			}

			// draw Caption
			e.Graphics.DrawString(Caption, CaptionFont, captionColorBrush, (RectangleF)new Rectangle(xPos, yPos, this.ClientRectangle.Width - xPos - OffsetRight, cHeight), drawFormat);
			yPos += cHeight;


			// Ausgabe Description
			if (Description != string.Empty)
			{
				// A 3-pixel gap separates caption and description; the description box height is
				// the client height less cHeight and a fixed 8 pixels.
				yPos += 3;

				Size descSize = e.Graphics.MeasureString(Description, this.Font).ToSize();
				if (descColorBrush.Color != this.ForeColor)
				{
					descColorBrush.Dispose();
					descColorBrush = new SolidBrush(this.ForeColor);
				}

				drawFormat.LineAlignment = StringAlignment.Near;
				e.Graphics.DrawString(Description, this.Font, descColorBrush, (RectangleF)new Rectangle(xPos, yPos, this.ClientRectangle.Width - xPos - OffsetRight, this.ClientRectangle.Height - cHeight - 8), drawFormat);
			}

		}
	}
}
