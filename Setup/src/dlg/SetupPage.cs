/*
 * Base class for the wizard pages. It builds Back, Next and Cancel in the lower right and takes
 * fmMain and its logger. Each button click is routed to the virtual BackClick or NextClick, which
 * derived pages override to set fmMain.CurrentPage. Cancel asks for confirmation before it closes
 * the dialog.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg
{
	/// <summary>
	/// Basis der Assistentenseiten, die fmMain in paMain zeigt: Zurück / Weiter / Abbrechen unten rechts.
	/// </summary>
	public class SetupPage : UserControl
	{
		protected fmMain setupDlg;
		protected log4net.ILog logger;
		protected Button bnBack;
		protected Button bnNext;
		protected Button bnCancel;

		/// <summary>
		/// Parameterless constructor for the Windows Forms designer; here setupDlg and logger stay
		/// null and the buttons get no text.
		/// </summary>
		public SetupPage()
		{
			InitializeComponent();
		}

		public SetupPage(fmMain setupDlg)
			: this()
		{
			this.setupDlg = setupDlg;
			this.logger = setupDlg.logger;
			SetButtonText();
		}

		void SetButtonText()
		{
			bnBack.Text = LanMgr.Text(LanMgr.Section.Button, 9);
			bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 10);
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
		}

		/// <summary>
		/// Derived pages call this first and then set their own caption and texts, so button texts
		/// are refreshed together with them.
		/// </summary>
		public virtual void SetText()
		{
			SetButtonText();
		}

		public virtual void NextClick()
		{
		}

		public virtual void BackClick()
		{
		}

		void bnNext_Click(object sender, EventArgs e)
		{
			NextClick();
		}

		void bnBack_Click(object sender, EventArgs e)
		{
			BackClick();
		}

		void bnCancel_Click(object sender, EventArgs e)
		{
			// The dialog closes only after a Yes answer; No leaves the current page as it was.
			if (MessageBox.Show(LanMgr.Text(LanMgr.Section.Setup, 11), LanMgr.Text(LanMgr.Section.Title, 4),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				logger.Info("Setup abgebrochen");
				setupDlg.Close();
			}
		}

		void InitializeComponent()
		{
			this.bnBack = new System.Windows.Forms.Button();
			this.bnNext = new System.Windows.Forms.Button();
			this.bnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bnBack
			// 
			this.bnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnBack.Location = new System.Drawing.Point(92, 195);
			this.bnBack.Name = "bnBack";
			this.bnBack.Size = new System.Drawing.Size(80, 23);
			this.bnBack.Click += new System.EventHandler(this.bnBack_Click);
			// 
			// bnNext
			// 
			this.bnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnNext.Location = new System.Drawing.Point(178, 195);
			this.bnNext.Name = "bnNext";
			this.bnNext.Size = new System.Drawing.Size(80, 23);
			this.bnNext.Click += new System.EventHandler(this.bnNext_Click);
			// 
			// bnCancel
			// 
			this.bnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnCancel.Location = new System.Drawing.Point(264, 195);
			this.bnCancel.Name = "bnCancel";
			this.bnCancel.Size = new System.Drawing.Size(80, 23);
			this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
			// 
			// SetupPage
			// 
			this.Controls.Add(this.bnBack);
			this.Controls.Add(this.bnNext);
			this.Controls.Add(this.bnCancel);
			this.Name = "SetupPage";
			this.Size = new System.Drawing.Size(344, 218);
			this.ResumeLayout(false);
		}
	}
}
