/*
 * Builds and shows a sales report for one branch, or for all branches optionally filtered by
 * employee, over a chosen day, month or year range. The constructor and LoadData set up the
 * controls, and every filter handler then calls Reload. Reload fetches raw rows and cash-desk
 * totals and passes them to CheckReportDataEx, which uses SplitReportDataEx to sort rows into
 * buckets and builds the printable row list. That list drives the preview pages, paper printing
 * through printDocument_PrintPage and receipt printing through BonPrint. The shared ignore flag
 * stops Reload while LoadData is still setting the controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using cashDESKi;
using cashDESKlan;
using cashDESKi.device;
using cashDESKi.QUAVEFEN;

namespace brameTix.dlg.report
{
	/// <summary>
	/// Report dialog whose rows live in the data field. The base class pages them through maxPage
	/// and currentPage and draws them through its print helpers.
	/// </summary>
	public class SalesReportDlg : QUAVEFENReportDialog
	{
		#region Data Objects

		/// <summary>
		/// Echte Instance auf diese Application
		/// </summary>
		protected BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;

		/// <summary>
		/// Branch passed to the constructor. It is never null, because the constructor throws
		/// first.
		/// </summary>
		ICompany company;
		/// <summary>
		/// Finished row list, built by CheckReportDataEx and read by paging, printing and BonPrint.
		/// Reload clears it before refilling it.
		/// </summary>
		object[] data = null;
		object[] data2 = null;
		object[] data3 = null;
		/// <summary>
		/// Employee for the current combo selection, or null when the combo is on its first entry
		/// or is empty.
		/// </summary>
		IEmployee selectedEmployee = null;

		bool showDifferent;
		bool showDayReport = false; // soll der Tagesumsatzbericht angezeigt werden?
		/// <summary>
		/// While true, Reload returns at once. LoadData sets it so that its calls to the handlers
		/// do not fetch data several times.
		/// </summary>
		bool ignore;

		#endregion

		#region Constructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		public SalesReportDlg(ICompany filiale, bool showDayReport)
		{
			// The null check comes before any field is set, so a dialog is never built without a
			// branch.
			if (filiale == null)
			{
				throw new InvalidArgumentException("company object");
			}

			this.company = filiale;
			this.showDayReport = showDayReport;

			InitializeComponent();

			// Lan Objekte setzen
			SetText();

			// Paper printing depends on a user function right. Reading the report is checked
			// separately in SalesDlg_Load.
			bnPrint.Enabled = App.User.IsFunctionAllowed(10101);

			// Only admins may switch the toggle. The designer leaves it checked, so other users
			// always get the single-branch report.
			bnCompanyOnly.Enabled = App.IsUserAdmin;

			// Caps both pickers at the end of today, so the range can never reach into the future.
			DateTime date = GlobalUtils.GetWithMaxTimeRange(DateTime.Now);

			dtFrom.MaxDate = date;
			dtTo.MaxDate = date;

			dtFrom.Value = DateTime.Now;
			dtTo.Value = DateTime.Now;

			showDifferent = App.GetObjectMgr().GetSettingsList().GetBoolValue("show.report.different", false);
		}

		/// <summary>
		/// Rows per printed page. Reload divides by it to get the page count, and
		/// printDocument_PrintPage uses it to decide where each page starts and breaks.
		/// </summary>
		private readonly int maxLine = 65;		// max Anzahl der Zeilen

		#endregion

		#region Form Functions

		private void SalesDlg_Load(object sender, EventArgs e)
		{
			// If the user lacks the right to read the report, the form closes before any data is
			// loaded.
			if (!App.User.IsFunctionAllowed(10301))
			{
				// Zugriff wird verweigert
				App.ShowFunctionNotAllowed(10301);
				this.Close();
				return;
			}

			// Daten laden
			try
			{
				// The finally block restores the cursor even if LoadData throws.
				this.Cursor = Cursors.WaitCursor;

				LoadData();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Replaces the designer's placeholder captions with localized text. It is also used for
		/// the tooltips and the radio buttons.
		/// </summary>
		public void SetText()
		{
			this.Text				= LanMgr.Text(LanMgr.Section.Title, 35);

			header.Caption			= LanMgr.Text(LanMgr.Section.Label, 151);
			header.Description		= "";

			chbDay.Text				= LanMgr.Text(LanMgr.Section.ToolBar, 54);
			chbMonth.Text			= LanMgr.Text(LanMgr.Section.ToolBar, 55);
			chbYear.Text			= LanMgr.Text(LanMgr.Section.ToolBar, 56);

			toolTipView.RemoveAll();
			toolTipView.SetToolTip(chbDay,				LanMgr.Text(LanMgr.Section.ToolBar, 57));
			toolTipView.SetToolTip(chbMonth,			LanMgr.Text(LanMgr.Section.ToolBar, 58));
			toolTipView.SetToolTip(chbYear,				LanMgr.Text(LanMgr.Section.ToolBar, 59));
			toolTipView.SetToolTip(bnCompanyOnly,		LanMgr.Text(LanMgr.Section.Label, 161));

			labFrom.Text			= LanMgr.Text(LanMgr.Section.Label, 153);
			labTo.Text				= LanMgr.Text(LanMgr.Section.Label, 154);

			rbCompact.Text			= LanMgr.Text(LanMgr.Section.Label, 155);
			rbAll.Text				= LanMgr.Text(LanMgr.Section.Label, 156);
			rbUserSettings.Text		= LanMgr.Text(LanMgr.Section.Label, 157);

			chbShowPaids.Text		= LanMgr.Text(LanMgr.Section.Info, 189);
		}

		/// <summary>
		/// Switches the pickers to full dates for the day range. The three period toggles act like
		/// radio buttons, so each handler clears the other two.
		/// </summary>
		private void chbDay_Click(object sender, EventArgs e)
		{
			DataChanged							= true;

			chbDay.Checked						= true;
			chbMonth.Checked					= false;
			chbYear.Checked						= false;

			header.Description					= LanMgr.Text(LanMgr.Section.ToolBar, 57);

			dtFrom.Format						= DateTimePickerFormat.Long;
			dtTo.Format							= DateTimePickerFormat.Long;

			// A null EventArgs marks a call made from code, as LoadData does. That call only sets
			// up the state and skips the reload.
			if (e != null)
			{
				Reload();
			}
		}

		private void chbMonth_Click(object sender, EventArgs e)
		{
			DataChanged							= true;

			chbDay.Checked						= false;
			chbMonth.Checked					= true;
			chbYear.Checked						= false;

			header.Description					= LanMgr.Text(LanMgr.Section.ToolBar, 58);

			dtFrom.Format						= DateTimePickerFormat.Custom;
			dtFrom.CustomFormat					= "MMMM yyyy";

			dtTo.Format							= DateTimePickerFormat.Custom;
			dtTo.CustomFormat					= "MMMM yyyy";

			if (e != null)
			{
				Reload();
			}
		}

		private void chbYear_Click(object sender, EventArgs e)
		{
			DataChanged							= true;

			chbDay.Checked						= false;
			chbMonth.Checked					= false;
			chbYear.Checked						= true;

			header.Description					= LanMgr.Text(LanMgr.Section.ToolBar, 59);

			dtFrom.Format						= DateTimePickerFormat.Custom;
			dtFrom.CustomFormat					= "yyyy";

			dtTo.Format							= DateTimePickerFormat.Custom;
			dtTo.CustomFormat					= "yyyy";

			if (e != null)
			{
				Reload();
			}
		}

		/// <summary>
		/// Any change to the start date also moves dtTo's lower limit, so the end of the range
		/// cannot fall before its start.
		/// </summary>
		private void dtFrom_ValueChanged(object sender, EventArgs e)
		{
			DataChanged							= true;

			dtTo.MinDate						= dtFrom.Value;

			// LoadData passes a null sender, which avoids a reload while the controls are still
			// being set up.
			if (sender != null)
			{
				Reload();
			}
		}

		private void dtTo_ValueChanged(object sender, EventArgs e)
		{
			DataChanged							= true;

			if (e != null)
			{
				Reload();
			}
		}

		/// <summary>
		/// The radio handlers run for the button being cleared as well. Only the newly checked one
		/// updates the info caption, but each of them triggers a reload.
		/// </summary>
		private void rbCompact_CheckedChanged(object sender, EventArgs e)
		{
			if (rbCompact.Checked)
			{
				CheckInfo();
			}

			if (sender != null)
			{
				Reload();
			}
		}

		private void rbAll_CheckedChanged(object sender, EventArgs e)
		{
			if (rbAll.Checked)
			{
				CheckInfo();
			}

			if (sender != null)
			{
				Reload();
			}
		}

		private void rbUserSettings_CheckedChanged(object sender, EventArgs e)
		{
			if (rbUserSettings.Checked)
			{
				CheckInfo();
			}

			if (sender != null)
			{
				Reload();
			}
		}
		
		/// <summary>
		/// Rebuilds the employee combo first, so that CheckInfoCaption reads a valid selection when
		/// it resolves the employee and sets the caption.
		/// </summary>
		private void bnCompanyOnly_Click(object sender, EventArgs e)
		{
			LoadEmployee();

			CheckInfoCaption();

			if (sender != null)
			{
				Reload();
			}
		}

		/// <summary>
		/// Index 0 is the leading label entry, which CheckInfoCaption turns into no employee
		/// filter.
		/// </summary>
		private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckInfoCaption();

			if (sender != null)
			{
				Reload();
			}
		}

		private void formHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			Help.ShowHelp(this, "cashdesk.chm",
							HelpNavigator.TopicId,
							"400");
		}

		#endregion

		#region public Methoden

		/// <summary>
		/// Daten laden
		/// </summary>
		public void LoadData()
		{
			// Sets the default state without reloading. The period comes from the constructor
			// flag, and all three handlers receive null arguments, so each one skips Reload.
			ignore = true;

			if (showDayReport)
			{
				chbDay_Click(null, null);
			}
			else
			{
				chbMonth_Click(null, null);
			}

			dtFrom_ValueChanged(null, null);
			
			CheckInfo();

			// The flag must be cleared before the last call. That call passes a real sender, so it
			// runs the single Reload that fills the report.
			ignore = false;

			bnCompanyOnly_Click(bnCompanyOnly, null);
		}
		
		/// <summary>
		/// Daten im Report neu laden
		/// </summary>
		public override void Reload()
		{
			if (ignore)
				return;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Clears the old results and the side summary first, so a failed fetch never
				// leaves stale figures on screen.
				this.data3 = null;
				this.data = this.data2 = null;

				labSData.Text = "";

				lbDesc.Items.Clear();

				// In day mode the range covers the full days, from the first moment of dtFrom to
				// the last of dtTo. The month and year branches below widen it further.
				DateTime from = GlobalUtils.GetWithMinTimeRange(dtFrom.Value);
				DateTime to = GlobalUtils.GetWithMaxTimeRange(dtTo.Value);

				if (chbDay.Checked)
				{
					if (to.Year == from.Year && to.DayOfYear == from.DayOfYear)
					{
						headerCompany.Description = dtFrom.Text;
					}
					else
					{
						headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
					}
				}

				if (chbMonth.Checked)
				{
					from = new DateTime(dtFrom.Value.Year, dtFrom.Value.Month, 1, 0, 0, 0, 0);
					// The range runs from the first day of the start month to the last millisecond
					// of the end month. For example, 15 March to 10 April becomes 1 March 00:00 to
					// 30 April 23:59:59.999.
					to = new DateTime(dtTo.Value.Year, dtTo.Value.Month, DateTime.DaysInMonth(dtTo.Value.Year, dtTo.Value.Month), 23, 59, 59, 999);

					if (to.Year == from.Year && to.Month == from.Month)
					{
						headerCompany.Description = dtFrom.Text;
					}
					else
					{
						headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
					}
				}
				else if (chbYear.Checked)
				{
					// Whole calendar years are used, from 1 January of the start year to the end
					// of 31 December of the end year.
					from = new DateTime(dtFrom.Value.Year, 1, 1, 0, 0, 0, 0);
					to = new DateTime(dtTo.Value.Year, 12, DateTime.DaysInMonth(dtTo.Value.Year, 12), 23, 59, 59, 999);

					if (to.Year == from.Year)
					{
						headerCompany.Description = dtFrom.Text;
					}
					else
					{
						headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
					}
				}

				// The default filter applies when rbUserSettings is checked. The other two buttons
				// override it.
				ReportObj.REPORT_FILTER flt = ReportObj.REPORT_FILTER.fREPORT_SELECTED_SEPERATE;

				if (rbCompact.Checked)
				{
					flt = ReportObj.REPORT_FILTER.fREPORT_COMPACT;
				}
				else if (rbAll.Checked)
				{
					flt = ReportObj.REPORT_FILTER.fREPORT_SEPERATE;
				}

				// Reportobjekte abholen
				if (bnCompanyOnly.Checked)
				{
					// In company-only mode, both the row data and the cash-desk totals come from
					// this one branch object, with no employee filter.
					data = CheckReportDataEx((object[])company.GetReportData(ReportObj.REPORT_TYPE.SALES, flt, from, to, null), company.GetCashDeskReport(from, to, null, null));
				}
				else
				{
					// An employee id of 0 means no employee filter. It is kept unless a real
					// employee (combo index 1 or above) is selected.
					int empDbid = 0;

					if (selectedEmployee != null && cbEmployee.SelectedIndex > 0)
					{
						empDbid = selectedEmployee.Dbid;
					}

					data = CheckReportDataEx((object[])App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.SALES, flt, from, to, empDbid), App.GetObjectMgr().GetCompanyList().GetCashDeskReport(from, to, null, empDbid));
				}

				// Page count is rows divided by maxLine, rounded up. For example, 130 rows give 2
				// pages and 131 rows give 3. An empty list gives 0, which is raised to 1 below so
				// the preview always has a page.
				maxPage = (int)Math.Ceiling(data.Length / (double)maxLine);

				if (maxPage <= 0)
				{
					maxPage = 1;
				}

				ppControl.Columns = maxPage;

				// Printing starts again from the first page after every reload, because
				// printDocument_PrintPage works out its start row from currentPage.
				currentPage = 1;

				base.Reload();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Ausdruck auf Bondrucker
		/// </summary>
		/// <param name="bonPrinter">Der Bondrucker, der den Bon drucken soll</param>
		public override void BonPrint(CashDESKPrinter bonPrinter)
		{
			// The receipt header holds the report caption, the caption of the chosen detail mode
			// and a blank line. The rows follow, in the same order and format as on paper.
			List<string> strList = new List<string>();

			strList.Add(header.Caption);

			if (rbCompact.Checked)
			{
				strList.Add(rbCompact.Text);
			}
			else if (rbUserSettings.Checked)
			{
				strList.Add(rbUserSettings.Text);
			}
			else 
			{
				strList.Add(rbAll.Text);
			}

			strList.Add("");

			bonPrinter.PrintReportHeader(strList.ToArray(),
												headerCompany.Caption,
												header.Description,
												headerCompany.Description,
												CASH_DESK_STR);

			for (int i = 0; i < data.Length; ++i)
			{
				ReportObj obj = (ReportObj)data[i];

				bonPrinter.PrintReportItem(obj.IDNo,
												obj.Caption,
												String.Format("{0} {1}",
												obj.Value.ToString("0.00"),
												ValutaMgr.Instance.Sign),
												obj.Flag);
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Druck einer Seite
		/// </summary>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;

			// Drawing starts in the page's margin area. Each base print helper draws inside
			// FreeArea.
			base.FreeArea = new Rectangle(e.MarginBounds.Left,
										e.MarginBounds.Top,
										e.MarginBounds.Width,
										e.MarginBounds.Height);

			Brush brush = new SolidBrush(ForeColor);
			Pen pen = new Pen(brush, 2);

			base.PrintHeader(g, brush, header.Image,
							String.Format("{0}. {1}", header.Caption, headerCompany.Caption, data.Length),
							String.Format("{0}, {1}", header.Description, headerCompany.Description));

			base.PrintLine(true, g, pen);
			base.PrintLine(false, g, pen);

			// Below the header, the drawing area moves right by the header image width plus 20 and
			// down by 20, so the rows line up beside the image.
			base.FreeArea = new Rectangle(
							base.FreeArea.Left + header.Image.Width + 20,
							base.FreeArea.Top + 20,
							base.FreeArea.Width - header.Image.Width - 20,
							base.FreeArea.Height - 20);

			// Each call prints the slice for currentPage. With 65 rows per page, page 2 starts at
			// index 65.
			for (int i = (currentPage - 1) * maxLine; i < data.Length; ++i)
			{
				ReportObj obj = (ReportObj)data[i];

				base.PrintItem(g, brush, pen, obj.IDNo, obj.Caption, String.Format("{0} {1}", obj.Value.ToString("0.00"), ValutaMgr.Instance.Sign), obj.Flag);

				// The loop stops after every 65th row when more pages remain. For example, page 1
				// prints indices 0 to 64 and asks for another page. The last page runs to the end
				// of the data.
				if ((i + 1) % maxLine == 0 && currentPage < maxPage)
				{
					e.HasMorePages = true;
					break;
				}
			}

			// The counter goes up after each page, so the next PrintPage call carries on from the
			// right row.
			currentPage++;

			pen.Dispose();
			brush.Dispose();
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Aktualisiert die Information, welche Daten angezeigt werden
		/// </summary>
		private void CheckInfo()
		{
			// Sets the info caption from the checked detail mode. If neither of the first two is
			// checked, the rbUserSettings text is used.
			this.DataChanged			= true;

			if (rbCompact.Checked)
			{
				info.Caption			= LanMgr.Text(LanMgr.Section.HeaderD, 52);
			}
			else if (rbAll.Checked)
			{
				info.Caption			= LanMgr.Text(LanMgr.Section.HeaderD, 53);
			}
			else
			{
				info.Caption			= LanMgr.Text(LanMgr.Section.HeaderD, 54);
			}
		}

		private void CheckInfoCaption()
		{
			selectedEmployee = null;

			if (cbEmployee.SelectedIndex > 0)
			{
				IDBO[] dboList = (IDBO[])cbEmployee.Tag;
				// The combo's Tag holds the employee array from LoadEmployee. The combo has one
				// extra leading entry, so index i maps to element i-1.
				selectedEmployee = (IEmployee)dboList[cbEmployee.SelectedIndex - 1];
			}

			string empName = selectedEmployee == null ? "" : selectedEmployee.GetPerson().NameBeginFirst + ", ";

			// The caption and tooltip trade places. The caption names the current scope, and the
			// tooltip shows the other scope. The employee combo is enabled only when the report
			// covers all branches.
			if (bnCompanyOnly.Checked)
			{
				headerCompany.Caption           = empName + company.GetPerson().Company;
				toolTipView.SetToolTip(bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
				cbEmployee.Enabled = false;
			}
			else
			{
				headerCompany.Caption			= empName + LanMgr.Text(LanMgr.Section.Label, 161);
				toolTipView.SetToolTip(bnCompanyOnly, company.GetPerson().Company);
				cbEmployee.Enabled = true;
			}
		}

		/// <summary>
		/// Prüft die Reportdaten und gibt einen neues Array zurück
		/// </summary>
		/// <param name="dataArray">total revenue</param>
		/// <returns>Das Reportdatenarray</returns>
		private object[] CheckReportDataEx(object[] dataArray, Report report)
		{
			// Builds the final row list in fixed sections: revenue and discount, cancellations,
			// tax breakdown, vouchers, payment types, then open and paid claims. Blank ReportObj
			// rows act as spacers. As a side effect, it also rewrites the side summary in lbDesc
			// and labSData.
			List<ReportObj> list = new List<ReportObj>();
			List<ReportObj> canceling = new List<ReportObj>();
			ReportObjHashtable tax = new ReportObjHashtable();
			float sumReceipt = 0;
			float voucherSale = 0;
			// Payment and open totals come from the cash-desk report. Only the sales rows go
			// through SplitReportDataEx.
			float cashPayment = report.Get(ReportKey.CashPayment);
			float cashlessPayment = report.Get(ReportKey.CardPayment);
			float vatWithheld = report.Get(ReportKey.OpenTotalInvoice);
			float invoicePayment = report.Get(ReportKey.InvoicePayment);
			float compensation = report.Get(ReportKey.OpenTotalOrder);
			// Cancellations, money paid back and unpaid totals are negated here, so they show as
			// deductions and can simply be added up later.
			float stornoSum = -1 * report.Get(ReportKey.Canceling);
			float payBackSum = -1 * report.Get(ReportKey.BackMoney);
			float voucher = 0;
			float discount = 0;
			float paidInvoices = report.Get(ReportKey.PaidTotalInvoice);
			float notPaidInvoices = -1 * report.Get(ReportKey.NotPaidTotalInvoice);
			float paidOrders = report.Get(ReportKey.PaidTotalOrder);
			float notPaidOrders = -1 * report.Get(ReportKey.NotPaidTotalOrder);
			float different = 0;

			// Sorts the raw rows into plain sales rows, cancellation rows, per-rate tax groups and
			// the named sums.
			SplitReportDataEx(dataArray, ref list, ref canceling, ref tax, ref sumReceipt,
				ref voucherSale, ref voucher, ref discount, ref different);

			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 306), discount, 0));
			list.Add(new ReportObj());
			// The gross line adds the discount to the receipt sum. For example, receipts of 100
			// with a discount of -5 give 95.
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 106) + " " + LanMgr.Text(LanMgr.Section.Label, 53), sumReceipt + discount, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
			list.Add(new ReportObj());

			// Cancellation rows have their sign flipped in place before they are listed. A spacer
			// follows only when there was at least one.
			foreach (ReportObj obj in canceling)
			{
				obj.Value *= -1;
				list.Add(obj);
			}

			if (canceling.Count > 0)
			{
				list.Add(new ReportObj());
			}

			list.Add(new ReportObj("", "-" + LanMgr.Text(LanMgr.Section.Label, 203), stornoSum, 0));
			list.Add(new ReportObj("", "-" + LanMgr.Text(LanMgr.Section.Label, 204), payBackSum, 0));
			// stornoSum and payBackSum were already negated, so this subtotal is the total
			// deduction.
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 202) + " " + LanMgr.Text(LanMgr.Section.Label, 53), payBackSum + stornoSum, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
			list.Add(new ReportObj());

			lbDesc.Items.Clear();
			labSData.Text = "";

			// Both running sums start from the discount, so the tax total and the summed net
			// amount both include it.
			float sumBrutto = discount;
			float taxSum = discount;
			int taxLines = 0;

			// Every tax group adds to taxSum. Only groups with a positive rate get their own line.
			// A group with rate 0 counts toward the total but is not listed.
			foreach (ReportObj obj in tax.Values)
			{
				taxSum = taxSum + obj.Value;

				if (obj.Tax > 0)
				{
					taxLines++;
					// Takes the net share out of the gross amount. For example, 119 at 19 gives
					// 100. The rounded net is added to sumBrutto, and the group's value becomes
					// the tax part, 19.
					float sum = obj.Value * 100 / (100 + obj.Tax);
					sumBrutto = sumBrutto + (float)Math.Round(sum, 2, MidpointRounding.AwayFromZero);
					obj.Value -= sum;
					obj.Flag = ReportObj.FLAG_CAPTION_FONT;
					list.Add(obj);
					lbDesc.Items.Add(obj.Caption);
					labSData.Text += obj.Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";
				}
			}

			lbDesc.Items.Add("");
			labSData.Text += "\n";

			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Info, 72), taxSum, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2));
			// The count also includes the total line just added, so the insert below lands before
			// the first tax line.
			taxLines++;

			lbDesc.Items.Add(list[list.Count - 1].Caption);
			labSData.Text += list[list.Count - 1].Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n";

			ReportObj ob = new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 106) + " (" + LanMgr.Text(LanMgr.Section.Label, 195) + ")", sumBrutto, 0, ReportObj.FLAG_CAPTION_FONT);
			// For example, with two tax lines and the total line, taxLines is 3. The net row then
			// goes just above the first tax line. The side summary puts it at the top by inserting
			// at index 0 and prepending to labSData.
			list.Insert(list.Count - taxLines, ob);
			lbDesc.Items.Insert(0, ob.Caption);
			labSData.Text = ob.Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign + "\n" + labSData.Text;

			list.Add(new ReportObj());
			list.Add(new ReportObj());

			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 221), voucherSale, 0));
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 222), voucher, 0, ReportObj.FLAG_U2));
			list.Add(new ReportObj());

			// Cash is shown net of money paid back, because payBackSum is already negative.
			// Invoice payment is likewise reduced by the unpaid invoice amount.
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 198), cashPayment + payBackSum, 0));
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 199), cashlessPayment, 0));
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 200), invoicePayment - report.Get(ReportKey.NotPaidInvoice), 0));
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.ToolBar, 66), report.Get(ReportKey.OrderPayment), 0));

			// The payment sum adds up exactly the four payment rows shown above it.
			float paymentSum = cashPayment + payBackSum + cashlessPayment + invoicePayment + report.Get(ReportKey.OrderPayment) - report.Get(ReportKey.NotPaidInvoice);
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 201), paymentSum, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2));

			list.Add(new ReportObj());
			list.Add(new ReportObj());
			list.Add(new ReportObj());

			// A section heading row with value 0. FLAG_COMPLETE marks it as a heading rather than
			// an amount.
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Title, 1), 0, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_COMPLETE));
			list.Add(new ReportObj());

			// chbShowPaids is hidden but checked by default. The paid rows are added only when at
			// least one of the two paid totals is non-zero.
			if (chbShowPaids.Checked)
			{
				if (paidInvoices != 0 || paidOrders != 0)
				{
					list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 237), paidInvoices, 0));
					list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 300), paidOrders, 0));
					list.Add(new ReportObj());
				}
			}

			if (notPaidInvoices != 0 || notPaidOrders != 0)
			{
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 256), notPaidInvoices, 0));
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 301), notPaidOrders, 0));
				// The unpaid amounts are negative here, so this row is the tax total less the
				// unpaid invoices and orders.
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 307), taxSum + notPaidInvoices + notPaidOrders, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
				list.Add(new ReportObj());
			}

			// The open totals are negated for display, like the other deductions.
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.ToolBar, 61) + " " + LanMgr.Text(LanMgr.Section.Label, 53), -1 * vatWithheld, 0, ReportObj.FLAG_CAPTION_FONT));
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.ToolBar, 66) + " " + LanMgr.Text(LanMgr.Section.Label, 53), -1 * compensation, 0, ReportObj.FLAG_CAPTION_FONT));
			list.Add(new ReportObj());

			return list.ToArray();
		}

		/// <summary>
		/// Prüft die Reportdaten und gibt einen neues Array zurück
		/// </summary>
		/// <param name="dataArray">total sales</param>
		/// <param name="orderArray">unpaid orders</param>
		/// <returns>Das Reportdatenarray</returns>
		private object[] CheckReportData(object[] dataArray, object[] invoiceArray, object[] orderArray)
		{
			List<ReportObj> list = new List<ReportObj>();

			return list.ToArray();
		}

		/// <summary>
		/// Prüf nach nicht bezahlten Rechnungsdaten und gibt einen neues Array zurück
		/// </summary>
		/// <param name="invoiceArray">Die Reportdaten des Rechnungsarray</param>
		/// <returns>Der Reportobjectarray</returns>
		private ReportObj[] CheckReportDataNotPaidInvoices(object[] invoiceArray)
		{
			// Builds a headed block of unpaid invoice rows. Rows carrying either summary caption
			// are skipped, as are rows with a positive value. What remains are the entries of zero
			// or below, each copied with only its caption and value.
			List<ReportObj> list = new List<ReportObj>();

			list.Add(new ReportObj());
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 256), 0, 0,
					ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_COMPLETE));

			foreach (ReportObj rep in invoiceArray)
			{
				if (((rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 237)))
					|| (rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 256))))
					|| rep.Value > 0)
				{
					continue;
				}
				list.Add(new ReportObj("", rep.Caption,
												rep.Value, 0));
			}
			list.Add(new ReportObj());

			return list.ToArray();
		}

		/// <summary>
		/// Prüf nach bezahlten Rechnungsdaten und gibt einen neues Array zurück
		/// </summary>
		/// <param name="invoiceArray">Die Reportdaten des Rechnungsarray</param>
		/// <returns>Der Reportobjectarray</returns>
		private ReportObj[] CheckReportDataPaidInvoices(object[] invoiceArray)
		{
			// Mirror of the unpaid version. It keeps rows with a value above zero and skips the
			// same two summary captions.
			List<ReportObj> list = new List<ReportObj>();

			list.Add(new ReportObj());
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 237), 0, 0,
					ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_COMPLETE));

			foreach (ReportObj rep in invoiceArray)
			{
				if (((rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 237)))
					|| (rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 256))))
					|| rep.Value <= 0)
				{
					continue;
				}
				list.Add(new ReportObj("", rep.Caption,
												rep.Value, 0));
			}
			list.Add(new ReportObj());

			return list.ToArray();
		}

		/// <summary>
		/// Prüf nach nicht bezahlten Aufträge und gibt einen neues Array zurück
		/// </summary>
		/// <param name="orderArray">Die Reportdaten des Rechnungsarray</param>
		/// <returns>Der Reportobjectarray</returns>
		private ReportObj[] CheckReportDataNotPaidOrders(object[] orderArray)
		{
			// For each unpaid order row (value zero or below, not a summary caption), it adds a
			// spacer, the negated amount, the tax and value plus tax. For example, a value of -50
			// with tax 8 gives 50, 8 and -42.
			List<ReportObj> list = new List<ReportObj>();
			
			list.Add(new ReportObj());
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 297), 0, 0,
							ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_COMPLETE));

			foreach (ReportObj rep in orderArray)
			{
				if (((rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 300)))
					|| (rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 301))))
					|| rep.Value > 0)
				{
					continue;
				}

				list.Add(new ReportObj());
				list.Add(new ReportObj("", rep.Caption, -1 * rep.Value, 0));
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 288), rep.Tax, 0));
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 301), rep.Value + rep.Tax, 0));
			}

			list.Add(new ReportObj());
			
			return list.ToArray();
		}

		/// <summary>
		/// Prüf nach bezahlten Aufträgen und gibt einen neues Array zurück
		/// </summary>
		/// <param name="orderArray">Die Reportdaten des Rechnungsarray</param>
		/// <returns>Der Reportobjectarray</returns>
		private ReportObj[] CheckReportDataPaidOrders(object[] orderArray)
		{
			// For each paid order row (value above zero), it lists the amount, the tax and the
			// amount less tax. For example, 119 with tax 19 gives 119, 19 and 100.
			List<ReportObj> list = new List<ReportObj>();

			list.Add(new ReportObj());
			list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 296), 0, 0,
							ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_COMPLETE));

			foreach (ReportObj rep in orderArray)
			{
				if (((rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 300)))
					|| (rep.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 301))))
					|| rep.Value <= 0)
				{
					continue;
				}
				list.Add(new ReportObj());
				list.Add(new ReportObj("", rep.Caption, rep.Value, 0));
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 288), rep.Tax, 0));
				list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 300), rep.Value - rep.Tax, 0));
			}

			list.Add(new ReportObj());
			
			return list.ToArray();
		}

		/// <summary>
		/// Ausfüllen der der Mitarbeiterliste
		/// </summary>
		private void LoadEmployee()
		{
			// Clearing comes first, so the combo is empty in company-only mode and
			// CheckInfoCaption then sees index -1 and no employee.
			cbEmployee.Items.Clear();

			if (bnCompanyOnly.Checked)
			{
				return;
			}

			try
			{
				// This localized entry sits at index 0 ahead of the employees. That is why
				// selections are offset by one.
				cbEmployee.Items.Add(LanMgr.Text(LanMgr.Section.Label, 123));

				IEmployeeList empList = App.GetObjectMgr().GetEmployeeList();
				IDBO[] dboList = empList.GetAllClientsObj(App.GUID);
				for (int i = 0; i < dboList.Length; ++i)
				{
					IEmployee employee = (IEmployee)dboList[i];
					cbEmployee.Items.Add(employee.GetPerson().NameBeginLast);
				}
				// The array is stored in Tag so that CheckInfoCaption can map the selected index
				// back to an employee object.
				cbEmployee.Tag = dboList;

				cbEmployee.SelectedIndex = 0;
				cbEmployee.Update();
			}
			catch (CashDeskException ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Zerteilt die Reportdaten
		/// </summary>
		private void SplitReportDataEx(object[] data,
									ref List<ReportObj> list,
									ref List<ReportObj> canceling,
									ref ReportObjHashtable tax,
									ref float receipts,
									ref float voucherSale,
									ref float voucher,
									ref float discount,
									ref float different)
		{
			// A null input leaves every output untouched, so the caller's starting values are
			// kept.
			if (data == null)
			{
				return;
			}

			// Each row is matched by exact caption against the localized labels. The order of the
			// checks matters, because the first match wins. Any row with no matching caption is
			// treated as a sale and grouped by its tax rate.
			foreach (ReportObj obj in data)
			{
				if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
				{
					receipts = receipts + obj.Value;
				}
				else if (obj.Caption.Equals("-" + LanMgr.Text(LanMgr.Section.Label, 53)))
				{
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 213)))
				{
					// Unlike the other buckets, this value is overwritten rather than summed, so
					// the last matching row wins.
					different = obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 243)))
				{
					discount = discount + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 222)))
				{
					voucher = voucher + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 221)))
				{
					voucherSale = voucherSale + obj.Value;
				}
				else
				{
					ITax tax2 = App.GetObjectMgr().GetTaxList().GetByTax((float)obj.Tax);
					string name = string.Format(LanMgr.Text(LanMgr.Section.Info, 75), obj.Tax.ToString("0.00"), tax2 != null ? tax2.Name : "");
					// The group key is built from the tax rate formatted to two decimals and the
					// tax name, if one is found. Rows with the same rate and name merge into one
					// group.
					ReportObj ob = (ReportObj)tax[name];

					// A caption starting with '-' marks a cancellation, which is subtracted from
					// its tax group. The length check keeps an empty caption from throwing and
					// sends such rows to the sales list.
					if (obj.Caption.Length > 0 && obj.Caption[0] == '-')
					{
						canceling.Add(obj);

						if (ob == null)
						{
							ob = new ReportObj("", name, -1 * obj.Value, obj.Tax);
							tax.Add(name, ob);
						}
						else
						{
							ob.Value -= obj.Value;
						}
					}
					else
					{
						list.Add(obj);

						if (ob == null)
						{
							ob = new ReportObj("", name, obj.Value, obj.Tax);
							tax.Add(name, ob);
						}
						else
						{
							ob.Value += obj.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Zerteilt die Reportdaten
		/// </summary>
		private void SplitReportData(object[] data,
									ref List<ReportObj> list,
									ref List<ReportObj> canceling,
									ref ReportObjHashtable tax,
									ref float receipts,
									ref float voucherSale,
									ref float cashPayment,
									ref float cashlessPayment,
									ref float invoicePayment,
									ref float orderPayment,
									ref float orderTotal,
									ref float stornos,
									ref float payBack,
									ref float voucher,
									ref float discount,
									ref float different)
		{
			// Same grouping as SplitReportDataEx, but the payment, order, cancellation and
			// pay-back amounts are also taken from caption-matched rows instead of the cash-desk
			// report.
			if (data == null)
			{
				return;
			}

			foreach (ReportObj obj in data)
			{
				if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
				{
					receipts = receipts + obj.Value;
				}
				else if (obj.Caption.Equals("-" + LanMgr.Text(LanMgr.Section.Label, 53)))
				{
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 213)))
				{
					different = obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 199)))
				{
					cashlessPayment = cashlessPayment + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 200)))
				{
					invoicePayment = invoicePayment + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 299)))
				{
					orderTotal = orderTotal + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.ToolBar, 66)))
				{
					orderPayment = orderPayment + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 198)))
				{
					cashPayment = cashPayment + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 203)))
				{
					stornos = stornos + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 204)))
				{
					payBack = payBack + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 243)))
				{
					discount = discount + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 222)))
				{
					voucher = voucher + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 221)))
				{
					voucherSale = voucherSale + obj.Value;
				}
				else
				{
					ITax tax2 = App.GetObjectMgr().GetTaxList().GetByTax((float)obj.Tax);
					string name = string.Format(LanMgr.Text(LanMgr.Section.Info, 75), obj.Tax.ToString("0.00"), tax2 != null ? tax2.Name : "");
					ReportObj ob = (ReportObj)tax[name];

					if (obj.Caption.Length > 0 && obj.Caption[0] == '-')
					{
						canceling.Add(obj);

						if (ob == null)
						{
							ob = new ReportObj("", name, -1 * obj.Value, obj.Tax);
							tax.Add(name, ob);
						}
						else
						{
							ob.Value -= obj.Value;
						}
					}
					else
					{
						list.Add(obj);

						if (ob == null)
						{
							ob = new ReportObj("", name, obj.Value, obj.Tax);
							tax.Add(name, ob);
						}
						else
						{
							ob.Value += obj.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Zerteilt die Reportdaten
		/// </summary>
		private void SplitInvoiceReportData(object[] data,
											ref float paidInvoice,
											ref float notPaidInvoice)
		{
			// Adds up the two invoice summary rows found by caption, ignoring every other row.
			if (data == null)
			{
				return;
			}

			foreach (ReportObj obj in data)
			{
				if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 237)))
				{
					paidInvoice = paidInvoice + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 256)))
				{
					notPaidInvoice = notPaidInvoice + obj.Value;
				}
			}
		}

		/// <summary>
		/// Zerteilt die Reportdaten
		/// </summary>
		private void SplitOrderReportData(object[] data,
										ref float paidOrder,
										ref float notPaidOrder)
		{
			// Adds up the two order summary rows found by caption, ignoring every other row.
			if (data == null)
			{
				return;
			}

			foreach (ReportObj obj in data)
			{
				if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 300)))
				{
					paidOrder = paidOrder + obj.Value;
				}
				else if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 301)))
				{
					notPaidOrder = notPaidOrder + obj.Value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Unlike the other handlers, this one has no null-argument guard. It still does nothing
		/// while ignore is set.
		/// </summary>
		private void chbShowPaids_CheckedChanged(object sender, EventArgs e)
		{
			Reload();
		}

		#region Designer

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox chbDay;
		private System.Windows.Forms.CheckBox chbMonth;
		private System.Windows.Forms.CheckBox chbYear;
		private System.Windows.Forms.DateTimePicker dtTo;
		private System.Windows.Forms.DateTimePicker dtFrom;
		private System.Windows.Forms.RadioButton rbUserSettings;
		private System.Windows.Forms.RadioButton rbAll;
		private System.Windows.Forms.RadioButton rbCompact;
		private System.Windows.Forms.Label labTo;
		private System.Windows.Forms.Label labFrom;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader info;
		private System.Windows.Forms.ToolTip toolTipView;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.CheckBox bnCompanyOnly;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCompany;
		private System.Windows.Forms.Label labSData;
		private System.Windows.Forms.ListBox lbDesc;
		private System.Windows.Forms.ComboBox cbEmployee;
		private System.Windows.Forms.CheckBox chbShowPaids;

		/// <summary>
		/// Disposes the designer's component container, which owns the tooltip, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The "#...#" captions, the sample lbDesc items and the sample labSData
		/// text are placeholders, which SetText and CheckReportDataEx overwrite at run time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReportDlg));
			this.chbDay = new System.Windows.Forms.CheckBox();
			this.chbMonth = new System.Windows.Forms.CheckBox();
			this.chbYear = new System.Windows.Forms.CheckBox();
			this.dtFrom = new System.Windows.Forms.DateTimePicker();
			this.dtTo = new System.Windows.Forms.DateTimePicker();
			this.labFrom = new System.Windows.Forms.Label();
			this.labTo = new System.Windows.Forms.Label();
			this.rbCompact = new System.Windows.Forms.RadioButton();
			this.rbAll = new System.Windows.Forms.RadioButton();
			this.rbUserSettings = new System.Windows.Forms.RadioButton();
			this.info = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.labSData = new System.Windows.Forms.Label();
			this.lbDesc = new System.Windows.Forms.ListBox();
			this.headerCompany = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.bnCompanyOnly = new System.Windows.Forms.CheckBox();
			this.cbEmployee = new System.Windows.Forms.ComboBox();
			this.chbShowPaids = new System.Windows.Forms.CheckBox();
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
			// splitMain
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
			this.paData.Controls.Add(this.chbShowPaids);
			this.paData.Controls.Add(this.cbEmployee);
			this.paData.Controls.Add(this.panel8);
			this.paData.Controls.Add(this.panel7);
			this.paData.Controls.Add(this.info);
			this.paData.Controls.Add(this.rbUserSettings);
			this.paData.Controls.Add(this.rbAll);
			this.paData.Controls.Add(this.rbCompact);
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
			this.ppControl.Zoom = 0.4D;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// bnReload
			// 
			this.bnReload.Visible = false;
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
			// rbCompact
			// 
			this.rbCompact.AutoSize = true;
			this.rbCompact.Checked = true;
			this.rbCompact.Location = new System.Drawing.Point(110, 78);
			this.rbCompact.Name = "rbCompact";
			this.rbCompact.Size = new System.Drawing.Size(80, 17);
			this.rbCompact.TabIndex = 19;
			this.rbCompact.TabStop = true;
			this.rbCompact.Text = "#kompakt#";
			this.rbCompact.UseVisualStyleBackColor = true;
			this.rbCompact.CheckedChanged += new System.EventHandler(this.rbCompact_CheckedChanged);
			// 
			// rbAll
			// 
			this.rbAll.AutoSize = true;
			this.rbAll.Location = new System.Drawing.Point(110, 101);
			this.rbAll.Name = "rbAll";
			this.rbAll.Size = new System.Drawing.Size(104, 17);
			this.rbAll.TabIndex = 20;
			this.rbAll.Text = "#jedes Produkt#";
			this.rbAll.UseVisualStyleBackColor = true;
			this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
			// 
			// rbUserSettings
			// 
			this.rbUserSettings.AutoSize = true;
			this.rbUserSettings.Location = new System.Drawing.Point(110, 124);
			this.rbUserSettings.Name = "rbUserSettings";
			this.rbUserSettings.Size = new System.Drawing.Size(164, 17);
			this.rbUserSettings.TabIndex = 21;
			this.rbUserSettings.Text = "#je nach Produkteinstellung#";
			this.rbUserSettings.UseVisualStyleBackColor = true;
			this.rbUserSettings.CheckedChanged += new System.EventHandler(this.rbUserSettings_CheckedChanged);
			// 
			// info
			// 
			this.info.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.info.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.info.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.info.Caption = "#Es wird ein Gesamtumsatz ausgewiesen.#";
			this.info.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.info.CaptionForeColor = System.Drawing.Color.Black;
			this.info.CaptionHeight = -1;
			this.info.Description = "";
			this.info.DescriptionSpace = 10;
			this.info.Image = ((System.Drawing.Image)(resources.GetObject("info.Image")));
			this.info.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.info.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.info.ImageWidth = 50;
			this.info.ImageZoom = 1F;
			this.info.Location = new System.Drawing.Point(6, 154);
			this.info.Name = "info";
			this.info.OffsetRight = 0;
			this.info.Size = new System.Drawing.Size(299, 51);
			this.info.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.info.TabIndex = 33;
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
			this.labSData.Text = "100,00 €\r\n7,00 €\r\n19,00 €\r\n126,00 €";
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
			"zzgl. 7 % MwSt",
			"zzgl. 19 % MwSt",
			"Umsatz"});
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
			// chbShowPaids
			// 
			this.chbShowPaids.AutoSize = true;
			this.chbShowPaids.Checked = true;
			this.chbShowPaids.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbShowPaids.Location = new System.Drawing.Point(116, 445);
			this.chbShowPaids.Name = "chbShowPaids";
			this.chbShowPaids.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chbShowPaids.Size = new System.Drawing.Size(189, 17);
			this.chbShowPaids.TabIndex = 114;
			this.chbShowPaids.Text = "#bezahlte Forderungen anzeigen#";
			this.chbShowPaids.UseVisualStyleBackColor = true;
			this.chbShowPaids.Visible = false;
			this.chbShowPaids.CheckedChanged += new System.EventHandler(this.chbShowPaids_CheckedChanged);
			// 
			// SalesReportDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SalesReportDlg";
			this.Text = "#Umsatzbericht#";
			this.Load += new System.EventHandler(this.SalesDlg_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			this.splitMain.ResumeLayout(false);
			this.paData.ResumeLayout(false);
			this.paData.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
