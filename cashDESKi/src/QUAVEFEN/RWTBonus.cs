/*
 * Lays out a voucher card 458 by 236 pixels whose public parts the caller fills. A header is
 * docked at the top, with customer and end-date labels under it. A signature block and an EAN-13
 * code are anchored to the bottom corners, and a small right-aligned licence line sits at the
 * foot. All children are transparent so the panel's background shows through, and the anchors keep
 * the bottom parts at the lower edge when the card is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Voucher / discount / special card: header (caption and text lines), customer, end date,
	/// signature (name, text, image), licence line and the EAN-13 code, on the panel's background.
	/// </summary>
	public class RWTBonus : QUAVEFENPanel
	{
		public QUAVEFENHeader Header;
		public QUAVEFENHeader Signature;
		public Label Customer;
		public Label EndDate;
		public Label License;
		public RWTEan13 EAN;

		public RWTBonus()
		{
			SuspendLayout();
			Size = new Size(458, 236);

			Header = new QUAVEFENHeader();
			Header.BackColor = Color.Transparent;
			Header.Caption = "";
			Header.Description = "";
			Header.CaptionFont = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
			Header.Dock = DockStyle.Top;
			Header.Height = 90;

			// Both labels start just below the 90-pixel header, 23 pixels apart.
			Customer = CreateLabel(new Point(10, 95), new Size(438, 20), ContentAlignment.MiddleLeft);
			EndDate = CreateLabel(new Point(10, 118), new Size(438, 20), ContentAlignment.MiddleLeft);

			Signature = new QUAVEFENHeader();
			Signature.BackColor = Color.Transparent;
			Signature.Caption = "";
			Signature.Description = "";
			Signature.ImageWidth = 60;
			Signature.ImageLayout = ImageLayout.Zoom;
			Signature.Location = new Point(5, 145);
			Signature.Size = new Size(300, 60);
			Signature.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;

			EAN = new RWTEan13();
			EAN.BackColor = Color.Transparent;
			// The code shows FullEAN as given, so the caller supplies all 13 digits.
			EAN.UseFullEAN = true;
			EAN.Location = new Point(335, 160);
			EAN.Size = new Size(113, 45);
			EAN.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;

			License = CreateLabel(new Point(10, 210), new Size(438, 20), ContentAlignment.MiddleRight);
			License.Font = new Font("Microsoft Sans Serif", 7F);
			// Replaces the top anchor set by CreateLabel so the licence line follows the bottom
			// edge.
			License.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;

			Controls.Add(Header);
			Controls.Add(Signature);
			Controls.Add(EAN);
			ResumeLayout(false);
		}

		private Label CreateLabel(Point location, Size size, ContentAlignment align)
		{
			Label label = new Label();
			label.BackColor = Color.Transparent;
			label.Location = location;
			label.Size = size;
			label.TextAlign = align;
			label.Text = "";
			label.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			// Each label is added to Controls here, which is why the constructor itself adds only
			// the header, the signature and the code.
			Controls.Add(label);
			return label;
		}
	}
}
