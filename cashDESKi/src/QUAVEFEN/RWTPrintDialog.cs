using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Base of the print dialogs: printDocument, a print button (printer dialog, then print) and
	/// drawing helpers for the pages. Each Print* method draws at the top of FreeArea and moves
	/// FreeArea's top below what it drew; the subclass's PrintPage handler sets FreeArea first.
	/// </summary>
	public class RWTPrintDialog : Form
	{
		protected PrintDocument printDocument;
		protected Button bnPrint;
		protected Image nullImage = new Bitmap(16, 16);
		protected int currentPage = 1;
		protected int maxPage = 1;

		public Rectangle FreeArea { get; set; }

		public RWTPrintDialog()
		{
			printDocument = new PrintDocument();
			bnPrint = new Button();
			SuspendLayout();
			bnPrint.Name = "bnPrint";
			bnPrint.Size = new Size(100, 32);
			bnPrint.Text = LanMgr.Text(LanMgr.Section.Button, 18);
			bnPrint.Click += new EventHandler(bnPrint_Click);
			Controls.Add(bnPrint);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "RWTPrintDialog";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
		}

		/// <summary>Shows the printer dialog, then prints printDocument from page 1.</summary>
		protected virtual void bnPrint_Click(object sender, EventArgs e)
		{
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = printDocument;
				dlg.UseEXDialog = true;
				if (dlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
			}
			currentPage = 1;
			// the preview leaves its own controller on the document; printing needs the standard one
			printDocument.PrintController = new StandardPrintController();
			printing = true;
			try
			{
				printDocument.Print();
			}
			finally
			{
				printing = false;
			}
		}

		/// <summary>Text is drawn unclipped: the printer's Graphics measures differently from the boxes.</summary>
		internal static readonly StringFormat noClip = new StringFormat(StringFormatFlags.NoClip);

		/// <summary>
		/// Mono's printer Graphics (not the preview) places and sizes text in points on a page measured
		/// in 1/100 inch, 100/72 too large; printed text is drawn scaled back by 72/100.
		/// </summary>
		private static bool printing;

		/// <summary>Draws text of a page, scaled back while printing (also for controls drawn onto a page).</summary>
		internal static void DrawText(Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format)
		{
			if (!printing || Type.GetType("Mono.Runtime") == null)
			{
				g.DrawString(text, font, brush, rect, format);
				return;
			}
			System.Drawing.Drawing2D.GraphicsState state = g.Save();
			g.ScaleTransform(0.72f, 0.72f);
			g.DrawString(text, font, brush, rect, format);
			g.Restore(state);
		}

		private void Consume(int height)
		{
			Rectangle r = FreeArea;
			FreeArea = new Rectangle(r.Left, r.Top + height, r.Width, Math.Max(0, r.Height - height));
		}

		/// <summary>Image, bold caption and description at the top of FreeArea.</summary>
		public void PrintHeader(Graphics g, Brush brush, Image image, string caption, string description)
		{
			Rectangle r = FreeArea;
			int x = r.Left, height = 0;
			if (image != null)
			{
				g.DrawImage(image, r.Left, r.Top, image.Width, image.Height);
				x += image.Width + 10;
				height = image.Height;
			}
			using (Font captionFont = new Font(Font.FontFamily, 14F, FontStyle.Bold))
			using (Font descFont = new Font(Font.FontFamily, 10F))
			{
				SizeF cs = g.MeasureString(caption ?? "", captionFont, r.Right - x);
				DrawText(g, caption ?? "", captionFont, brush, new RectangleF(x, r.Top, r.Right - x, cs.Height), noClip);
				SizeF ds = g.MeasureString(description ?? "", descFont, r.Right - x);
				DrawText(g, description ?? "", descFont, brush, new RectangleF(x, r.Top + cs.Height, r.Right - x, ds.Height), noClip);
				height = Math.Max(height, (int)(cs.Height + ds.Height));
			}
			Consume(height + 5);
		}

		/// <summary>A full-width line: under the header (top) or at the foot of the page.</summary>
		public void PrintLine(bool top, Graphics g, Pen pen)
		{
			Rectangle r = FreeArea;
			if (top)
			{
				g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
				Consume(5);
			}
			else
			{
				g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
				FreeArea = new Rectangle(r.Left, r.Top, r.Width, Math.Max(0, r.Height - 5));
			}
		}

		/// <summary>
		/// One report line: number, caption (bold with ReportObj.FLAG_CAPTION_FONT) and the value
		/// right-aligned; FLAG_U / FLAG_U2 underline the value once / twice, FLAG_COMPLETE draws a
		/// line over the full width.
		/// </summary>
		public void PrintItem(Graphics g, Brush brush, Pen pen, string idNo, string caption, string value, int flag)
		{
			Rectangle r = FreeArea;
			using (Font font = new Font(Font, (flag & ReportObj.FLAG_CAPTION_FONT) != 0 ? FontStyle.Bold : FontStyle.Regular))
			using (StringFormat right = new StringFormat(StringFormatFlags.NoClip))
			{
				right.Alignment = StringAlignment.Far;
				int h = (int)g.MeasureString("0", font).Height;
				int idWidth = r.Width / 6, valueWidth = r.Width / 3;
				DrawText(g, idNo ?? "", font, brush, new RectangleF(r.Left, r.Top, idWidth, h), noClip);
				DrawText(g, caption ?? "", font, brush, new RectangleF(r.Left + idWidth, r.Top, r.Width - idWidth - valueWidth, h), noClip);
				// a line without caption is a gap, as on the receipt printer
				DrawText(g, string.IsNullOrEmpty(caption) ? "" : value ?? "", font, brush, new RectangleF(r.Right - valueWidth, r.Top, valueWidth, h), right);
				int y = r.Top + h;
				if ((flag & (ReportObj.FLAG_U | ReportObj.FLAG_U2)) != 0)
				{
					g.DrawLine(pen, r.Right - valueWidth / 2, y, r.Right, y);
				}
				if ((flag & ReportObj.FLAG_U2) != 0)
				{
					g.DrawLine(pen, r.Right - valueWidth / 2, y + 3, r.Right, y + 3);
				}
				if ((flag & ReportObj.FLAG_COMPLETE) != 0)
				{
					g.DrawLine(pen, r.Left, y, r.Right, y);
				}
				Consume(h + 4);
			}
		}

		/// <summary>One line of six equal columns (bold with ReportObj.FLAG_CAPTION_FONT).</summary>
		public void PrintItem(Graphics g, Brush brush, Pen pen, string s1, string s2, string s3, string s4, string s5, string s6, int flag)
		{
			Rectangle r = FreeArea;
			using (Font font = new Font(Font, (flag & ReportObj.FLAG_CAPTION_FONT) != 0 ? FontStyle.Bold : FontStyle.Regular))
			{
				int h = (int)g.MeasureString("0", font).Height;
				int w = r.Width / 6;
				string[] cols = { s1, s2, s3, s4, s5, s6 };
				for (int i = 0; i < cols.Length; i++)
				{
					DrawText(g, cols[i] ?? "", font, brush, new RectangleF(r.Left + i * w, r.Top, w, h), noClip);
				}
				if ((flag & (ReportObj.FLAG_U | ReportObj.FLAG_COMPLETE)) != 0)
				{
					g.DrawLine(pen, r.Left, r.Top + h, r.Right, r.Top + h);
				}
				Consume(h + 4);
			}
		}

		/// <summary>Draws the control as it looks on screen, shrunk to FreeArea's width if wider.</summary>
		public void PrintControl(Graphics g, Control control)
		{
			if (control.Width <= 0 || control.Height <= 0)
			{
				return;
			}
			using (Bitmap bmp = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
				Rectangle r = FreeArea;
				float scale = Math.Min(1f, r.Width / (float)control.Width);
				int w = (int)(control.Width * scale), h = (int)(control.Height * scale);
				g.DrawImage(bmp, new Rectangle(r.Left, r.Top, w, h));
				Consume(h + 5);
			}
		}
	}
}
