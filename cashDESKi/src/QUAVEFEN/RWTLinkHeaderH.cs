/*
 * Shows a tile with an image painted at the left and three auto-sized link labels to its right:
 * one bold caption and two indented descriptions. Each LinkLabel's click is passed on through its
 * own event, with the tile as sender. The links' x position follows HeaderImageWidth, so changing
 * the width lays them out again. The image is drawn in OnPaint at its own size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Link tile: image on the left (HeaderImageWidth wide, placed by HeaderImagePadding), a caption
	/// link and two description links beside it; each link raises its own click event.
	/// </summary>
	public class RWTLinkHeaderH : QUAVEFENPanel
	{
		private Image _headerImage;
		private int _headerImageWidth = 71;
		private Padding _headerImagePadding = new Padding(10, 20, 0, 0);

		public LinkLabel HeaderCaption;
		public LinkLabel HeaderDescription1;
		public LinkLabel HeaderDescription2;

		public event EventHandler HeaderCaptionClick;
		public event EventHandler HeaderDescription1Click;
		public event EventHandler HeaderDescription2Click;

		#region Properties
		[Category("QUAVEFEN")]
		public Image HeaderImage
		{
			get{return _headerImage;}
			set{_headerImage=value; Invalidate();}
		}

		[Category("QUAVEFEN")]
		[Description("Breite des Bildbereichs links")]
		public int HeaderImageWidth
		{
			get{return _headerImageWidth;}
			// Only this setter moves the links; changing HeaderImagePadding moves the image alone.
			set{_headerImageWidth=value; LayoutLinks(); Invalidate();}
		}

		[Category("QUAVEFEN")]
		[Description("Abstand des Bildes im Bildbereich")]
		public Padding HeaderImagePadding
		{
			get{return _headerImagePadding;}
			set{_headerImagePadding=value; Invalidate();}
		}
		#endregion

		public RWTLinkHeaderH()
		{
			// The caption gets its own bold font, while the descriptions take the panel's Font as
			// it is at construction time.
			HeaderCaption = CreateLink(new Font("Microsoft Sans Serif", 10F, FontStyle.Bold));
			HeaderDescription1 = CreateLink(Font);
			HeaderDescription2 = CreateLink(Font);
			// Subscribers get the tile, not the LinkLabel, as sender; the null check skips the
			// call when there is no subscriber.
			HeaderCaption.LinkClicked += delegate { if (HeaderCaptionClick != null) HeaderCaptionClick(this, EventArgs.Empty); };
			HeaderDescription1.LinkClicked += delegate { if (HeaderDescription1Click != null) HeaderDescription1Click(this, EventArgs.Empty); };
			HeaderDescription2.LinkClicked += delegate { if (HeaderDescription2Click != null) HeaderDescription2Click(this, EventArgs.Empty); };
			Size = new Size(260, 80);
			LayoutLinks();
		}

		private LinkLabel CreateLink(Font font)
		{
			LinkLabel link = new LinkLabel();
			link.AutoSize = true;
			link.BackColor = Color.Transparent;
			link.Font = font;
			link.Text = "";
			Controls.Add(link);
			return link;
		}

		private void LayoutLinks()
		{
			// With the default width of 71 the caption starts at x 76 and the descriptions,
			// indented by 10, start at x 86.
			int x = HeaderImageWidth + 5;
			HeaderCaption.Location = new Point(x, 8);
			HeaderDescription1.Location = new Point(x + 10, 34);
			HeaderDescription2.Location = new Point(x + 10, 54);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (HeaderImage != null)
			{
				// Only the Left and Top of the padding are used, and the image keeps its own pixel
				// size without being scaled to HeaderImageWidth.
				e.Graphics.DrawImage(HeaderImage, HeaderImagePadding.Left, HeaderImagePadding.Top, HeaderImage.Width, HeaderImage.Height);
			}
		}
	}
}
