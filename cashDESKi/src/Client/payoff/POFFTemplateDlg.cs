/*
 * Amount dialog for a cash payoff. The text box accepts only digits, comma and period, and an
 * optional on-screen keypad appends to it. OK parses the text into Money, while the exact button
 * closes with ExactClick set and Money at zero. ShowHelpInput and PayOffTmp must be set before the
 * form loads, because OnLoad reads them to choose the title, show the keypad or the exact button
 * and place the buttons. Callers read Money and ExactClick after a DialogResult of OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client.payoff
{
	/// <summary>
	/// Betrag der Kassenabrechnung eingeben: gezählter Kassenbestand (IST) einer Teilabrechnung (PayOffTmp) oder der
	/// Abrechnung zum Abschluss; dort übernimmt "passend" den offenen Betrag (ExactClick). ShowHelpInput zeigt einen
	/// Ziffernblock als Eingabehilfe.
	/// </summary>
	public class POFFTemplateDlg : Form
	{
		private readonly Label laAmount = new Label();
		private readonly TextBox txtAmount = new TextBox();
		private readonly Label laValuta = new Label();
		private readonly Panel paKeys = new Panel();
		private readonly Button bnExact = new Button();
		private readonly Button bnOk = new Button();
		private readonly Button bnCancel = new Button();

		public bool ShowHelpInput { get; set; }
		public bool PayOffTmp { get; set; }
		public float Money { get; private set; }
		public bool ExactClick { get; private set; }

		public static POFFTemplateDlg GetPayOffDlg()
		{
			return new POFFTemplateDlg();
		}

		public POFFTemplateDlg()
		{
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			laAmount.Text = LanMgr.Text(LanMgr.Section.Label, 89);
			laAmount.SetBounds(12, 15, 110, 20);
			txtAmount.Name = "txtAmount";
			txtAmount.SetBounds(125, 12, 120, 22);
			txtAmount.TextAlign = HorizontalAlignment.Right;
			// Keys other than digits, comma, period and control keys such as Backspace are
			// swallowed by setting Handled.
			txtAmount.KeyPress += (s, e) => e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.');
			laValuta.Text = ValutaMgr.Instance != null ? ValutaMgr.Instance.Sign : "";
			laValuta.SetBounds(250, 15, 40, 20);
			paKeys.SetBounds(125, 42, 120, 160);
			string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ",", "C" };
			for (int i = 0; i < keys.Length; i++)
			{
				Button key = new Button();
				key.Text = keys[i];
				// Twelve keys fill a 3-by-4 grid of 40-pixel cells. For example, index 10 (the
				// comma) lands at column 10 % 3 = 1 and row 10 / 3 = 3, which is position 40, 120.
				key.SetBounds(40 * (i % 3), 40 * (i / 3), 38, 38);
				key.Click += (s, e) =>
				{
					string k = ((Button)s).Text;
					// C clears the field; every other key appends its text.
					txtAmount.Text = k == "C" ? "" : txtAmount.Text + k;
				};
				paKeys.Controls.Add(key);
			}
			bnExact.Text = LanMgr.Text(LanMgr.Section.Label, 214);
			// Money is set to 0 here, so callers must test ExactClick to tell this case from an
			// entered zero.
			bnExact.Click += (s, e) => { ExactClick = true; Money = 0f; DialogResult = DialogResult.OK; };
			bnOk.Name = "bnOk";
			bnOk.Text = LanMgr.Text(LanMgr.Section.Button, 6);
			bnOk.Click += (s, e) => { if (Accept()) DialogResult = DialogResult.OK; };
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
			bnCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = bnOk;
			CancelButton = bnCancel;
			Controls.AddRange(new Control[] { laAmount, txtAmount, laValuta, paKeys, bnExact, bnOk, bnCancel });
		}

		protected override void OnLoad(EventArgs e)
		{
			Text = LanMgr.Text(LanMgr.Section.Title, PayOffTmp ? 31 : 30);
			paKeys.Visible = ShowHelpInput;
			bnExact.Visible = !PayOffTmp;
			// The keypad starts at 42 and is 160 high, so with it the buttons go to 210; without
			// it they go to 46. The client height is top plus 36, which gives 246 or 82.
			int top = ShowHelpInput ? 210 : 46;
			bnExact.SetBounds(12, top, 90, 26);
			bnOk.SetBounds(125, top, 80, 26);
			bnCancel.SetBounds(210, top, 80, 26);
			ClientSize = new Size(300, top + 36);
			base.OnLoad(e);
		}

		/// <summary>Übernimmt den eingegebenen Betrag (Komma oder Punkt als Dezimaltrenner).</summary>
		public bool Accept()
		{
			float money;
			// Periods become commas and the text is parsed with German number format, so "12.5"
			// and "12,5" both give 12.5. Empty text, other unparsable text and negative values
			// fail with a message naming the amount label.
			if (!float.TryParse(txtAmount.Text.Replace('.', ','), NumberStyles.Number, CultureInfo.GetCultureInfo("de-DE"), out money) || money < 0f)
			{
				MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laAmount.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			Money = money;
			// A successful parse clears ExactClick, so it is true only when the exact button
			// closed the dialog.
			ExactClick = false;
			return true;
		}
	}
}
