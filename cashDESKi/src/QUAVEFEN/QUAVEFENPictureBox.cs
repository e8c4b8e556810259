using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace cashDESKi.QUAVEFEN
{

public class QUAVEFENPictureBox : ScrollableControl, ISupportInitialize
{
	
	// The image to display or null if none
	protected Image m_Image;

	// The zoom factor, 1 being normal scale 100% and 0.5 being 50% zoom
	protected float m_Zoom = 1.0f;
	
	// The image interpolation mode when zooming
	protected System.Drawing.Drawing2D.InterpolationMode m_InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

	// The focus color of the focus selection rectangle
	protected System.Drawing.Color m_FocusColor = System.Drawing.Color.White;

	// Default constructor
	public QUAVEFENPictureBox()
	{
		DoubleBuffered = true;
		//It must set the AutoScroll property to True to view the scrolling ability.
		AutoScroll = true;
		// Need to be selectable for the focus rectangle
		SetStyle(ControlStyles.Selectable, true);
		// Need to be able to access it with the TAB key
		TabStop = true;
	}

	[Description("The interpolation mode used to smooth the drawing"),// Appears in HelpText
	 Category("Appearance")]							// Where is the property displayed into the VisualStudio IDE
	public InterpolationMode InterpolationMode
	{
		get { return m_InterpolationMode; }
		set { m_InterpolationMode = value; }
	}

	[Category("Appearance"),// Where is the property displayed into the VisualStudio IDE
	Description("The image to be displayed")]// Appears in HelpText
	public Image Image
	{
		get { return m_Image; }
		
		set {
			m_Image = value;
			UpdateScaleFactor();
			Invalidate();
		}
	}

	[Category("Appearance"),// Where is the property displayed into the VisualStudio IDE
	Description("The color of the focus rectangle if focused")]// Appears in HelpText
	public Color FocusColor
	{
		get { return m_FocusColor; }
		set { m_FocusColor = value; }
	}

	[Category("Appearance"),// Where is the property displayed into the VisualStudio IDE
	Description("The zoom factor. Less than 1 to reduce, more than 1 to magnify")]// Appears in HelpText
	public float Zoom
	{
		get { return m_Zoom; }
		set { 
			if ( value < 0 || value < 0.00001f )
				value = 0.00001f;
			m_Zoom = value;
			
			UpdateScaleFactor();
			Invalidate();
		}
	}
	
	// Override the background image so that it reads and writes the image field
	public override System.Drawing.Image BackgroundImage
	{
		get {
			return m_Image;
		}
		set {
			m_Image = value;
			Invalidate();
		}
	}

	protected void UpdateScaleFactor()
	{
		if ( m_Image == null)
		{
		    AutoScrollMinSize = Size.Empty;
		    return;
    	}
		// Sets the auto scroll size so that it correctly follows the new transformation
		AutoScrollMinSize = new Size((int)(m_Image.Width * m_Zoom + 0.5f), (int)(m_Image.Height * Zoom + 0.5f));
	}

	// Override the OnPaintBackground method, so that no background will be drawn
	protected override void OnPaintBackground(PaintEventArgs e)
	{
	}

	// Override MouseDown method to set the focus to the control when get cliked
	protected override void OnMouseDown(MouseEventArgs args)
	{
		base.OnMouseDown(args);
    	Focus();
	}

	// Override KeyPress method to process the enter key and trigger a click event on the control
	// without the need to override the OnKeyDown or OnKeyPress and the other event management stuff
	protected override void OnKeyPress(KeyPressEventArgs args)
	{
		if (args.KeyChar == 13)
			OnClick(EventArgs.Empty);
		else
			base.OnKeyPress(args);
	}

	// Override OnEnter to redraws the control when gets focus to draw a focus rectangle
	protected override void OnEnter(EventArgs args)
	{
		base.OnEnter(args);
		Invalidate();
	}

	// Override OnLeave to redraws the control when loses focus to undraw a focus rectangle
	protected override void OnLeave(EventArgs e)
	{
		base.OnLeave(e);
		Invalidate();
	}

	// This method draws the image according to the background image layout
	protected override void OnPaint(PaintEventArgs e)
	{
		Graphics grfx = e.Graphics;
		if ( m_Image == null ) 
		{
			OnPaintBackground(e);
			return;
		}
		switch (BackgroundImageLayout)
		{
			case ImageLayout.Center:
				Size size = m_Image.Size;
				Point point = Center(size);
				grfx.DrawImage( m_Image, point.X, point.Y, size.Width, size.Height);
			break;
			
			case ImageLayout.Stretch:
				grfx.DrawImage( m_Image, new Rectangle(0, 0, ClientRectangle.Width, ClientRectangle.Height),
	              				 0, 0, m_Image.Width, m_Image.Height, GraphicsUnit.Pixel);
			break;

			// Render the image as a repeating pattern
			case ImageLayout.Tile:
				TextureBrush brush = new TextureBrush(m_Image);
				brush.WrapMode = WrapMode.Tile;
				grfx.FillRectangle( brush, new RectangleF(0, 0, ClientRectangle.Width, ClientRectangle.Height));
				brush.Dispose();
			break;

			// Scale the image to fit the control, keeping its aspect ratio, and center it
			case ImageLayout.Zoom:
				Size aspectRatio = AspectRatio();
				Point position = Center(aspectRatio);
				grfx.DrawImage( m_Image, position.X, position.Y, aspectRatio.Width, aspectRatio.Height);
			break;

			// normal operation without automatic resizing of the image to the picturebox size
			case ImageLayout.None:
				ApplyZoom(e);
				grfx.DrawImage( m_Image, new Rectangle(0, 0, m_Image.Width, m_Image.Height),
              						 0, 0, m_Image.Width, m_Image.Height, GraphicsUnit.Pixel);
			break;
		}
		
		base.OnPaint(e);

		if ( Focused && CanFocus)
		{
			grfx.ResetTransform();
			DrawFocusRectangle(grfx);
		}
	}

	// Draws the focus rectangle within the control
	private void DrawFocusRectangle(Graphics g)
	{
		Brush b = new SolidBrush(m_FocusColor);
		Pen p = new Pen(b, g.DpiX / 12);
		g.DrawRectangle( p, ClientRectangle);
		p.Dispose();
		b.Dispose();
	}

	// calculates the centered position of a drawn background
	private Point Center(Size size)
	{
		int x,y;
		x = ClientRectangle.Width / 2 - size.Width / 2;
		y = ClientRectangle.Height / 2 - size.Height / 2;
		return new Point(x, y);
	}

	// Calculates the optimal size of the background image to fit the control's size
	private Size AspectRatio()
	{
		float scale		= 0;
		float scaleX = 0;
		float scaleY = 0;
		
		int bmWidth   	= m_Image.Width;
		int bmHight  	= m_Image.Height;
		
		scaleX = (float) Width / (float) bmWidth;
		scaleY = (float) Height / (float) bmHight;
	
		if ( scaleY < scaleX ) 
		{
		     scale = scaleY;
		}
		else 
		{
		    scale = scaleX; 
		}
		
		int width = (int)((float)bmWidth * scale);
		int height = (int)((float)bmHight * scale);

		return new Size(width,height);
	}

	// Sets the zoom transformation, follows the scrolling position and sets the interpolation mode
	private void ApplyZoom(PaintEventArgs e)
	{
		Matrix m	= new Matrix(m_Zoom, 0, 0, m_Zoom, 0.0f, 0.0f);
		
		// Translate the zoom factor to the scrolling position
    	m.Translate(AutoScrollPosition.X / m_Zoom, AutoScrollPosition.Y / Zoom);
    	// Set the matrix and interpolation quality
    	e.Graphics.Transform = m;
    	m.Dispose();
    	e.Graphics.InterpolationMode = m_InterpolationMode;
	}

	// Signals the beginning of the initialization and no effect on this implementation
	public void BeginInit()
    {
    }

	// Signals the end of the initialization and no effect on this implementation
    public void EndInit()
    {
    }
}
}
