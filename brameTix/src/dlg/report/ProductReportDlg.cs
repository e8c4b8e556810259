/*
 * Builds a product report dialog on top of QUAVEFENReportDialog. The user picks a period in day,
 * month or year steps, a Top 10 or full listing, and a scope: the given company, the whole company
 * list, or that list filtered by one employee. The dialog then fetches report rows, condenses
 * them, previews them on the left and pages them for printing. Each selection handler calls Reload
 * only when raised with a non-null sender, so LoadData can set defaults through the same handlers
 * without reloading until its last step. Reload stores the condensed rows in data and the page
 * count in maxPage, and BonPrint and printDocument_PrintPage read both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.device;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix.dlg.report
{
    public class ProductReportDlg : QUAVEFENReportDialog
    {
        #region construction and destruction
        
        // Common Variables
        protected BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
		/// <summary>
		/// Rows per printed page. Reload divides the row count by it to get maxPage, and
		/// printDocument_PrintPage uses it for page starts and breaks, so 150 rows give 3 pages
		/// starting at rows 0, 65 and 130.
		/// </summary>
		private readonly int maxLine = 65;

        /// <summary>
        /// Throws before any control is built when no company is given, because CheckInfoCaption
        /// and Reload read company. Print is enabled only if the user passes the function check for
        /// 10101, and the scope button is enabled only for admins.
        /// </summary>
        public ProductReportDlg(ICompany filiale)
        {
            if (filiale == null)
                throw new InvalidArgumentException("company object");

            company = filiale;
            
            InitializeComponent();
            SetText();

            bnPrint.Enabled = App.User.IsFunctionAllowed(10101);
            bnCompanyOnly.Enabled = App.IsUserAdmin;

            // The latest selectable moment is the last millisecond of today, so neither picker can
            // choose a future day.
            DateTime maxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 999);
            dtFrom.MaxDate = maxDate;
            dtTo.MaxDate = maxDate;
            dtFrom.Value = DateTime.Now;
        }
        #endregion

        #region methods...
        /// <summary>
        /// Loads every caption and tooltip through the language manager. The tooltips are cleared
        /// first so that a repeated call replaces them.
        /// </summary>
        public void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 35);

            header.Caption = LanMgr.Text(LanMgr.Section.Label, 152);
            // The period handlers fill this in later.
            header.Description = "";

            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

            toolTipView.RemoveAll();

            toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
            toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
            toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
            toolTipView.SetToolTip(bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));

            labFrom.Text = LanMgr.Text(LanMgr.Section.Label, 153);
            labTo.Text = LanMgr.Text(LanMgr.Section.Label, 154);

            rbCompact.Text = LanMgr.Text(LanMgr.Section.Label, 163);
            rbAll.Text = LanMgr.Text(LanMgr.Section.Label, 156);
        }
        /// <summary>
        /// The three period buttons act as one exclusive choice. A CheckBox toggles before Click is
        /// raised, so forcing this one to true keeps it checked even when it already was. A null
        /// sender switches the mode without reloading.
        /// </summary>
        private void chbDay_Click(object sender, EventArgs e)
        {
            DataChanged = true;
            chbDay.Checked = true;
            chbMonth.Checked = false;
            chbYear.Checked = false;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar,57);

            // Day mode shows full dates, and Reload treats both pickers as whole days.
            dtFrom.Format = DateTimePickerFormat.Long;
            dtTo.Format = DateTimePickerFormat.Long;

            if (sender != null)
                Reload();
        }
        private void chbMonth_Click(object sender, EventArgs e)
        {
            DataChanged = true;
            chbDay.Checked = false;
            chbMonth.Checked = true;
            chbYear.Checked = false;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 58);

            // Month mode shows only month and year, and Reload widens the range to whole months.
            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "MMMM yyyy";
            dtTo.Format = DateTimePickerFormat.Custom;
            dtTo.CustomFormat = "MMMM yyyy";

            if (sender != null)
                Reload();
        }
        private void chbYear_Click(object sender, EventArgs e)
        {
            DataChanged = true;
            chbDay.Checked = false;
            chbMonth.Checked = false;
            chbYear.Checked = true;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 59);

            // Year mode shows only the year, and Reload widens the range to whole years.
            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "yyyy";
            dtTo.Format = DateTimePickerFormat.Custom;
            dtTo.CustomFormat = "yyyy";

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Stops the end picker from going before the start. LoadData calls this with a null sender
        /// only to set that bound.
        /// </summary>
        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;
            dtTo.MinDate = dtFrom.Value;

            if (sender != null)
                Reload();
        }
        private void dtTo_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Switching modes raises CheckedChanged on both radio buttons. Only the newly checked one
        /// updates the info caption, but each handler reloads.
        /// </summary>
        private void rbCompact_CheckedChanged(object sender, EventArgs e)
        {
            if(rbCompact.Checked)
                CheckInfo();

            if (sender != null)
                Reload();
        }
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAll.Checked)
                CheckInfo();

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// When Click is raised the toggle has already flipped Checked, so LoadEmployee and
        /// CheckInfoCaption see the new scope. LoadData passes the button as sender so that the
        /// first report is built here.
        /// </summary>
        private void bnCompanyOnly_Click(object sender, EventArgs e)
        {
            LoadEmployee();
            CheckInfoCaption();

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Refreshes selectedEmployee before reloading, because Reload reads it.
        /// </summary>
        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckInfoCaption();
            
            if (sender != null)
                Reload();
        }
        
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "400");
        }

        // ------------------------------------------------------------
        #region ...BonPrint, Print Handling, public  void Reload()


        // ------------------------------------------------------------
        public void LoadData()
        {
            // Order matters. Month mode and the end picker's lower bound are set silently with
            // null senders, then the info caption is set, and the scope step runs last with a real
            // sender, so the reload sees every setting in place.
            chbMonth_Click(null,null);
            dtFrom_ValueChanged(null,null);
            CheckInfo();
            bnCompanyOnly_Click(bnCompanyOnly,null);
        }
        /// <summary>
        /// Rebuilds data from the current selections. Note that to holds the range start, taken
        /// from dtFrom, and from holds the end, taken from dtTo. Both are passed to GetReportData
        /// in that order.
        /// </summary>
        public override void Reload()
        {
            data = null;
            labSData.Text = "";
            lbDesc.Items.Clear();

            DateTime from;
            DateTime to = new DateTime(dtFrom.Value.Year, dtFrom.Value.Month, dtFrom.Value.Day, 0, 0, 0, 0);

            {
                // By default the end is the last millisecond of the dtTo day, so a single day
                // spans 00:00:00.000 to 23:59:59.999.
                from = new DateTime(dtTo.Value.Year, dtTo.Value.Month, dtTo.Value.Day, 23, 59, 59, 999);

                if (chbDay.Checked)
                {
                    // The header shows one date when both pickers fall on the same calendar day,
                    // and a range otherwise.
                    if (from.Year == to.Year && from.DayOfYear == to.DayOfYear)
                        headerCompany.Description = dtFrom.Text;
                    else
                        headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
                }
                if (chbMonth.Checked)
                {
                    // Month mode runs from the first day of the start month to the last day of the
                    // end month. DaysInMonth returns 29 for February in a leap year.
                    to = new DateTime(dtFrom.Value.Year, dtFrom.Value.Month, 1, 0, 0, 0, 0);
                    from = new DateTime(dtTo.Value.Year, dtTo.Value.Month, DateTime.DaysInMonth(dtTo.Value.Year, dtTo.Value.Month), 23, 59, 59, 999);

                    if (from.Year == to.Year && from.Month == to.Month)
                        headerCompany.Description = dtFrom.Text;
                    else
                        headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
                }
                else if (chbYear.Checked)
                {
                    // Year mode runs from January 1 of the start year to December 31 of the end
                    // year.
                    to = new DateTime(dtFrom.Value.Year, 1, 1, 0, 0, 0, 0);
                    from = new DateTime(dtTo.Value.Year, 12, DateTime.DaysInMonth(dtTo.Value.Year, 12), 23, 59, 59, 999);
                    
                    if (from.Year == to.Year)
                        headerCompany.Description = dtFrom.Text;
                    else
                        headerCompany.Description = dtFrom.Text + " - " + dtTo.Text;
                }

                // Both branches send the same query; Top 10 or the full list is applied afterwards
                // by CheckReportData, which reads the radio buttons. The company-only scope comes
                // first, then a chosen employee at an index above the placeholder at 0, and
                // otherwise the whole company list without a filter.
                if (rbCompact.Checked) 
                {
                    if (bnCompanyOnly.Checked)
                        data = CheckReportData((object[])company.GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, null)); 
                    else if (selectedEmployee != null && cbEmployee.SelectedIndex > 0)
                        data = CheckReportData((object[])App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, selectedEmployee.Dbid)); 
                    else
                        data = CheckReportData((object[])App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, null)); 
                }
                else
                {
                    if(bnCompanyOnly.Checked)
                        data = CheckReportData((object[])company.GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, null));
                    else if (selectedEmployee != null && cbEmployee.SelectedIndex > 0)
                        data = CheckReportData((object[])App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, selectedEmployee.Dbid));
                    else
                        data = CheckReportData((object[])App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, to, from, null));
                }
                
                // CheckReportData always returns at least three rows, so this is at least 1; 131
                // rows give ceil(2.02) = 3 pages.
                maxPage = (Int32)Math.Ceiling((Double)data.Length / (Double)maxLine);
                if (maxPage <= 0)
                    maxPage = 1;

                // The preview gets one column per page, and printing starts again at page 1.
                ppControl.Columns = maxPage;
                currentPage = 1;

                base.Reload();
            }
        }
        /// <summary>
        /// Sends the rows from the last Reload to the receipt printer. It prints three header lines
        /// (title, listing mode and a blank), then one item per row with its value converted by
        /// Convert.ToInt32.
        /// </summary>
        public override void BonPrint(CashDESKPrinter bonPrinter)
        {
            List<string> printMemo = new List<string>();
            printMemo.Add(header.Caption);

            if (rbCompact.Checked)
                printMemo.Add(rbCompact.Text);
            else
                printMemo.Add(rbAll.Text);
            printMemo.Add("");

            bonPrinter.PrintReportHeader(printMemo.ToArray(), headerCompany.Caption, header.Description, headerCompany.Description, CASH_DESK_STR);

            for (int i = 0; i < data.Length; i++)
            {
                ReportObj ro = (ReportObj)data[i];
                bonPrinter.PrintReportItem(ro.IDNo, ro.Caption, Convert.ToInt32(ro.Value).ToString(), ro.Flag);
            }
        }
        /// <summary>
        /// Called once per printed page. currentPage selects the slice of data and is advanced at
        /// the end, so the next call continues where this one stopped. Within this class only
        /// Reload sets it back to 1.
        /// </summary>
        private void printDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Graphics gr = e.Graphics;
            FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            Brush myBrush = new SolidBrush(this.ForeColor);
            Pen myPen = new Pen(myBrush, 2);

            PrintHeader(gr, myBrush, header.Image, header.Caption + ". " + headerCompany.Caption, header.Description + ", " + headerCompany.Description);
            PrintLine(true, gr, myPen);
            PrintLine(false, gr, myPen);

            // free area at left side for image
            FreeArea = new Rectangle(FreeArea.Left + header.Image.Width + 20, FreeArea.Top + 20, FreeArea.Width - header.Image.Width - 20, FreeArea.Height - 20);

            // Print Report
            ReportObj ro;
            // Starts at the first row of the page, so page 2 starts at row 65. After a row where
            // (i+1) is a multiple of 65 it asks for another page, unless this is the last one. 150
            // rows print 0–64, then 65–129, then 130–149 with HasMorePages left false.
            for (Int32 i = (currentPage - 1) * maxLine; i < data.Length; i++)
            {
                ro = (ReportObj)data[i];
                PrintItem(gr, myBrush, myPen, ro.IDNo, ro.Caption, Convert.ToInt32(ro.Value).ToString(), ro.Flag);

                if ((i + 1) % maxLine == 0 && currentPage < maxPage)
                {
                    e.HasMorePages = true;
                    break;
                }
            }

            currentPage = currentPage + 1;

            // The brush and pen are created for each page, so each page disposes its own.
            myPen.Dispose();
            myBrush.Dispose();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Sets the info caption that describes the listing mode and marks the data as changed.
        /// </summary>
        void CheckInfo()
        {
            DataChanged = true;

            if (rbCompact.Checked)
                info.Caption = LanMgr.Text(LanMgr.Section.HeaderD, 56);
            else
                info.Caption = LanMgr.Text(LanMgr.Section.HeaderD, 57);
        }
        /// <summary>
        /// Index 0 of the combo is the placeholder added by LoadEmployee, so index n maps to
        /// employees[n-1] in the Tag. In the company-only scope the combo is empty and
        /// SelectedIndex is -1, so no employee is selected.
        /// </summary>
        void CheckInfoCaption()
        {
            selectedEmployee = null;

            IDBO[] employees;
            if (cbEmployee.SelectedIndex > 0)
            {
                employees = (IDBO[])cbEmployee.Tag;
                selectedEmployee = (IEmployee)employees[cbEmployee.SelectedIndex - 1];
            }
            // The employee's name, followed by ", ", becomes a prefix of the scope caption.
            String empInfo = selectedEmployee == null ? "" : selectedEmployee.GetPerson().NameBeginFirst + ", ";

            // The caption names the active scope and the button's tooltip names the other one. The
            // employee filter is disabled while the company-only scope is on.
            if (bnCompanyOnly.Checked)
            {
                headerCompany.Caption = empInfo + company.GetPerson().Company;
                toolTipView.SetToolTip(bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
                cbEmployee.Enabled = false;
            }
            else
            {
                headerCompany.Caption = empInfo + LanMgr.Text(LanMgr.Section.Label, 161);
                toolTipView.SetToolTip(bnCompanyOnly, company.GetPerson().Company);
                cbEmployee.Enabled = true;
            }
        }
        /// <summary>
        /// Condenses the raw rows and fills the left preview. Rows whose caption equals label text
        /// 53 are not listed on their own; their values are summed into the first such row, which
        /// is renamed to label text 162 and appended last. The result always ends with two empty
        /// rows and that summary row, so even null input yields three rows.
        /// </summary>
        private object[] CheckReportData(Object[] dataArray)
        {
            lbDesc.Items.Clear();
            labSData.Text = "";

            List<ReportObj> dataArrayNew = new List<ReportObj>();
            ReportObj personal_activity = null;
            
            if (dataArray != null)
            {
                if (rbAll.Checked)
                {
                    for (Int32 i = 0; i < dataArray.Length; i++)
                    {
                        ReportObj ro = (ReportObj)dataArray[i];

                        if (ro.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
                        {
                            if(personal_activity == null)
                                personal_activity = ro;
                            else
                                personal_activity.Value += ro.Value;
                            personal_activity.Caption = LanMgr.Text(LanMgr.Section.Label, 162);
                        }
                        else
                        {
                            dataArrayNew.Add(ro);
                            // The preview tests the source index, not the kept count. Merged rows
                            // among the first ten therefore leave fewer than ten preview lines.
                            if (i < 10)
                            {
                                lbDesc.Items.Add(dataArrayNew[dataArrayNew.Count - 1].Caption);
                                labSData.Text += Convert.ToInt32(dataArrayNew[dataArrayNew.Count - 1].Value).ToString() + "\n";
                            }
                        }
                    }

                    // The preview ends with an ellipsis when more than ten rows were kept, and
                    // with a blank line otherwise.
                    if (dataArrayNew.Count > 10)
                    {
                        lbDesc.Items.Add("...");
                        labSData.Text += "...\n";
                    }
                    else
                    {
                        lbDesc.Items.Add("");
                        labSData.Text += "\n";
                    }
                }
                else
                {
                    // Compact mode walks the array backwards and keeps the first ten non-merged
                    // rows it meets, which are the last ten in source order, listed in reverse.
                    // The merge test comes before the cap, so matching rows anywhere in the array
                    // are still summed. For example, 25 rows with one match at index 3 keep rows
                    // 24 down to 15 and return 10 + 3 rows.
                    for (Int32 i = dataArray.Length - 1; i >= 0; i--)
                    {
                        ReportObj ro = (ReportObj)dataArray[i];

                        if (ro.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
                        {
                            if (personal_activity == null)
                                personal_activity = ro;
                            else
                                personal_activity.Value += ro.Value;
                            personal_activity.Caption = LanMgr.Text(LanMgr.Section.Label, 162);
                        }
                        else if (dataArrayNew.Count < 10)
                        {
                            dataArrayNew.Add(ro);

                            lbDesc.Items.Add(dataArrayNew[dataArrayNew.Count - 1].Caption);
                            labSData.Text += Convert.ToInt32(dataArrayNew[dataArrayNew.Count - 1].Value).ToString() + "\n";
                        }
                    }

                    if (dataArrayNew.Count > 10)
                    {
                        lbDesc.Items.Add("...");
                        labSData.Text += "...\n";

                        dataArrayNew.Add(new ReportObj("", "...", 0, 0));
                    }
                    else
                    {
                        lbDesc.Items.Add("");
                        labSData.Text += "\n";
                    }
                }
            }

            // Two blank rows separate the list from the summary row in the printed output.
            dataArrayNew.Add(new ReportObj());
            dataArrayNew.Add(new ReportObj());

            ReportObj tmp;
            if (personal_activity != null)
            {
                dataArrayNew.Add(personal_activity);
                lbDesc.Items.Add(personal_activity.Caption);
                labSData.Text += ((Int32)personal_activity.Value).ToString() + "\n";
            }
            else
            {
                // When no row matched, a zero-valued summary row with the caption-font and FLAG_U2
                // flags is added, so the summary line always exists.
                tmp = new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 162), 0, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2);
                dataArrayNew.Add(tmp);
                lbDesc.Items.Add(tmp.Caption);
                labSData.Text += ((Int32)tmp.Value).ToString() + "\n";
            }

            return dataArrayNew.ToArray();
        }
        /// <summary>
        /// Refills the employee filter. In the company-only scope the combo stays empty. Otherwise
        /// index 0 is the placeholder from label text 123, followed by one name per employee, and
        /// the array is kept in Tag for the lookup in CheckInfoCaption.
        /// </summary>
        private void LoadEmployee()
        {
            cbEmployee.Items.Clear();

            if (bnCompanyOnly.Checked)
                return;

            try
            {
                cbEmployee.Items.Add(LanMgr.Text(LanMgr.Section.Label, 123));

                IEmployeeList el = App.GetObjectMgr().GetEmployeeList();
                IDBO[] employees = el.GetAllClientsObj(App.GUID);

                for (int i = 0; i < employees.Length; i++)
                {
                    IEmployee em = (IEmployee)employees[i];
                    cbEmployee.Items.Add(em.GetPerson().NameBeginLast);
                }
                cbEmployee.Tag = employees;

                // Selecting the placeholder raises SelectedIndexChanged with the combo as sender,
                // so CheckInfoCaption and Reload also run from here.
                cbEmployee.SelectedIndex = 0;
                cbEmployee.Update();
            }
            catch (CashDeskException ex)
            {
				// Errors are logged and shown but not rethrown, so the combo keeps whatever
				// entries were added before the failure.
				LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			catch (Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show( LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }
        #endregion
        #endregion

        #region private variables...

        // Components

        private System.ComponentModel.IContainer components;

        private ToolTip toolTipView;

        // properties
        private Panel panel8;
        /// <summary>
        /// Its caption names the scope and its description names the period, and both appear in the
        /// print header.
        /// </summary>
        private QUAVEFENHeader headerCompany;
        private Panel panel7;
        private QUAVEFENHeader info;
        private RadioButton rbAll;
        private RadioButton rbCompact;
        private Label labTo;
        private Label labFrom;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private CheckBox bnCompanyOnly;
        private CheckBox chbDay;
        private CheckBox chbMonth;
        private CheckBox chbYear;
        private ListBox lbDesc;
        private Label labSData;
        /// <summary>
        /// Set once in the constructor. It is used for company-only reports and for the scope
        /// captions.
        /// </summary>
        private ICompany company;
        /// <summary>
        /// Rows from the last Reload, shared by BonPrint and printDocument_PrintPage. It is null
        /// from the start of Reload until CheckReportData returns.
        /// </summary>
        private Object[] data;
        private ComboBox cbEmployee;
		/// <summary>
		/// Set by CheckInfoCaption and read by Reload for the employee filter.
		/// </summary>
		private IEmployee selectedEmployee;

		#endregion

		#region dispose...
		/// <summary>
		/// Disposes the designer components, which include the tooltip, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion // dispose

		#region Initialize Component ...
		/// <summary>
		/// Designer layout and event wiring. Month mode, Top 10 and the company-only scope start
		/// checked. rbCompact.Checked is set before its handler is attached, so no handler runs
		/// during setup.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductReportDlg));
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.labSData = new System.Windows.Forms.Label();
            this.lbDesc = new System.Windows.Forms.ListBox();
            this.headerCompany = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.info = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbCompact = new System.Windows.Forms.RadioButton();
            this.labTo = new System.Windows.Forms.Label();
            this.labFrom = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.bnCompanyOnly = new System.Windows.Forms.CheckBox();
            this.chbDay = new System.Windows.Forms.CheckBox();
            this.chbMonth = new System.Windows.Forms.CheckBox();
            this.chbYear = new System.Windows.Forms.CheckBox();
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
            // splitMain
            // 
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
            this.paData.Controls.Add(this.info);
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
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labSData);
            this.panel8.Controls.Add(this.lbDesc);
            this.panel8.Controls.Add(this.headerCompany);
            this.panel8.Location = new System.Drawing.Point(6, 211);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(299, 237);
            this.panel8.TabIndex = 45;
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
            this.labSData.TabIndex = 47;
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
            this.lbDesc.TabIndex = 46;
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
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(6, 204);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(299, 1);
            this.panel7.TabIndex = 44;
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
            this.info.Location = new System.Drawing.Point(6, 147);
            this.info.Name = "info";
            this.info.OffsetRight = 0;
            this.info.Size = new System.Drawing.Size(299, 51);
            this.info.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.info.TabIndex = 43;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(110, 101);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(101, 17);
            this.rbAll.TabIndex = 41;
            this.rbAll.Text = "#alle Produkte#";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbCompact
            // 
            this.rbCompact.AutoSize = true;
            this.rbCompact.Checked = true;
            this.rbCompact.Location = new System.Drawing.Point(110, 78);
            this.rbCompact.Name = "rbCompact";
            this.rbCompact.Size = new System.Drawing.Size(73, 17);
            this.rbCompact.TabIndex = 40;
            this.rbCompact.TabStop = true;
            this.rbCompact.Text = "#Top 10#";
            this.rbCompact.UseVisualStyleBackColor = true;
            this.rbCompact.CheckedChanged += new System.EventHandler(this.rbCompact_CheckedChanged);
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(3, 29);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(101, 20);
            this.labTo.TabIndex = 39;
            this.labTo.Text = "#bis#";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(3, 3);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(101, 20);
            this.labFrom.TabIndex = 38;
            this.labFrom.Text = "#von#";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "MMMM yyyy";
            this.dtTo.Location = new System.Drawing.Point(110, 29);
            this.dtTo.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtTo.MinDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(195, 20);
            this.dtTo.TabIndex = 37;
            this.dtTo.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtTo.ValueChanged += new System.EventHandler(this.dtTo_ValueChanged);
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "MMMM yyyy";
            this.dtFrom.Location = new System.Drawing.Point(110, 3);
            this.dtFrom.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtFrom.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(195, 20);
            this.dtFrom.TabIndex = 36;
            this.dtFrom.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtFrom.ValueChanged += new System.EventHandler(this.dtFrom_ValueChanged);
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
            this.bnCompanyOnly.TabIndex = 23;
            this.bnCompanyOnly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bnCompanyOnly.UseVisualStyleBackColor = true;
            this.bnCompanyOnly.Click += new System.EventHandler(this.bnCompanyOnly_Click);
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
            this.chbDay.TabIndex = 22;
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
            this.chbMonth.TabIndex = 21;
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
            this.chbYear.TabIndex = 20;
            this.chbYear.Text = "#J#";
            this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbYear.UseVisualStyleBackColor = true;
            this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(110, 55);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(195, 21);
            this.cbEmployee.TabIndex = 114;
            this.cbEmployee.SelectedIndexChanged += new System.EventHandler(this.cbEmployee_SelectedIndexChanged);
            // 
            // ProductReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductReportDlg";
            this.Text = "#Umsatzbericht#";
            this.Load += new System.EventHandler(this.ProductReportDlg_Load);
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
		#endregion // Initialize Component
		#region load function

		/// <summary>
		/// Closes the dialog without loading anything when the function check for 10301 fails.
		/// Otherwise it shows a wait cursor during LoadData and restores it in finally, even if
		/// loading throws.
		/// </summary>
		private void ProductReportDlg_Load(object sender, System.EventArgs e)
		{

			if (!App.User.IsFunctionAllowed(10301))
			{
				App.ShowFunctionNotAllowed( 10301 );
				this.Close();
				return;
			}

			try
			{
				this.Cursor = Cursors.WaitCursor;
				LoadData();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion
		#region -----------------------------------------------------------   method's
		#endregion        
    }
}
