/*
 * Shows five flat report buttons in a flow panel, replaces their designer captions with localized
 * texts, and opens the matching report dialog modally for the branch selected on mainCtrl. The
 * report-menu right is checked twice. On Load it enables or disables all five buttons together.
 * Each click checks it again, together with a selected branch, before building its dialog. The
 * host must assign mainCtrl before any button is clicked, because every click handler reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using brameTix.dlg.report;
using cashDESKi;
using cashDESKlan;

namespace brameTix
{
	/// <summary>
	/// Turns five buttons into launchers for report dialogs, each bound to the branch that mainCtrl
	/// holds at click time. The constructor builds the layout and then swaps in localized captions,
	/// and Load gates the buttons on one rights check. A click repeats that check and, if a branch
	/// is selected, builds the dialog with that branch, blocks on ShowDialog and disposes the
	/// dialog once it closes. No state passes between clicks: each dialog is new and lives only for
	/// its own click.
	/// </summary>
	public class ReportControl : UserControl
	{
		/// <summary>
		/// Assigned by the host; every click handler reads SelectedFiliale from it.
		/// </summary>
		public MainControl mainCtrl;

		/// <summary>
		/// Cached once in the constructor, so later rights checks read its current User.
		/// </summary>
		private BrameTixApplication App;

		private System.ComponentModel.IContainer components;

		private ToolTip toolTipView;

		private FlowLayoutPanel fpaFavorite;

		private Button bnQuickReport;

		private Button bnSalesReport;

		private Button bnProductReport;

		private Button bnProductBackReport;

		private Button bnCashReport;

		public ReportControl()
		{
			// A direct cast, so it throws if the global application object is not an
			// BrameTixApplication.
			App = (BrameTixApplication)(cashDESKi.Application.App);
			InitializeComponent();
			// Must run after InitializeComponent, which creates the buttons whose #-marked
			// placeholder captions are overwritten here.
			SetText();
		}

		private void ReportControl_Load(object sender, System.EventArgs e)
		{
			// Runs before the rights check and tolerates mainCtrl still being null at Load time.
			LoadEntry();
			// Without an application or user, the buttons keep their designer default, which is
			// enabled.
			if (App != null && App.User != null)
			{
				// Chained assignment gives all five buttons the one result of a single rights
				// check.
				bnProductReport.Enabled =
				bnProductBackReport.Enabled =
				bnCashReport.Enabled =
				bnQuickReport.Enabled =
				bnSalesReport.Enabled = App.User.IsFunctionAllowed(10301);
			}
		}

		/// <summary>
		/// Public, so the host can call it again to overwrite the current captions.
		/// </summary>
		public void SetText()
		{
			// Each button reads its own numeric key in the Label section.
			bnQuickReport.Text = LanMgr.Text(LanMgr.Section.Label, 117);
			bnSalesReport.Text = LanMgr.Text(LanMgr.Section.Label, 151);
			bnProductReport.Text = LanMgr.Text(LanMgr.Section.Label, 152);
			bnProductBackReport.Text = LanMgr.Text(LanMgr.Section.Label, 172);
			bnCashReport.Text = LanMgr.Text(LanMgr.Section.Label, 225);
		}

		private void bnQuickReport_Click(object sender, System.EventArgs e)
		{
			// The && short-circuits, so rights are queried only when a branch is selected; if
			// either test fails the click does nothing and shows no message.
			if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301)) 
			{
				QuickReportDlg cl = new QuickReportDlg(mainCtrl.SelectedFiliale);
				cl.ShowDialog(); 
				// A form shown with ShowDialog is not disposed when it closes, so it is released
				// here after ShowDialog returns.
				cl.Dispose();
			}
		}

		private void bnSalesReport_Click(object sender, System.EventArgs e)
		{
			if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301))
			{
				// Only the sales dialog receives an extra flag, here true.
				SalesReportDlg cl = new SalesReportDlg(mainCtrl.SelectedFiliale, true);
				cl.ShowDialog();
				cl.Dispose();
			}
		}

		private void bnProductReport_Click(object sender, System.EventArgs e)
		{
			if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301))
			{
				ProductReportDlg cl = new ProductReportDlg(mainCtrl.SelectedFiliale);
				cl.ShowDialog();
				cl.Dispose();
			}
		}

		private void bnProductBackReport_Click(object sender, System.EventArgs e)
		{
			if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301))
			{
				ProductBackReportDlg cl = new ProductBackReportDlg(mainCtrl.SelectedFiliale);
				cl.ShowDialog();
				cl.Dispose();
			}
		}

		private void bnCashReport_Click(object sender, System.EventArgs e)
		{
			if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301))
			{
				KassenReportDlg cl = new KassenReportDlg(mainCtrl.SelectedFiliale);
				cl.ShowDialog();
				cl.Dispose();
			}
		}

		public void LoadEntry()
		{
			// This guard is what lets Load run before the host assigns mainCtrl.
			if (mainCtrl != null)
			{
				var filiale = mainCtrl.SelectedFiliale;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns the tooltip, so disposing it releases that too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whether or not disposing is true, so the base class always tears down the
			// control itself.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(brameTix.ReportControl));
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.fpaFavorite = new System.Windows.Forms.FlowLayoutPanel();
            this.bnQuickReport = new System.Windows.Forms.Button();
            this.bnSalesReport = new System.Windows.Forms.Button();
            this.bnProductReport = new System.Windows.Forms.Button();
            this.bnProductBackReport = new System.Windows.Forms.Button();
            this.bnCashReport = new System.Windows.Forms.Button();
            this.fpaFavorite.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpaFavorite
            // 
            this.fpaFavorite.AutoScroll = true;
            this.fpaFavorite.AutoSize = true;
            this.fpaFavorite.BackColor = System.Drawing.Color.White;
            this.fpaFavorite.Controls.Add(this.bnQuickReport);
            this.fpaFavorite.Controls.Add(this.bnSalesReport);
            this.fpaFavorite.Controls.Add(this.bnProductReport);
            this.fpaFavorite.Controls.Add(this.bnProductBackReport);
            this.fpaFavorite.Controls.Add(this.bnCashReport);
            this.fpaFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpaFavorite.Location = new System.Drawing.Point(0, 0);
            this.fpaFavorite.Name = "fpaFavorite";
            this.fpaFavorite.Size = new System.Drawing.Size(740, 540);
            this.fpaFavorite.TabIndex = 5;
            // 
            // bnQuickReport
            // 
            this.bnQuickReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnQuickReport.FlatAppearance.BorderSize = 0;
            this.bnQuickReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnQuickReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnQuickReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnQuickReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnQuickReport.Image = ((System.Drawing.Image)(resources.GetObject("bnQuickReport.Image")));
            this.bnQuickReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnQuickReport.Location = new System.Drawing.Point(3, 3);
            this.bnQuickReport.Name = "bnQuickReport";
            this.bnQuickReport.Size = new System.Drawing.Size(130, 72);
            this.bnQuickReport.TabIndex = 2;
            this.bnQuickReport.Text = "#Quick- Report#";
            this.bnQuickReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnQuickReport.UseVisualStyleBackColor = true;
            this.bnQuickReport.Click += new System.EventHandler(this.bnQuickReport_Click);
            // 
            // bnSalesReport
            // 
            this.bnSalesReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnSalesReport.FlatAppearance.BorderSize = 0;
            this.bnSalesReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnSalesReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnSalesReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSalesReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSalesReport.Image = ((System.Drawing.Image)(resources.GetObject("bnSalesReport.Image")));
            this.bnSalesReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnSalesReport.Location = new System.Drawing.Point(139, 3);
            this.bnSalesReport.Name = "bnSalesReport";
            this.bnSalesReport.Size = new System.Drawing.Size(130, 72);
            this.bnSalesReport.TabIndex = 3;
            this.bnSalesReport.Text = "#Umsatzbericht#";
            this.bnSalesReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnSalesReport.UseVisualStyleBackColor = true;
            this.bnSalesReport.Click += new System.EventHandler(this.bnSalesReport_Click);
            // 
            // bnProductReport
            // 
            this.bnProductReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnProductReport.FlatAppearance.BorderSize = 0;
            this.bnProductReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnProductReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnProductReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnProductReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnProductReport.Image = ((System.Drawing.Image)(resources.GetObject("bnProductReport.Image")));
            this.bnProductReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnProductReport.Location = new System.Drawing.Point(275, 3);
            this.bnProductReport.Name = "bnProductReport";
            this.bnProductReport.Size = new System.Drawing.Size(130, 72);
            this.bnProductReport.TabIndex = 4;
            this.bnProductReport.Text = "#Wareneinsatz#";
            this.bnProductReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnProductReport.UseVisualStyleBackColor = true;
            this.bnProductReport.Click += new System.EventHandler(this.bnProductReport_Click);
            // 
            // bnProductBackReport
            // 
            this.bnProductBackReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnProductBackReport.FlatAppearance.BorderSize = 0;
            this.bnProductBackReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnProductBackReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnProductBackReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnProductBackReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnProductBackReport.Image = ((System.Drawing.Image)(resources.GetObject("bnProductBackReport.Image")));
            this.bnProductBackReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnProductBackReport.Location = new System.Drawing.Point(411, 3);
            this.bnProductBackReport.Name = "bnProductBackReport";
            this.bnProductBackReport.Size = new System.Drawing.Size(130, 72);
            this.bnProductBackReport.TabIndex = 5;
            this.bnProductBackReport.Text = "#Produktrückgabe#";
            this.bnProductBackReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnProductBackReport.UseVisualStyleBackColor = true;
            this.bnProductBackReport.Click += new System.EventHandler(this.bnProductBackReport_Click);
            // 
            // bnCashReport
            // 
            this.bnCashReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnCashReport.FlatAppearance.BorderSize = 0;
            this.bnCashReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnCashReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnCashReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCashReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnCashReport.Image = ((System.Drawing.Image)(resources.GetObject("bnCashReport.Image")));
            this.bnCashReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnCashReport.Location = new System.Drawing.Point(547, 3);
            this.bnCashReport.Name = "bnCashReport";
            this.bnCashReport.Size = new System.Drawing.Size(130, 72);
            this.bnCashReport.TabIndex = 6;
            this.bnCashReport.Text = "#Kassenbericht#";
            this.bnCashReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnCashReport.UseVisualStyleBackColor = true;
            this.bnCashReport.Click += new System.EventHandler(this.bnCashReport_Click);
            // 
            // ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fpaFavorite);
            this.DoubleBuffered = true;
            this.Name = "ReportControl";
            this.Size = new System.Drawing.Size(740, 540);
            this.Load += new System.EventHandler(this.ReportControl_Load);
            this.fpaFavorite.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
