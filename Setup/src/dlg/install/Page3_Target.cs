/*
 * Lets the user type or browse for the installation folder, starting from fmMain.InstallPath. The
 * trimmed text goes back to fmMain only on Next, which then shows the install type page. Back
 * returns to the license page without keeping the edited path.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg.install
{
	/// <summary>Zielordner wählen.</summary>
	public class Page3_Target : SetupPage
	{
		readonly TextBox tbPath = new TextBox();
		readonly Button bnBrowse = new Button();

		public Page3_Target(fmMain setupDlg)
			: base(setupDlg)
		{
			tbPath.SetBounds(0, 10, 344, 20);
			tbPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbPath.Text = setupDlg.InstallPath;
			// Next stays enabled only while the trimmed path is non-empty. The handler is attached
			// after the initial text is set, so it first runs on the user's own edit or on a
			// browse result.
			tbPath.TextChanged += delegate { bnNext.Enabled = tbPath.Text.Trim().Length > 0; };
			bnBrowse.SetBounds(244, 40, 100, 23);
			bnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			bnBrowse.Click += bnBrowse_Click;
			Controls.Add(tbPath);
			Controls.Add(bnBrowse);
			SetText();
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 9);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 10);
			bnBrowse.Text = LanMgr.Text(LanMgr.Section.Button, 11);
		}

		void bnBrowse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				dlg.SelectedPath = tbPath.Text;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					tbPath.Text = dlg.SelectedPath;
			}
		}

		public override void NextClick()
		{
			// The value is trimmed because the enable check above also ignored leading and
			// trailing blanks.
			setupDlg.InstallPath = tbPath.Text.Trim();
			logger.Info("Zielordner " + setupDlg.InstallPath);
			setupDlg.CurrentPage = new Page4_Type(setupDlg);
		}

		public override void BackClick()
		{
			setupDlg.CurrentPage = new Page2_License(setupDlg);
		}
	}
}
