/*
 * Paints a panel with an optional image band followed by a bold caption and a smaller description,
 * either side by side (Horizontal) or stacked (otherwise). Every public setter stores its value
 * and calls Invalidate, so all drawing happens in OnPaint, which hands off to one of two layout
 * routines. Each routine first draws the image into a band ImageWidth pixels thick (left edge or
 * top edge) through the image helpers, then fits caption and description into the rest, stopping
 * OffsetRight pixels short of the right edge. The text brushes and the single drawFormat are
 * fields shared across paints: brushes are swapped when their colour no longer matches, and
 * drawFormat alignment is reset before each DrawString.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Zusammenfassung für QUAVEFENHeader.
	/// </summary>
	public class QUAVEFENHeaderItem : QUAVEFENItemPanel
	{
		/// <summary>
		/// Horizontal places the image band on the left and the text to its right; any other value
		/// stacks image, caption and description from the top.
		/// </summary>
		private QUAVEFENVerticalAlignment _alignment=QUAVEFENVerticalAlignment.Horizontal;
		/// <summary>
		/// Pixels left free at the right of every text rectangle; protected so a derived control
		/// can reserve room for its own drawing there.
		/// </summary>
		private int _offsetRight =0;
		/// <summary>
		/// Thickness of the image band; 0 or less skips both the image and its reserved space.
		/// </summary>
		private int _imageWidth=0;
		private System.Drawing.Image _image;
		private ImageLayout _imageLayout=ImageLayout.Center;
		/// <summary>
		/// Only used by the ImageLayout.None case, through ApplyZoom.
		/// </summary>
		private float _zoom=1;
		private InterpolationMode _interpolationMode=InterpolationMode.High;
		private string _caption="Caption";
		/// <summary>
		/// -1 selects the automatic caption height computed in the paint routines.
		/// </summary>
		private int _captionHeight=-1;
		private Font _captionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Color _captionForeColor = System.Drawing.Color.Black;
        private string _description = "Description";
		private int _descriptionSpace=10;
		private Font _descFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

		/// <summary>
		/// Cached between paints and replaced only when the wanted colour changes; the replaced
		/// brush is disposed first, and the current ones are released in Dispose.
		/// </summary>
		protected SolidBrush captionColorBrush;
		protected SolidBrush descColorBrush;
		/// <summary>
		/// Shared by base and derived paint code, which is why every draw sets Alignment and
		/// LineAlignment again instead of relying on an earlier value.
		/// </summary>
		protected StringFormat drawFormat = new StringFormat();
		/// <summary>
		/// Height of the caption band from the latest paint; the description starts directly below
		/// it.
		/// </summary>
		private int captionH;

		private System.ComponentModel.IContainer components = null;

		#region Properties
		[Description("Horizontale oder vertikale Header")]
		[Category("QUAVEFEN")]
		public QUAVEFENVerticalAlignment Alignment
		{
			get{return _alignment;}
			set
			{
				_alignment=value;
				Invalidate();
			}
		}
		[Category("QUAVEFEN")]
		[Description("Offset von rechts")]
		protected int OffsetRight
		{
			get{return _offsetRight;}
			set{_offsetRight=value;}
		}

		[Description("Imagebreite, wenn Image vorhanden")]
		[Category("QUAVEFEN")]
		public int ImageWidth
		{
			get{return _imageWidth;}
			set
			{
				_imageWidth=value;
				Invalidate();
			}
		}

		[Category("QUAVEFEN")]
		[Description("Image")]
		public System.Drawing.Image Image
		{
			get{return _image;}
			set
			{
				_image=value;
				Invalidate();
			}
		}

		[Description("ImageLayout")]
		[Category("QUAVEFEN")]
		public ImageLayout ImageLayout
		{
			get{return _imageLayout;}
			set{_imageLayout = value;
				Invalidate();
			}
		}
		[Category("QUAVEFEN")]
		[Description("Imagezoom")]
		public float ImageZoom
		{
			get{return _zoom;}
			set
			{
				_zoom=value;
				Invalidate();
			}
		}
		[Description("Image Interpolationmode")]
		[Category("QUAVEFEN")]
		public InterpolationMode ImageInterpolationMode
		{
			get{return _interpolationMode;}
			set
			{
				_interpolationMode=value;
				Invalidate();
			}
		}
	

		[Description("Bezeichnung")]
		[Category("QUAVEFEN")]
		public string Caption
		{
			get{return _caption;}
			set
			{
				_caption=value;
				this.Invalidate();
			}
		}

		[Description("Abstand von Oben (-1 für automatische Anpassung: 1/2 wenn Desc. vorhanden, sonst mittig.)")]
		[Category("QUAVEFEN")]
		public int CaptionHeight
		{
			get{return _captionHeight;}
			set
			{
				// Any value below -1 is clamped to -1, e.g. -5 is stored as -1, so every negative
				// request means automatic height.
				if(value>=-1)
				{
					_captionHeight=value;
				}
				else
				{
					_captionHeight=-1;
				}
				Invalidate();
			}
		}

		[Category("QUAVEFEN")]
		[Description("Schrift für Bezeichnung")]
		public Font CaptionFont
		{
			get{return _captionFont;}
			set
			{
				_captionFont=value;
				this.Invalidate();
			}
		}
		[Description("Farbe für die Bezeichnung")]
		[Category("QUAVEFEN")]
		public Color CaptionForeColor
		{
			get{return _captionForeColor;}
			set
			{
				_captionForeColor=value;
				Invalidate();
			}
		}
		[Category("QUAVEFEN")]
		[Description("Beschreibung")]
		public string Description
		{
			get{return _description;}
			set
			{
				_description=value;
				this.Invalidate();
			}
		}
		[Category("QUAVEFEN")]
		[Description("Einrückabstand zur Bezeichnung.")]
		public int DescriptionSpace
		{
			get{return _descriptionSpace;}
			set
			{
				_descriptionSpace=value;
				this.Invalidate();
			}
		}
		[Description("Schrift für Beschreibung")]
		[Category("Appearance")]
		public Font DescriptionFont
		{
			get{return _descFont;}
			set
			{
				_descFont=value;
				this.Invalidate();
			}
		}
		#endregion

		public QUAVEFENHeaderItem()
		{
			InitializeComponent();
			// Brushes are built from the colours current after InitializeComponent; the paint
			// routines compare and rebuild them later.
			captionColorBrush = new SolidBrush(CaptionForeColor);
			// The description has no colour property of its own and follows the control's
			// ForeColor.
			descColorBrush = new SolidBrush(ForeColor);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// QUAVEFENHeader
			//
			this.Name = "QUAVEFENHeader";
			this.Size = new System.Drawing.Size(330, 60);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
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
				if(captionColorBrush!=null)
				{
					captionColorBrush.Dispose();
				}
				if(descColorBrush!=null)
				{
					descColorBrush.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if(Alignment==QUAVEFENVerticalAlignment.Horizontal)
			{
				OnPaintHorizontalAlignment(e);
			}
			else
			{
				OnPaintVerticalAlignment(e);
			}
		}

		/// <summary>
		/// Horizontal layout: image band at x 0..ImageWidth, a 5 px gap, then caption above
		/// description, with the description indented by DescriptionSpace.
		/// </summary>
		private void OnPaintHorizontalAlignment(PaintEventArgs e)
		{
			int posX = 0,posY = 0;
			// Bild platzieren
			if(ImageWidth>0)
			{
				if(Image!=null)
				{
					OnPaintHAlignmentImage(e);
				}
				// The band is reserved even without an Image, so text keeps the same left edge
				// whether or not a picture is set.
				posX+=ImageWidth;
			}

			posX+=5;
			
			int captionWidth = (int)(e.Graphics.MeasureString(Caption, CaptionFont)).ToSize().Width;
			Size descSize = e.Graphics.MeasureString(Description, DescriptionFont).ToSize();

			//Textfarbe neu einstellen, wenn Color nicht übereinstimmt.
			if(!Enabled)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new SolidBrush(Color.FromKnownColor(KnownColor.GrayText));
			}
			else if(captionColorBrush.Color!=CaptionForeColor)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new SolidBrush(CaptionForeColor);
			}
			
			// Caption zeichnen
			captionH=CaptionHeight;
			drawFormat.Alignment=StringAlignment.Near;
			drawFormat.LineAlignment=StringAlignment.Far;
			// Automatic height, e.g. client height 60: with no description the caption gets all 60
			// and is centred; if the description is wider than the free width (so it will wrap)
			// the caption gets 20 and the description 40; otherwise each gets 30.
			if(CaptionHeight<0)
			{
				if(Description==string.Empty)
				{
					captionH = ClientRectangle.Height;
					drawFormat.LineAlignment=StringAlignment.Center;
				}
				else if(descSize.Width>ClientRectangle.Width-posX-DescriptionSpace-OffsetRight)
				{
					captionH = ClientRectangle.Height/3;
				}
				else
				{
					captionH = ClientRectangle.Height/2;
				}
			}

			// LineAlignment Far puts the caption at the bottom of its band, right above the
			// description that follows.
			e.Graphics.DrawString(Caption, CaptionFont, captionColorBrush, new Rectangle(posX, posY,ClientRectangle.Width-posX-OffsetRight ,captionH),drawFormat);
			posY+=captionH;

			// Beschreibung zeichnen
			if(Description != string.Empty)
			{
				posX += DescriptionSpace;
				if(descColorBrush.Color!=ForeColor)
				{
					descColorBrush.Dispose();
					descColorBrush = new SolidBrush(ForeColor);
				}
				drawFormat.LineAlignment=StringAlignment.Near;
				// The description fills the remaining height below the caption, with the same
				// right margin as the caption.
				e.Graphics.DrawString(Description, DescriptionFont, descColorBrush , new Rectangle(posX ,posY,ClientRectangle.Width-posX-OffsetRight ,ClientRectangle.Height-captionH),drawFormat);
			}
		}
		/// <summary>
		/// Stacked layout: image band across the top, then caption and description centred
		/// horizontally below it.
		/// </summary>
		private void OnPaintVerticalAlignment(PaintEventArgs e)
		{
			int posX = 0,posY = 0;
			
			// Bild platzieren
			if(ImageWidth>0)
			{
				if(Image!=null)
				{
					OnPaintVAlignmentImage(e);
				}
				// In this layout ImageWidth acts as the band's height.
				posY+=ImageWidth;
			}
			posY+=5;
			SizeF captionSize = e.Graphics.MeasureString(Caption, CaptionFont);
			captionSize.ToSize();

			//Textfarbe neu einstellen, wenn Color nicht übereinstimmt.
			if(captionColorBrush.Color!=CaptionForeColor)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new SolidBrush(CaptionForeColor);
			}

			// Caption zeichnen
			captionH=CaptionHeight;
			drawFormat.Alignment=StringAlignment.Center;
			drawFormat.LineAlignment=StringAlignment.Far;
			if(CaptionHeight<0)
			{
				if(Description==string.Empty)
				{
					// Automatic height uses what is left below the image minus a 5 px bottom
					// margin, e.g. height 120 and ImageWidth 40 give posY 45 and 70 px: all 70
					// without a description, 70/3 = 23 with one.
					captionH = ClientRectangle.Height-posY-5;
					drawFormat.LineAlignment=StringAlignment.Center;
				}
				else
				{
					captionH = (ClientRectangle.Height-posY-5)/3;
				}
			}

			// Caption zeichnen
			e.Graphics.DrawString(Caption, CaptionFont, captionColorBrush, new Rectangle(posX, posY,ClientRectangle.Width-posX-OffsetRight ,captionH),drawFormat);
			posY+=captionH;


			// Beschreibung zeichnen
			if(Description != string.Empty)
			{
				// 3 px gap between caption and description.
				posY += 3;
				if(descColorBrush.Color!=ForeColor)
				{
					descColorBrush.Dispose();
					descColorBrush = new SolidBrush(ForeColor);
				}
				drawFormat.LineAlignment=StringAlignment.Near;
				e.Graphics.DrawString(Description, DescriptionFont, descColorBrush , new Rectangle(posX ,posY,ClientRectangle.Width-posX-OffsetRight ,ClientRectangle.Height-captionH-8),drawFormat);
			}
		}

		/// <summary>
		/// Draws the image in the left band (ImageWidth by client height): Center keeps natural
		/// size, Stretch fills the band ignoring proportions, Tile repeats it, Zoom scales it
		/// proportionally, None draws it at the origin scaled by ImageZoom.
		/// </summary>
		private void OnPaintHAlignmentImage(PaintEventArgs e)
		{
			switch(ImageLayout)
			{
				case ImageLayout.Center:
					Size size = Image.Size;
					Point point = Center(size);
					e.Graphics.DrawImage(Image,point.X,point.Y,size.Width,size.Height);
					break;
				case ImageLayout.Stretch:
					e.Graphics.DrawImage(Image,new Rectangle(0,0,ImageWidth,ClientRectangle.Height),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					break;
				case ImageLayout.Tile:
					// The brush is disposed right after filling because it is created anew for
					// each paint.
					TextureBrush brush = new TextureBrush(Image);
					brush.WrapMode = WrapMode.Tile;
					e.Graphics.FillRectangle(brush,new RectangleF(0,0,ImageWidth,ClientRectangle.Height));
					brush.Dispose();
					break;
				case ImageLayout.Zoom:
					Size s = AspectRatio();
					Point p = Center(s);
					e.Graphics.DrawImage(Image,p.X,p.Y,s.Width, s.Height);
					break;
				case ImageLayout.None:
					ApplyZoom(e);
					e.Graphics.DrawImage(Image,new Rectangle(0,0,Image.Width,Image.Height),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					// Clears the zoom transform so the caption and description drawn afterwards
					// are not scaled.
					e.Graphics.ResetTransform();
					break;
			}
		}
		/// <summary>
		/// Same layouts as the horizontal case, but the band spans the full client width and is
		/// ImageWidth pixels high.
		/// </summary>
		private void OnPaintVAlignmentImage(PaintEventArgs e)
		{
			switch(ImageLayout)
			{
				case ImageLayout.Center:
					Size size = Image.Size;
					Point point = Center(size);
					e.Graphics.DrawImage(Image,point.X,point.Y,size.Width,size.Height);
					break;
				case ImageLayout.Stretch:
					e.Graphics.DrawImage(Image,new Rectangle(0,0,ClientRectangle.Width,ImageWidth),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					break;
				case ImageLayout.Tile:
					TextureBrush brush = new TextureBrush(Image);
					brush.WrapMode = WrapMode.Tile;
					e.Graphics.FillRectangle(brush,new RectangleF(0,0,(float)ClientRectangle.Width,(float)ImageWidth));
					brush.Dispose();
					break;
				case ImageLayout.Zoom:
					Size s = AspectRatio();
					Point p = Center(s);
					e.Graphics.DrawImage(Image,p.X,p.Y,s.Width, s.Height);
					break;
				case ImageLayout.None:
					ApplyZoom(e);
					e.Graphics.DrawImage(Image,new Rectangle(0,0,Image.Width,Image.Height),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					e.Graphics.ResetTransform();
					break;
			}
		}

		/// <summary>
		/// Returns the top-left point that centres a box of the given size inside the image band,
		/// e.g. horizontal band 50 wide, height 60, image 32x32 gives (9, 14); larger images give
		/// negative coordinates and overflow the band.
		/// </summary>
		private Point Center(Size size)
		{
			if(Alignment==QUAVEFENVerticalAlignment.Horizontal)
			{
				int x = (ImageWidth)/2 - size.Width/2;
				int y = ClientRectangle.Height/2 - size.Height/2;
				return new Point(x, y);
			}
			else
			{
				int x = ClientRectangle.Width/2 - size.Width/2;
				int y = ImageWidth/2 - size.Height/2;
				return new Point(x, y);
			}
		}
		/// <summary>
		/// Scales the image by the smaller of the width and height ratios so it fits the band
		/// without distortion, e.g. band 50x60 and image 100x50 give ratios 0.5 and 1.2, so 0.5 and
		/// a size of 50x25.
		/// </summary>
		private Size AspectRatio()
		{
			float ratio = 0;
			float ratioWidth = 0f;
			float ratioHeight = 0f;

			int imageWidth = Image.Width;
			int imageHeight = Image.Height;

			ratioWidth = ((float)(Alignment==QUAVEFENVerticalAlignment.Horizontal ? ImageWidth : Width)/(float)imageWidth);
			ratioHeight =((float)(Alignment==QUAVEFENVerticalAlignment.Horizontal ? Height : ImageWidth)/(float)imageHeight);

			if(ratioHeight< ratioWidth)
			{  
				ratio = ratioHeight;
				Convert.ToInt16((Width-imageWidth*ratio)/2);
			}
			else
			{
				ratio = ratioWidth;
				Convert.ToInt16((Height-imageHeight*ratio)/2);
			}

			int imagePositionInWidth = (int)(imageWidth*ratio);
			int imagePositionInHeight = (int)(imageHeight*ratio);
	
			return new Size(imagePositionInWidth, imagePositionInHeight);
		}

		/// <summary>
		/// Translate prepends by default, so points map to p*zoom + AutoScrollPosition; dividing
		/// the scroll offset by the zoom keeps the shift in device pixels.
		/// </summary>
		private void ApplyZoom(PaintEventArgs e)
		{
			Matrix matrix=new Matrix(ImageZoom, 0, 0,ImageZoom,0,0);
			// use the control's scrolling position for the applied zoom.
			matrix.Translate(AutoScrollPosition.X/ImageZoom, AutoScrollPosition.Y/ImageZoom);
			e.Graphics.Transform=matrix;
			matrix.Dispose();
			// The interpolation mode is not reset with the transform and stays in effect for the
			// rest of this paint.
			e.Graphics.InterpolationMode=ImageInterpolationMode;
		}

		#endregion
	}
}
