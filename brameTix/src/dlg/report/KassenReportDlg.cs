/*
 * Builds a cash-desk summary for a chosen period and shows it as a preview, a side summary panel,
 * a paged print and a receipt printout. The day, month and year toggles set the period size, the
 * two date pickers set the range, and the company-only toggle and employee combo set the scope.
 * Each control handler calls Reload, which widens the picker values to whole days, months or
 * years, fetches a Report and passes six raw figures to CheckReportData, which returns the display
 * lines and fills the side panel. printDocument_PrintPage and BonPrint both read the same data
 * array. LoadData runs from the Load handler and sets month mode, the range and the employee list
 * before the first report is loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKi.device;

using cashDESKlan;

namespace brameTix.dlg.report
{
	public class KassenReportDlg : QUAVEFENReportDialog {
		protected BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
		private System.ComponentModel.IContainer components;
		private CheckBox chbDay;
		private CheckBox chbMonth;
		private CheckBox chbYear;
		private DateTimePicker dtTo;
		private DateTimePicker dtFrom;
		private Label labTo;
		private Label labFrom;
		private System.Windows.Forms.ToolTip toolTipView;
		private Panel panel7;
		private Panel panel8;
		private CheckBox bnCompanyOnly;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCompany;
		private Label labSData;
		private ICompany company = null;
		/// <summary>
		/// Display lines built by Reload through CheckReportData. They are read by index in
		/// printDocument_PrintPage and BonPrint, so those need a completed Reload first.
		/// </summary>
		private object[] data = null;
		private ListBox lbDesc;
		private ComboBox cbEmployee;
		/// <summary>
		/// Set only by CheckInfoCaption; null means all employees and is sent to the company list
		/// report as id 0.
		/// </summary>
		private IEmployee selectedEmployee = null;
		/// <summary>
		/// Lines per printed page. CheckReportData yields 12 lines, or 14 with showDifferent, so
		/// the report fits on one page.
		/// </summary>
		private readonly int maxLine = 65;
		/// <summary>
		/// Read from the setting "show.report.different" (default false); when true,
		/// CheckReportData adds a difference row.
		/// </summary>
		private bool showDifferent;

		public KassenReportDlg(ICompany filiale) : base()
		{
			// A company is required because CheckInfoCaption and the company-only report both
			// dereference it.
			if (filiale == null)
				throw new InvalidArgumentException("company object");

			this.company = filiale;
			
			InitializeComponent();

			SetText();

			// Printing needs function right 10101; only admins may switch between company-only and
			// all-company scope.
			this.bnPrint.Enabled = App.User.IsFunctionAllowed(10101);
			this.bnCompanyOnly.Enabled = App.IsUserAdmin;

			DateTime fromDate = DateTime.Now;
			// The end of today, so neither picker can select a future day; this replaces the fixed
			// limits set in InitializeComponent.
			DateTime DTMax = new DateTime(fromDate.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 999);
			this.dtFrom.MaxDate = DTMax;
			this.dtTo.MaxDate = DTMax;
			this.dtFrom.Value = DateTime.Now;
		
			showDifferent = App.GetObjectMgr().GetSettingsList().GetBoolValue("show.report.different", false);
		}

		/// <summary>
		/// Opening the report needs function right 10301. Without it the dialog closes before any
		/// data is loaded.
		/// </summary>
		private void SalesDlg_Load(object sender, EventArgs e) {
			if (!App.User.IsFunctionAllowed(10301)) {
				App.ShowFunctionNotAllowed(10301);
				this.Close();
				return;
			}
		
			LoadData();
		}

		public void SetText() {
			//--lan-- CASH_DESK  Kasse
			this.Text = LanMgr.Text(LanMgr.Section.Title, 35);
			//--lan-- KASSE Kasse
			this.header.Caption = LanMgr.Text(LanMgr.Section.Label, 225);
			// Left empty here; the day, month and year handlers fill it with the view name.
			this.header.Description = "";
			//--lan-- DAY Tag
			this.chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
			//--lan-- MOUNTH Monat
			this.chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
			//--lan-- YEAR Jahr
			this.chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);
			//--lan-- Day view Tagesansicht
			toolTipView.RemoveAll();
			toolTipView.SetToolTip( this.chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
			//--lan-- Month view Monatsansicht
			toolTipView.SetToolTip( this.chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
			//--lan-- Year view Jahransicht
			toolTipView.SetToolTip( this.chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
			//--lan-- Only for active office Nur für aktuelle Filiale
			toolTipView.SetToolTip(this.bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
			//--lan-- From von
			labFrom.Text = LanMgr.Text( LanMgr.Section.Label, 153 );
			//--lan-- Until bis
			labTo.Text = LanMgr.Text( LanMgr.Section.Label, 154 );
		}

		/// <summary>
		/// The three period toggles act as one choice: each handler checks itself, unchecks the
		/// other two, and sets the header text and picker format. Day view uses the long date
		/// format.
		/// </summary>
		private void chbDay_Click(object sender, EventArgs e) {
			this.DataChanged = true;
			this.chbDay.Checked = true;
			this.chbMonth.Checked= false;
			this.chbYear.Checked= false;
			this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 57);
			this.dtFrom.Format =DateTimePickerFormat.Long;
			this.dtTo.Format = DateTimePickerFormat.Long;
			// A null e means the call came from LoadData, which controls when the first Reload
			// happens.
			if(e == null)
				return;
			this.Reload();
		}
		private void chbMonth_Click(object sender, EventArgs e) {
			this.DataChanged = true;
			this.chbDay.Checked = false;
			this.chbMonth.Checked= true;
			this.chbYear.Checked= false;

			this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 58);
			// Month view shows only month and year; Reload then widens the range to the first and
			// last day of those months.
			dtFrom.Format = DateTimePickerFormat.Custom;
			dtFrom.CustomFormat = "MMMM yyyy";
			dtTo.Format = DateTimePickerFormat.Custom;
			dtTo.CustomFormat = "MMMM yyyy";

			if(e == null)
				return;
			this.Reload();
		}
		private void chbYear_Click(object sender, EventArgs e) {
			this.DataChanged = true;
			this.chbDay.Checked = false;
			this.chbMonth.Checked= false;
			this.chbYear.Checked= true;
			this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 59);
			dtFrom.Format = DateTimePickerFormat.Custom;
			dtFrom.CustomFormat = "yyyy";
			dtTo.Format = DateTimePickerFormat.Custom;
			dtTo.CustomFormat = "yyyy";
			if(e == null)
				return;
			this.Reload();
		}
		/// <summary>
		/// Raising dtTo.MinDate keeps the range from ending before it starts. The check is on
		/// sender, and LoadData passes null for both arguments.
		/// </summary>
		private void dtFrom_ValueChanged(object sender, EventArgs e) {
			this.DataChanged = true;
			this.dtTo.MinDate = this.dtFrom.Value;
			if(sender == null)
				return;
			this.Reload();
		}

		private void dtTo_ValueChanged(object sender, EventArgs e) {
			this.DataChanged = true;
			if(e == null)
				return;
			Reload();
		}

		/// <summary>
		/// LoadEmployee must run before CheckInfoCaption, which reads the combo's Tag and
		/// SelectedIndex. LoadData passes a real sender here, so this is the call that loads the
		/// first report.
		/// </summary>
		private void bnCompanyOnly_Click(object sender, EventArgs e) {
			this.LoadEmployee();
			this.CheckInfoCaption();
			if(sender == null)
				return;
			this.Reload();
		}

		private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e) {
			this.CheckInfoCaption();
			if (sender == null)
				return;
			this.Reload();
		}

		private void formHelpRequested(object sender, HelpEventArgs hlpevent) {
			Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "400");
		}

		/// <summary>
		/// Order matters: month mode is set and dtTo.MinDate aligned without reloading, then the
		/// company toggle handler reloads once.
		/// </summary>
		public void LoadData() {
			this.chbMonth_Click(null, null);
			this.dtFrom_ValueChanged(null, null);
			this.bnCompanyOnly_Click(this.bnCompanyOnly, null);
		}
	
		public override void Reload() {
			this.data = null;
			this.labSData.Text = "";
			this.lbDesc.Items.Clear();

			// This value of `to` is kept only when no period toggle is checked; each branch below
			// replaces it.
			DateTime from, to = GlobalUtils.GetWithMaxTimeRange(this.dtTo.Value);

			from = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, this.dtFrom.Value.Day, 00, 00,0,0);
			if (chbDay.Checked) {
				to = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, this.dtTo.Value.Day, 23, 59, 59, 999);
				if (to.Year == from.Year && to.DayOfYear == from.DayOfYear)
					this.headerCompany.Description = dtFrom.Text;
				else
					this.headerCompany.Description =  dtFrom.Text + " - " + dtTo.Text;
			}
			// For example, in a leap year a range ending in February gets `to` on day 29 at
			// 23:59:59.999, and `from` always moves to day 1. The header shows one month when both
			// ends fall in the same month, otherwise "from - to".
			if (chbMonth.Checked) {
				from = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, 1, 00, 00,0,0);
				to = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, DateTime.DaysInMonth(this.dtTo.Value.Year, this.dtTo.Value.Month), 23, 59,59,999);
				if (to.Year == from.Year && to.Month == from.Month)
					this.headerCompany.Description = dtFrom.Text;
				else
					this.headerCompany.Description =  dtFrom.Text + " - " + dtTo.Text;

			}
			else if (chbYear.Checked) {
				from = new DateTime(this.dtFrom.Value.Year, 1, 1, 00, 00,0,0);
				to = new DateTime(this.dtTo.Value.Year, 12, DateTime.DaysInMonth(this.dtTo.Value.Year, 12), 23, 59,59,999);
				if (to.Year == from.Year)
					this.headerCompany.Description = dtFrom.Text;
				else
					this.headerCompany.Description =  dtFrom.Text + " - " + dtTo.Text;
			}

			Report report;
			// Company-only asks this company for its report with no employee filter; otherwise the
			// company list reports across all companies for the selected employee, or 0 for all.
			if (this.bnCompanyOnly.Checked)
				report = this.company.GetCashDeskReport(from, to, null, null);
			else
				report = App.GetObjectMgr().GetCompanyList().GetCashDeskReport(from, to, null, this.selectedEmployee == null ? 0 : this.selectedEmployee.Dbid);
			// receipts by payment, expenses negative, under the captions SplitReportData sorts by
			this.data = this.CheckReportData(new object[] {
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 198), report.Get(ReportKey.CashPayment), 0),
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 199), report.Get(ReportKey.CardPayment), 0),
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 200), report.Get(ReportKey.InvoicePayment), 0),
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 203), -1 * report.Get(ReportKey.Canceling), 0),
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 204), -1 * report.Get(ReportKey.BackMoney), 0),
				new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 222), -1 * report.Get(ReportKey.Voucher), 0) });

			// Page count rounds up: 14 lines over 65 per page gives 1, and an empty array is still
			// given 1 page.
			maxPage = (int)Math.Ceiling(data.Length / (double)maxLine);
			if(maxPage <= 0)
				maxPage = 1;
			this.ppControl.Columns = maxPage;
			// Printing starts from page 1 again after every reload, because
			// printDocument_PrintPage advances currentPage.
			currentPage = 1;
			base.Reload();
		}

		/// <summary>
		/// Sends the header caption and a blank line as the heading, then every display line with
		/// its value in two decimals and the currency sign.
		/// </summary>
		public override void BonPrint(CashDESKPrinter bonPrinter) {
			List<string> s = new List<string>();
			s.Add(this.header.Caption);
			s.Add( "" );
			bonPrinter.PrintReportHeader( s.ToArray(), this.headerCompany.Caption, this.header.Description, this.headerCompany.Description, CASH_DESK_STR);
			for (int i = 0; i < data.Length; i++) {
				ReportObj ro = (ReportObj)data[i];
				bonPrinter.PrintReportItem(ro.IDNo, ro.Caption, string.Format("{0} {1}", ro.Value.ToString("0.00"), ValutaMgr.Instance.Sign), ro.Flag);
			}
			
		}

		private void printDocument_PrintPage(object sender, PrintPageEventArgs e) {
			Graphics g = e.Graphics;     
			// FreeArea starts as the page margins. After the header and lines are drawn, it is
			// moved right by the header image width plus 20 and down 20 for the items.
			this.FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);
			Brush brush = new SolidBrush(this.ForeColor);
			Pen pen = new Pen(brush, 2f);
			this.PrintHeader(g, brush, this.header.Image, string.Format("{0}. {1}", this.header.Caption, this.headerCompany.Caption), string.Format("{0}, {1}", this.header.Description, this.headerCompany.Description));
			this.PrintLine(true, g, pen);
			this.PrintLine(false, g, pen);
			this.FreeArea = new Rectangle(this.FreeArea.Left + this.header.Image.Width + 20, this.FreeArea.Top + 20, this.FreeArea.Width - this.header.Image.Width - 20, this.FreeArea.Height - 20);
			
			int i;
			ReportObj ro;
			// Each page resumes where the previous one ended, so page 2 starts at index 65.
			for (i = (currentPage - 1) * maxLine; i < data.Length; i++) {
				ro = (ReportObj)data[i];
				this.PrintItem(g, brush, pen, ro.IDNo, ro.Caption, string.Format("{0} {1}", ro.Value.ToString("0.00"), ValutaMgr.Instance.Sign), ro.Flag);
				// After every 65th line, a page break is requested only if more pages were
				// counted. For example, at i = 64 on page 1 of 2, HasMorePages is set.
				if ((i + 1) % maxLine == 0 && currentPage < maxPage) {
					e.HasMorePages = true;
					break;
				}
			}
			currentPage++;
			pen.Dispose();
			brush.Dispose();
		}

		/// <summary>
		/// Index 0 of the combo is the "All" entry, so index k maps to the k-1 entry of the array
		/// stored in Tag.
		/// </summary>
		private void CheckInfoCaption(){
			this.selectedEmployee = null;
			if(this.cbEmployee.SelectedIndex > 0) {
				IDBO[] emps = (IDBO[])cbEmployee.Tag;
				this.selectedEmployee = (IEmployee)emps[this.cbEmployee.SelectedIndex - 1];
			}

			string selectedEmployeeName = this.selectedEmployee==null?"":this.selectedEmployee.GetPerson().NameBeginFirst + ", ";
			// In company-only mode the caption names the company and the employee filter is
			// disabled. Otherwise the caption shows label 161 and the toggle's tooltip shows the
			// company name instead.
			if (this.bnCompanyOnly.Checked){
				this.headerCompany.Caption = selectedEmployeeName + this.company.GetPerson().Company;
				this.toolTipView.SetToolTip( this.bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
				this.cbEmployee.Enabled = false;
			}
			else{
				this.headerCompany.Caption = selectedEmployeeName  + LanMgr.Text(LanMgr.Section.Label, 161);
				this.toolTipView.SetToolTip(this.bnCompanyOnly, this.company.GetPerson().Company);
				this.cbEmployee.Enabled = true;
			}
		}

		/// <summary>
		/// Sums the raw lines into payment and expense totals, then lays them out. Receipts come
		/// first: cash, card, invoice and their total n. Expenses follow: vouchers, other expenses
		/// and their total m. An optional difference row comes next, then the grand total n + m.
		/// Because Reload passes expenses as negatives, n + m is the net. For example, cash 100 and
		/// card 7 give n = 107; cancellations 10, refunds 5 and vouchers 15 give m = -30, so the
		/// total is 77.
		/// </summary>
		private object[] CheckReportData(object[] dataArray) {
			List<ReportObj> l = new List<ReportObj>();
			float cashPayment = 0;
			float cashlessPayment = 0;
			float invoicePayment = 0;
			float expenses = 0;
			float bonus = 0;
			float different = 0;
			this.SplitReportData(dataArray, ref l, ref cashPayment, ref cashlessPayment, ref invoicePayment, ref expenses, ref bonus, ref different);
			l.Add(new ReportObj());
			this.lbDesc.Items.Clear();
			this.labSData.Text = "";
			//--lan-- Kasse
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 198), cashPayment, 0));
			//--lan-- Konto
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 199), cashlessPayment, 0));
			//--lan-- Lastschrift
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 200), invoicePayment, 0));
			//--lan-- Gesamt:
			float n = cashPayment + cashlessPayment + invoicePayment;
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 201), n, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
			// lbDesc holds captions and labSData holds values line by line, so every total is
			// added to both in the same order.
			this.lbDesc.Items.Add(l[l.Count - 1].Caption);
			this.labSData.Text += l[l.Count - 1].Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";

			l.Add(new ReportObj());

			//--lan-- Einkauf
			l.Add(new ReportObj("", "-" + LanMgr.Text(LanMgr.Section.Label, 222), bonus, 0));
			//--lan-- Sonstige:
			l.Add(new ReportObj("", "-" + LanMgr.Text(LanMgr.Section.Label, 226), expenses, 0));
			//--lan-- Gesamt:
			float m = expenses + bonus;
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 223), m, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
			this.lbDesc.Items.Add(l[l.Count - 1].Caption);
			this.labSData.Text += l[l.Count - 1].Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";

			l.Add(new ReportObj());
			l.Add(new ReportObj());
			// A spacer in both side-panel controls keeps their rows aligned.
			this.lbDesc.Items.Add("");
			this.labSData.Text += "\n";
			
			if (this.showDifferent)
			{
				//--lan-- Differenz
				l.Add(new ReportObj());
				// Holds the value of a raw line captioned with label 213, or 0 if no such line is
				// present.
				l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 213), different, 0));
				this.lbDesc.Items.Add(l[l.Count - 1].Caption);
				this.labSData.Text += l[l.Count - 1].Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";
			}
			
			//--lan-- Gesamt
			l.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 227), n + m, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2));
			this.lbDesc.Items.Add(l[l.Count - 1].Caption);
			this.labSData.Text += l[l.Count - 1].Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";
			
			return l.ToArray();
		}

		/// <summary>
		/// The combo is cleared first and stays empty in company-only mode, where CheckInfoCaption
		/// also disables it.
		/// </summary>
		private void LoadEmployee() {
			this.cbEmployee.Items.Clear();
			if (this.bnCompanyOnly.Checked) return;
			try {
				//--lan-- All
				this.cbEmployee.Items.Add(LanMgr.Text(LanMgr.Section.Label, 123));

				IEmployeeList empList = App.GetObjectMgr().GetEmployeeList();
				IDBO[] emps = empList.GetAllClientsObj(App.GUID);

				for (int i = 0; i < emps.Length; i++) {
					IEmployee em = (IEmployee)emps[i];
					cbEmployee.Items.Add(em.GetPerson().NameBeginLast);
				}

				// The employee array is stored in Tag so CheckInfoCaption can map the selected
				// index back to the object.
				this.cbEmployee.Tag = emps;
				this.cbEmployee.SelectedIndex = 0;
				this.cbEmployee.Update();
			} catch(CashDeskException ex) {
				// CashDeskException messages are shown as they are; any other exception is logged
				// and shown through error text 110002.
				LogMgr.Error(ex.Message);
				//--lan-- ERROR
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} catch(Exception ex) {
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				//--lan-- Ein unerwarteter Fehler ist aufgetreten.
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Classifies lines by comparing their localized caption text, so the labels it tests must
		/// be distinct. Cancellations (203) and refunds (204) both add to expenses, and vouchers
		/// (222) add to bonus. The difference value is assigned rather than added, so the last
		/// matching line wins.
		/// </summary>
		private void SplitReportData(object[] data, ref List<ReportObj> list, ref float cashPayment, ref float cashlessPayment, ref float invoicePayment, ref float expenses, ref float bonus, ref float different) {
			foreach (ReportObj r in data) {
				if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 213))) {
					different = r.Value;
				}else
				if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 199))) {
					cashlessPayment += r.Value;
				} else if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 200))) {
					invoicePayment += r.Value;
				} else if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 198))) {
					cashPayment += r.Value;
				} else if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 203))) {
					expenses += r.Value;
				} else if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 204))) {
					expenses += r.Value;
				} else if (r.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 222))) {
					bonus += r.Value;
				}
			}
		}

		/// <summary>
		/// Disposes the designer component container, which holds the tooltip, then lets the base
		/// dialog dispose the rest.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KassenReportDlg));
			this.chbDay = new System.Windows.Forms.CheckBox();
			this.chbMonth = new System.Windows.Forms.CheckBox();
			this.chbYear = new System.Windows.Forms.CheckBox();
			this.dtFrom = new System.Windows.Forms.DateTimePicker();
			this.dtTo = new System.Windows.Forms.DateTimePicker();
			this.labFrom = new System.Windows.Forms.Label();
			this.labTo = new System.Windows.Forms.Label();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.labSData = new System.Windows.Forms.Label();
			this.lbDesc = new System.Windows.Forms.ListBox();
			this.headerCompany = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.bnCompanyOnly = new System.Windows.Forms.CheckBox();
			this.cbEmployee = new System.Windows.Forms.ComboBox();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.paData.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// header
			// 
			this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
			this.header.Size = new System.Drawing.Size(774, 50);
			// 
			// splitMain.Panel1
			// 
			this.splitMain.Panel1.Controls.Add(this.bnCompanyOnly);
			this.splitMain.Panel1.Controls.Add(this.chbDay);
			this.splitMain.Panel1.Controls.Add(this.chbMonth);
			this.splitMain.Panel1.Controls.Add(this.chbYear);
			this.splitMain.Size = new System.Drawing.Size(774, 502);
			this.splitMain.SplitterDistance = 310;
			// 
			// paData
			// 
			this.paData.Controls.Add(this.cbEmployee);
			this.paData.Controls.Add(this.panel8);
			this.paData.Controls.Add(this.panel7);
			this.paData.Controls.Add(this.labTo);
			this.paData.Controls.Add(this.labFrom);
			this.paData.Controls.Add(this.dtTo);
			this.paData.Controls.Add(this.dtFrom);
			this.paData.Size = new System.Drawing.Size(310, 467);
			// 
			// panel3
			// 
			this.panel3.Size = new System.Drawing.Size(460, 35);
			// 
			// ppControl
			// 
			this.ppControl.Size = new System.Drawing.Size(458, 465);
			this.ppControl.Zoom = 0.4;
			// 
			// bnReload
			// 
			this.bnReload.Visible = false;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// chbDay
			// 
			this.chbDay.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbDay.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbDay.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbDay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbDay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbDay.Location = new System.Drawing.Point(38, 0);
			this.chbDay.Name = "chbDay";
			this.chbDay.Size = new System.Drawing.Size(32, 32);
			this.chbDay.TabIndex = 10;
			this.chbDay.Text = "#T#";
			this.chbDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbDay.UseVisualStyleBackColor = true;
			this.chbDay.Click += new System.EventHandler(this.chbDay_Click);
			// 
			// chbMonth
			// 
			this.chbMonth.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbMonth.Checked = true;
			this.chbMonth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbMonth.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbMonth.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbMonth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbMonth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbMonth.Location = new System.Drawing.Point(76, 0);
			this.chbMonth.Name = "chbMonth";
			this.chbMonth.Size = new System.Drawing.Size(32, 32);
			this.chbMonth.TabIndex = 9;
			this.chbMonth.Text = "#M#";
			this.chbMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbMonth.UseVisualStyleBackColor = true;
			this.chbMonth.Click += new System.EventHandler(this.chbMonth_Click);
			// 
			// chbYear
			// 
			this.chbYear.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbYear.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbYear.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbYear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbYear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbYear.Location = new System.Drawing.Point(114, 0);
			this.chbYear.Name = "chbYear";
			this.chbYear.Size = new System.Drawing.Size(32, 32);
			this.chbYear.TabIndex = 8;
			this.chbYear.Text = "#J#";
			this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbYear.UseVisualStyleBackColor = true;
			this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
			// 
			// dtFrom
			// 
			this.dtFrom.CustomFormat = "MMMM yyyy";
			this.dtFrom.Location = new System.Drawing.Point(110, 3);
			this.dtFrom.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
			this.dtFrom.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Size = new System.Drawing.Size(195, 20);
			this.dtFrom.TabIndex = 15;
			this.dtFrom.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
			this.dtFrom.ValueChanged += new System.EventHandler(this.dtFrom_ValueChanged);
			// 
			// dtTo
			// 
			this.dtTo.CustomFormat = "MMMM yyyy";
			this.dtTo.Location = new System.Drawing.Point(110, 29);
			this.dtTo.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
			this.dtTo.MinDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
			this.dtTo.Name = "dtTo";
			this.dtTo.Size = new System.Drawing.Size(195, 20);
			this.dtTo.TabIndex = 16;
			this.dtTo.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
			this.dtTo.ValueChanged += new System.EventHandler(this.dtTo_ValueChanged);
			// 
			// labFrom
			// 
			this.labFrom.Location = new System.Drawing.Point(3, 3);
			this.labFrom.Name = "labFrom";
			this.labFrom.Size = new System.Drawing.Size(101, 20);
			this.labFrom.TabIndex = 17;
			this.labFrom.Text = "#von#";
			this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labTo
			// 
			this.labTo.Location = new System.Drawing.Point(3, 29);
			this.labTo.Name = "labTo";
			this.labTo.Size = new System.Drawing.Size(101, 20);
			this.labTo.TabIndex = 18;
			this.labTo.Text = "#bis#";
			this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Location = new System.Drawing.Point(6, 204);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(299, 1);
			this.panel7.TabIndex = 34;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.labSData);
			this.panel8.Controls.Add(this.lbDesc);
			this.panel8.Controls.Add(this.headerCompany);
			this.panel8.Location = new System.Drawing.Point(6, 211);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(299, 237);
			this.panel8.TabIndex = 35;
			// 
			// labSData
			// 
			this.labSData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSData.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labSData.Location = new System.Drawing.Point(160, 57);
			this.labSData.Name = "labSData";
			this.labSData.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.labSData.Size = new System.Drawing.Size(139, 180);
			this.labSData.TabIndex = 48;
			this.labSData.Text = "107,00 €\r\n-30,00€\r\n\r\n77,00 €\r\n";
			this.labSData.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbDesc
			// 
			this.lbDesc.BackColor = System.Drawing.SystemColors.Control;
			this.lbDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbDesc.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDesc.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lbDesc.FormattingEnabled = true;
			this.lbDesc.ItemHeight = 15;
			this.lbDesc.Items.AddRange(new object[] {
            "Einnahmen",
            "Ausgaben",
            "",
            "Differenz"});
			this.lbDesc.Location = new System.Drawing.Point(0, 57);
			this.lbDesc.Name = "lbDesc";
			this.lbDesc.Size = new System.Drawing.Size(160, 180);
			this.lbDesc.TabIndex = 47;
			// 
			// headerCompany
			// 
			this.headerCompany.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.headerCompany.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.headerCompany.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.headerCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerCompany.Caption = "#Filiale 1#";
			this.headerCompany.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCompany.CaptionForeColor = System.Drawing.SystemColors.GrayText;
			this.headerCompany.CaptionHeight = -1;
			this.headerCompany.Description = "";
			this.headerCompany.DescriptionSpace = 10;
			this.headerCompany.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerCompany.ForeColor = System.Drawing.SystemColors.GrayText;
			this.headerCompany.Image = ((System.Drawing.Image)(resources.GetObject("headerCompany.Image")));
			this.headerCompany.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.headerCompany.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerCompany.ImageWidth = 50;
			this.headerCompany.ImageZoom = 1F;
			this.headerCompany.Location = new System.Drawing.Point(0, 0);
			this.headerCompany.Name = "headerCompany";
			this.headerCompany.OffsetRight = 0;
			this.headerCompany.Size = new System.Drawing.Size(299, 57);
			this.headerCompany.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.headerCompany.TabIndex = 0;
			// 
			// bnCompanyOnly
			// 
			this.bnCompanyOnly.Appearance = System.Windows.Forms.Appearance.Button;
			this.bnCompanyOnly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bnCompanyOnly.Checked = true;
			this.bnCompanyOnly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.bnCompanyOnly.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.bnCompanyOnly.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.bnCompanyOnly.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.bnCompanyOnly.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bnCompanyOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnCompanyOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnCompanyOnly.Image = ((System.Drawing.Image)(resources.GetObject("bnCompanyOnly.Image")));
			this.bnCompanyOnly.Location = new System.Drawing.Point(0, 0);
			this.bnCompanyOnly.Name = "bnCompanyOnly";
			this.bnCompanyOnly.Size = new System.Drawing.Size(32, 32);
			this.bnCompanyOnly.TabIndex = 19;
			this.bnCompanyOnly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.bnCompanyOnly.UseVisualStyleBackColor = true;
			this.bnCompanyOnly.Click += new System.EventHandler(this.bnCompanyOnly_Click);
			// 
			// cbEmployee
			// 
			this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmployee.FormattingEnabled = true;
			this.cbEmployee.Location = new System.Drawing.Point(110, 55);
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.Size = new System.Drawing.Size(195, 21);
			this.cbEmployee.TabIndex = 113;
			this.cbEmployee.SelectedIndexChanged += new System.EventHandler(this.cbEmployee_SelectedIndexChanged);
			// 
			// KassenReportDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "KassenReportDlg";
			this.Text = "#Kassenbericht#";
			this.Load += new System.EventHandler(this.SalesDlg_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			this.splitMain.ResumeLayout(false);
			this.paData.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
