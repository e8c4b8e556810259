/*
 * Draws a panel with a caption bar along its top, optionally preceded at the left by an image
 * strip ImageWidth pixels wide. Each appearance setter stores its value and calls Invalidate so
 * OnPaint redraws. CaptionHeight also sets the top padding, which keeps child controls below the
 * bar. OnPaint first draws the image through OnPaintImage, which places it by ImageLayout using
 * Center, AspectRatio or ApplyZoom, then draws the caption text to the right of the strip and,
 * with a single border, a separator line. A second class puts a header item inside a
 * FlowLayoutPanel so it can be hosted in a ToolStrip.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Printing;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Provides a panel with a caption bar and an optional image.
	/// </summary>
	public class QUAVEFENHeaderGroup : QUAVEFENItemPanel
	{
		#region Custom Properties
		#region ImageProperties

		/// <summary>
		/// Width of the image strip left of the caption; zero or less draws no image and starts the
		/// caption 5 pixels from the left edge.
		/// </summary>
		private int _imageWidth;
		/// <summary>
		/// Gets/Sets ImageWidth
		/// </summary>
		[Description("Imagebreite, wenn Image vorhanden")]
		[Category("Appearance")]
		public int ImageWidth
		{
			get{ return _imageWidth;}
			set{ _imageWidth = value; Invalidate();}
		}

		private System.Drawing.Image _image;
		/// <summary>
		/// Gets/Sets Image
		/// </summary>
		[Description("Image")]
		[Category("Appearance")]
		public System.Drawing.Image Image
		{
			get{ return _image;}
			set{ _image = value; Invalidate();}
		}

		private ImageLayout _imageLayout = ImageLayout.Center;
		/// <summary>
		/// Gets/Sets ImageLayout
		/// </summary>
		[Category("Appearance")]
		[Description("ImageLayout")]
		public ImageLayout ImageLayout
		{
			get{ return _imageLayout;}
			set{ _imageLayout = value; Invalidate();}
		}
		
		/// <summary>
		/// Scale factor used only by the ImageLayout.None path, where ApplyZoom turns it into a
		/// transform.
		/// </summary>
		private float _zoom = 1.0F;
		/// <summary>
		/// Gets/Sets Zoom
		/// </summary>
		[Category("Appearance")]
		[Description("Imagezoom")]
		public float ImageZoom
		{
			get{ return _zoom;}
			set{ _zoom = value; Invalidate();}
		}

		private InterpolationMode _interpolationMode = InterpolationMode.High;
		/// <summary>
		/// Gets/Sets InterpolationMode
		/// </summary>
		[Category("Appearance")]
		[Description("Image Interpolationmode")]
		public InterpolationMode ImageInterpolationMode
		{
			get{ return _interpolationMode;}
			set{ _interpolationMode = value; Invalidate();}
		}
		#endregion
		#region CaptionProperites
		private string _caption = "Caption";
		/// <summary>
		/// Gets/Sets Caption
		/// </summary>
		[Description("Bezeichnung")]
		[Category("Appearance")]
		public string Caption
		{
			get{ return _caption;}
			set{ _caption = value; Invalidate();}
		}

		/// <summary>
		/// Height of the caption bar, which is also the y position of the separator line and one
		/// less than the top padding.
		/// </summary>
		private int _captionHeight = 18;
		/// <summary>
		/// Gets/Sets CaptionHeight
		/// </summary>
		[Description("Abstand von Oben (-1 für automatische Anpassung: 1/2 wenn Desc. vorhanden, sonst mittig.)")]
		[Category("Appearance")]
		public int CaptionHeight
		{
			get{ return _captionHeight;}
			set
			{
				// Values below -1 are clamped to -1, so -5 is stored as -1.
				if (value >= -1) 
				{ 
					_captionHeight = value;
				}
				else
				{
					_captionHeight = -1;
				}
				// Top padding is CaptionHeight + 1 so children start just under the separator
				// drawn at y = CaptionHeight; with 18 the padding is 19.
				this.Padding = new Padding(0,(CaptionHeight + 1),0,0);
				Invalidate();
			}
		}
		private System.Drawing.Font _captionFont = new System.Drawing.Font("Microsoft Sans Serif",10.0F,FontStyle.Bold);
		/// <summary>
		/// Gets/Sets CaptionFont
		/// </summary>
		[Category("Appearance")]
		[Description("Schrift für Bezeichnung")]
		public System.Drawing.Font CaptionFont
		{
			get{ return _captionFont;}
			set{ _captionFont = value; Invalidate();}
		}

		private Color _captionForeColor = Color.Black;
		/// <summary>
		/// Gets/Sets CaptionForeColor
		/// </summary>
		[Description("Farbe für die Bezeichnung")]
		[Category("Appearance")]
		public Color CaptionForeColor
		{
			get{ return _captionForeColor;}
			set{ _captionForeColor = value; Invalidate();}
		}
		#endregion
		#endregion
		#region Locals

		/// <summary>
		/// The StringFormat that changes the orientation of the string
		/// </summary>
		protected StringFormat drawFormat = new StringFormat();
		System.ComponentModel.IContainer components;
		/// <summary>
		/// Brush kept across paints; OnPaint replaces it when its colour no longer matches
		/// CaptionForeColor, and Dispose releases it.
		/// </summary>
		protected System.Drawing.SolidBrush captionColorBrush;

		#endregion
		#region Class Methods
		#region Constructors
		/// <summary>
		/// Constructor fpr the ItemPanel
		/// </summary>
		public QUAVEFENHeaderGroup()
		{
			InitializeComponent();
			// Created with the default black fore colour; later colour changes are picked up in
			// OnPaint.
			captionColorBrush = new System.Drawing.SolidBrush(CaptionForeColor);
			this.Padding = new Padding(0,(CaptionHeight + 1),0,0);
		}
		#endregion
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Name = "QUAVEFENHeaderGroup";
			this.Size = new System.Drawing.Size(328,131);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The cached brush and components are released only on explicit disposal, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				if(captionColorBrush != null)
					captionColorBrush.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Event Handlers
		#region OnPaint code

		/// <summary>
		/// Overrides Control.OnPaint(e) to draw the image and the caption.
		/// </summary>
		/// <param name="e">The graphics object to draw the strings on.</param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint (e);

			int startCaptionPos = 0;
			int startCaptionPosY = 0;
			// The strip width is added to the caption offset whenever it is positive, even when no
			// Image is set.
			if(ImageWidth > 0)
			{
				if (Image != null)
				{
					OnPaintImage(e);
				}
				startCaptionPos += ImageWidth;
			}
			// 5 pixel gap before the text; with ImageWidth 32 the caption starts at x = 37.
			startCaptionPos += 5;
			e.Graphics.MeasureString(Caption, CaptionFont).ToSize();
			// Rebuilding only on a colour change avoids creating a new GDI brush on every paint.
			if (captionColorBrush.Color != CaptionForeColor)
			{
				captionColorBrush.Dispose();
				captionColorBrush = new System.Drawing.SolidBrush(CaptionForeColor);
			}
		 	drawFormat.Alignment = StringAlignment.Near;
			drawFormat.LineAlignment = StringAlignment.Center;
			// Text box runs from the offset to the right edge and is CaptionHeight tall, with the
			// text left-aligned and vertically centred.
			e.Graphics.DrawString(Caption,CaptionFont,captionColorBrush,new Rectangle(startCaptionPos,startCaptionPosY,this.ClientRectangle.Width - startCaptionPos,CaptionHeight),drawFormat);
			if (BorderStyle == BorderStyle.FixedSingle)
				e.Graphics.DrawLine(borderPen,0,CaptionHeight,this.Width,CaptionHeight); 
		}

		/// <summary>
		/// Center and Zoom place the image inside the ImageWidth by CaptionHeight box; Stretch and
		/// Tile fill the strip down the full client height.
		/// </summary>
		private void OnPaintImage(System.Windows.Forms.PaintEventArgs e)
		{
			switch (ImageLayout)
			{
				case System.Windows.Forms.ImageLayout.Center:
					System.Drawing.Size imageSize = Image.Size;
					System.Drawing.Point center = Center(imageSize);
					e.Graphics.DrawImage(Image,center.X,center.Y,imageSize.Width,imageSize.Height);
					break;
				case System.Windows.Forms.ImageLayout.Stretch:
					// Stretch maps the whole source image onto the strip without keeping its
					// aspect ratio.
					e.Graphics.DrawImage(Image,new Rectangle(0,0,ImageWidth,this.ClientRectangle.Height),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					break;
				case System.Windows.Forms.ImageLayout.Tile:
					// Tiling starts at the control origin, and the brush is disposed when the
					// block ends.
					using (TextureBrush b = new TextureBrush(Image))
					{
						b.WrapMode = WrapMode.Tile;
						e.Graphics.FillRectangle(b,new RectangleF(0, 0,ImageWidth,this.ClientRectangle.Height));
					}
					break;
				case System.Windows.Forms.ImageLayout.Zoom:
					System.Drawing.Size size = AspectRatio();
					System.Drawing.Point center2= Center(size);
					e.Graphics.DrawImage(Image,center2.X,center2.Y,size.Width,size.Height);
					break;
				case System.Windows.Forms.ImageLayout.None:
					// The zoom matrix is applied before drawing and reset afterwards, so the
					// caption drawn next in OnPaint is not scaled.
					ApplyZoom(e);
					e.Graphics.DrawImage(Image,new Rectangle(0,0,Image.Width,Image.Height),0,0,Image.Width,Image.Height,GraphicsUnit.Pixel);
					e.Graphics.ResetTransform();
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Top-left point that centres a size in the ImageWidth by CaptionHeight box; with 32 by 18
		/// and a 16x16 image, integer division gives (8, 1); an image larger than the box gets
		/// negative coordinates.
		/// </summary>
		private System.Drawing.Point Center(Size size)
		{
			int x = (ImageWidth / 2) - (size.Width /2);
			int y = (CaptionHeight /2) - (size.Height/2);
			return new System.Drawing.Point(x,y);
		}
		private System.Drawing.Size AspectRatio()
		{
			float r = 0.0F;
			float w = 0.0F;
			float h =  0.0F;
			int imageWidth = Image.Width;
			int imageHeight = Image.Height;
			// Ratios that fit the image to the box width and height; the smaller is used so it
			// fits both, e.g. box 32x18, image 64x64: w = 0.5, h = 0.28125, r = 0.28125, result
			// 18x18.
			w = ((float)ImageWidth / (float)imageWidth);
			h = ((float)CaptionHeight / (float)imageHeight);
			if (h < w)
			{
				r = h;
				Convert.ToInt16((this.Width - imageWidth * r) / 2f);
			}
			else
			{
				r = w;
				Convert.ToInt16((this.Height - imageHeight * r) / 2f);
			}
			int newWidth = (int)(imageWidth * r);
			int newHeight = (int)(imageHeight * r);
			return new System.Drawing.Size(newWidth,newHeight);
		}
		private void ApplyZoom(System.Windows.Forms.PaintEventArgs e)
		{
			// Uniform scale matrix; Translate prepends by default, so the scroll offset is applied
			// before scaling and dividing by the zoom makes it land in unscaled pixels.
			using (Matrix m = new Matrix(ImageZoom,0,0,ImageZoom,0,0))
			{
				m.Translate(this.AutoScrollPosition.X / ImageZoom, this.AutoScrollPosition.Y / ImageZoom);
				e.Graphics.Transform = m;
			}
			// Interpolation mode is set only on this path, so the other layouts draw with the
			// Graphics default.
			e.Graphics.InterpolationMode = ImageInterpolationMode;
		}
		#endregion
		#endregion
	}

	#region QUAVEFENToolStripItem
	/// <summary>
	/// A control that provides a mechinism for hosting a control inside a ToolStrip control.
	/// The QUAVEFENToolStripItem is a container for a QUAVEFENHeaderitem.
	/// </summary>
	[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
	public class QUAVEFENToolStripItem : System.Windows.Forms.ToolStripControlHost
	{
		#region Locals
		private System.Windows.Forms.FlowLayoutPanel flPanel;
		private QUAVEFENHeaderItem header;
		#endregion
		#region Properties
		/// <summary>
		/// Gets/Sets the Header Item
		/// </summary>
		public QUAVEFENHeaderItem Header
		{
			get
			{
				return header;
			}
			set
			{
				// The old header is removed before the swap; assigning null just empties the
				// panel.
				if (header != null)
					flPanel.Controls.Remove(header);
				header = value;
				if (header != null)
					flPanel.Controls.Add(header);
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructs a new QUAVEFENToolStripItem
		/// </summary>
		public QUAVEFENToolStripItem() : base(new System.Windows.Forms.FlowLayoutPanel())
		{
			// The base constructor hosts a new FlowLayoutPanel, and Control returns that hosted
			// panel, which the next line casts back.
			this.header = new QUAVEFENHeaderItem();
			this.flPanel = (System.Windows.Forms.FlowLayoutPanel) Control;
			// Transparent so the ToolStrip background shows around the header.
			flPanel.BackColor = Color.Transparent;
			flPanel.Controls.Add(header);
		}
		#endregion
	}
	#endregion
}
