/*
 * Shows one branch, mainCtrl.SelectedFiliale, in the admin UI. LoadEntry fills the date header,
 * the day's customer, sales and product figures and the address labels, then calls LoadStatistic.
 * LoadStatistic reads two groups of toggle buttons (measure and interval) and calls one of nine
 * loaders. Each loader queries the company list for the current period and the one before it and
 * feeds the QUAVEFENStatistic chart. mainCtrl is public and not assigned by this class, so branch data
 * appears only when LoadEntry runs again after it has been set. The favorite buttons open modal
 * dialogs, enabled or shown according to user function rights and licenses.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using cashDESKi;
using cashDESKlan;
using cashDESKi.QUAVEFEN;
using brameTix.dlg.report;
using brameTix.dlg;

namespace brameTix
{
    /// <summary>
    /// Steuerelement für eine CashDESK-Filiale.
    /// </summary>
    public partial class CompanyControl : UserControl
    {
        /// <summary>
        /// The application object
        /// </summary>
        private BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Controlelement, das zu diesem Steuerelement gehört.
        /// </summary>
        public MainControl mainCtrl;

        /// <summary>
        /// Erzeugt ein neues Element.
        /// </summary>
        public CompanyControl()
        {
            // InitializeComponent has to run first, because every step below writes to controls
            // the designer code creates.
            InitializeComponent();
            SetText();
            // App is a plain cast of the global application object, so it is null only when that
            // object is null. In that case the rights checks are skipped and the buttons keep
            // their designer Enabled state.
            if (App != null)
            {
                // Each button's Enabled state follows one numbered function right of the current
                // user. The click handlers for closure, archive, sale report, invoices and orders
                // check their right again at click time.
                tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
                bnConfiguration.Enabled = App.User.IsFunctionAllowed(10103);
                bnClosure.Enabled = App.User.IsFunctionAllowed(10300);
                bnSaleReport.Enabled = App.User.IsFunctionAllowed(10301);
                // Invoices and orders share a single function right, so they are always enabled
                // together.
                bnInvoices.Enabled = bnOrders.Enabled = App.User.IsFunctionAllowed(10212);
                // The table plan needs both a valid license and the function right. SetText sets
                // its visibility from the license alone, so an unlicensed button is hidden, while
                // a licensed button without the right is visible but disabled.
                bnTablePlan.Enabled = App.GetLicenseMgr().IsValid(ILicenseConst.LID.TablePlan) && App.User.IsFunctionAllowed(10200);
            }
            // mainCtrl is still null at this point, so LoadEntry always takes its placeholder
            // branch here.
            LoadEntry();
        }

        /// <summary>
        /// Aktualisiert den Text.
        /// </summary>
        public void SetText()
        {
            // Every caption is looked up in LanMgr by section and index, overwriting the
            // placeholder texts set by the designer. Calling the method again rewrites all texts
            // and the license-based visibility.
            tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);
            tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
            tbmCompanyListPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 51);
            gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.Label, 109);
            bnConfiguration.Text = LanMgr.Text(LanMgr.Section.Label, 110);
            gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);
            headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107);

            headerCustomer.Description = LanMgr.Text(LanMgr.Section.Label, 114);
            headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 106);
            headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 56);

            headerAddress.Caption = LanMgr.Text(LanMgr.Section.Label, 108);

            bnJanitor.Text = LanMgr.Text(LanMgr.Section.Label, 115);
            bnClosure.Text = LanMgr.Text(LanMgr.Section.Label, 142);
            bnSaleReport.Text = LanMgr.Text(LanMgr.Section.Label, 151);
            bnInvoices.Text = LanMgr.Text(LanMgr.Section.Label, 257);
            bnOrders.Text = LanMgr.Text(LanMgr.Section.Label, 320);
            bnTablePlan.Text = LanMgr.Text(LanMgr.Section.Menu, 56);
            // Visibility depends only on licenses, while Enabled is set in the constructor from
            // rights, so the two properties are decided independently.
            bnInvoices.Visible = bnOrders.Visible = App.GetLicenseMgr().IsValid(ILicenseConst.LID.Orders);
            bnTablePlan.Visible = App.GetLicenseMgr().IsValid(ILicenseConst.LID.TablePlan);

            bnArchive.Text = LanMgr.Text(LanMgr.Section.Title, 54);

            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);
            // RemoveAll drops the tooltips the designer assigned, so only the six localized
            // tooltips set below remain.
            toolTipView.RemoveAll();
            toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
            toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
            toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
            toolTipView.SetToolTip(chbCustomer, LanMgr.Text(LanMgr.Section.Label, 114));
            toolTipView.SetToolTip(chbSales, LanMgr.Text(LanMgr.Section.Label, 106));
            toolTipView.SetToolTip(chbProduct, LanMgr.Text(LanMgr.Section.Label, 56));

            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 58);
            headerStatisticName.Description = "";
            // These are the fixed chart captions. ValueCaption is left empty here and later
            // receives the branch name in LoadEntry.
            statistic.MaxCaption = LanMgr.Text(LanMgr.Section.Label, 147);
            statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);
            statistic.ValueCaption = "";
            // This is the same caption chbMonth_Click sets, which matches the month button the
            // designer checks at start. The day and year handlers replace it.
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);
            statistic.DifferentCaption = "";
        }

        /// <summary>
        /// Verschiebt den Button 'Konfiguration', wenn sich die Größe der GroupBox ändert.
        /// </summary>
        private void gbFavorite_Resize(object sender, EventArgs e)
        {
            // Keeps the button flush with the right edge of the group box: X = group X + group
            // width − button width. With the designer sizes, 0 + 361 − 126 = 235, which is the
            // button's designer X, and Y is unchanged.
            bnConfiguration.Location = new Point(gbFavorite.Location.X + gbFavorite.Width - bnConfiguration.Width, bnConfiguration.Location.Y);
        }

        /// <summary>
        /// Öffnet das Formular 'Statistikdruck'.
        /// </summary>
        private void statisticPrint_Click(object sender, EventArgs e)
        {
            // The interval comes from the day and month toggles. If neither is checked, Year is
            // used, the same fallback LoadStatistic applies.
            StatisticPrintDlg.ST_INTERVAL interval;
            if (chbDay.Checked)
                interval = StatisticPrintDlg.ST_INTERVAL.Day;
            else if (chbMonth.Checked)
                interval = StatisticPrintDlg.ST_INTERVAL.Month;
            else
                interval = StatisticPrintDlg.ST_INTERVAL.Year;

            // Both the split button face and its statistic menu item are wired to this handler.
            // The dialog receives the selected branch, the UserSalesProduct data set, the chosen
            // interval and the first selected calendar date.
            StatisticPrintDlg dlg = new StatisticPrintDlg(mainCtrl.SelectedFiliale,
                null, 
                StatisticPrintDlg.ST_DATA.UserSalesProduct, 
                interval, 
                mainCtrl.calendar.SelectionStart);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Öffnet das Formular 'Tabellendruck'.
        /// </summary>
        private void companyListPrint_Click(object sender, EventArgs e)
        {
            // Opens the branch-list print dialog with the CompanyList data set for the selected
            // branch.
            TablePrintDlg dlg = new TablePrintDlg(mainCtrl.SelectedFiliale, TablePrintDlg.ST_DATA.CompanyList);
            dlg.ShowDialog();
        }

        private void tbbImport_Click(object sender, EventArgs e)
        {

        }

        private void tbbExport_Click(object sender, EventArgs e)
        {

        }

        private void bnConfiguration_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Schnellzugriff");
        }

        /// <summary>
        /// Öffnet das Formular 'Hausmeister'.
        /// </summary>
        private void bnJanitor_Click(object sender, EventArgs e)
        {
            // The janitor dialog only requires a selected branch; no function right is checked
            // here.
            if (mainCtrl.SelectedFiliale != null)
            {
                JanitorDlg dlg = new JanitorDlg(mainCtrl.SelectedFiliale);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Abschluß'.
        /// </summary>
        private void bnClosure_Click(object sender, EventArgs e)
        {
            // The right is checked again at click time, in addition to the Enabled state set in
            // the constructor.
            if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10300))
            {
                KasseAbschlussDlg dlg = new KasseAbschlussDlg(mainCtrl.SelectedFiliale, null);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Belegarchiv'.
        /// </summary>
        private void bnArchive_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10305))
            {
                BonDlg dlg;
                try
                {
                    // The wait cursor covers only the construction of the dialog. The finally
                    // block restores the default cursor before ShowDialog, and also when the
                    // constructor throws. The dialog gets the calendar's first selected date.
                    this.Cursor = Cursors.WaitCursor;
                    dlg = new BonDlg(null, true, mainCtrl.calendar.SelectionStart);
                }
                finally { this.Cursor = Cursors.Default; } 
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Umsatzbericht'.
        /// </summary>
        private void bnSaleReport_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10301))
            {
                try
                {
                    // Unlike the archive handler, ShowDialog runs inside the try block, so the
                    // wait cursor stays set on this control until the report dialog closes.
                    this.Cursor = Cursors.WaitCursor;
                    SalesReportDlg dlg = new SalesReportDlg(mainCtrl.SelectedFiliale, true);
                    dlg.ShowDialog();
                }
                finally { this.Cursor = Cursors.Default; } 
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Rechnungsausgänge'.
        /// </summary>
        private void bnInvoices_Click(object sender, EventArgs e)
        {
            // Invoices and orders are guarded by the same function right as in the constructor.
            if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10212))
            {
                InvoiceDlg dlg = new InvoiceDlg(mainCtrl.SelectedFiliale, null);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Best. Ausgang'.
        /// </summary>
        private void bnOrders_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedFiliale != null && App.User.IsFunctionAllowed(10212))
            {
                OrderDlg dlg = new OrderDlg(mainCtrl.SelectedFiliale, null);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Öffnet das Formular 'Tischplan'.
        /// </summary>
        private void bnTablePlan_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedFiliale != null)
            {
                // Only a branch selection is checked here; the license and right were already
                // applied to the button's visibility and Enabled state.
                TablePlanDlg dlg = new TablePlanDlg(mainCtrl.SelectedFiliale);
                dlg.ShowDialog();
            }
        }

        private void chbDay_Click(object sender, EventArgs e)
        {
            // Button-style checkboxes toggle their state on click. Forcing Checked to true keeps a
            // click on the active button from unchecking it, and clearing the other two makes the
            // three behave like radio buttons.
            chbDay.Checked = true;
            chbMonth.Checked = false;
            chbYear.Checked = false;
            // The comparison label for the chart names the previous period. Each interval handler
            // sets its own text before reloading.
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 144);
            LoadStatistic();
        }

        private void chbMonth_Click(object sender, EventArgs e)
        {
            chbDay.Checked = false;
            chbMonth.Checked = true;
            chbYear.Checked = false;
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);
            LoadStatistic();
        }

        private void chbYear_Click(object sender, EventArgs e)
        {
            chbDay.Checked = false;
            chbMonth.Checked = false;
            chbYear.Checked = true;
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 146);
            LoadStatistic();
        }

        private void chbCustomer_Click(object sender, EventArgs e)
        {
            // The same radio pattern as the interval buttons, here selecting which measure the
            // chart shows.
            chbCustomer.Checked = true;
            chbSales.Checked = false;
            chbProduct.Checked = false;
            LoadStatistic();
        }

        private void chbSales_Click(object sender, EventArgs e)
        {
            chbCustomer.Checked = false;
            chbSales.Checked = true;
            chbProduct.Checked = false;
            LoadStatistic();
        }

        private void chbProduct_Click(object sender, EventArgs e)
        {
            chbCustomer.Checked = false;
            chbSales.Checked = false;
            chbProduct.Checked = true;
            LoadStatistic();
        }

        /// <summary>
        /// Aktualisiert das Formular mit Informationen einer Filiale.
        /// </summary>
        public void LoadEntry()
        {
            // Without a control or branch, the labels show dashes or empty text and the chart's
            // ValueCaption is cleared. LoadStatistic then clears the statistic header through its
            // own guard.
            if (mainCtrl == null || mainCtrl.SelectedFiliale == null)
            {
                gbInfo.HeaderText = " ";
                headerCustomer.Caption = "-";
                headerSales.Caption = "-";
                headerProduct.Caption = "-";
                
                labDescription.Text = "";
                labStreet.Text = "-";
                labStreet2.Text = "";
                labCity.Text = "";
                labCountry.Text = "";
                labFon.Text = "-";
                labFax.Text = "-";
                labEmail.Text = "-";
                statistic.ValueCaption = "";
                LoadStatistic();
                return;
            }

            // Comparing Year and DayOfYear is equivalent to comparing dates. When the selection is
            // today, the caption shows the localized text with the date as description; for any
            // other day, the date itself becomes the caption.
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
            {
                headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107);
                headerCalendar.Description = mainCtrl.calendar.SelectionStart.ToShortDateString();
            }
            else
            {
                headerCalendar.Caption = mainCtrl.calendar.SelectionStart.ToShortDateString();
                headerCalendar.Description = "";
            }

            // The summary covers one day starting at dt1, with dt2 exactly 24 hours later.
            DateTime dt1 = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime dt2 = dt1.AddDays(1);
            // These header figures come from the branch object's own GetStatistic. The chart
            // loaders instead query the company list by the branch's Dbid.
            Statistic stat = mainCtrl.SelectedFiliale.GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);

            headerCustomer.Caption = stat.Customer.ToString();
            // The fixed format gives two decimals in the current culture: a value of 1234.5
            // becomes 1234.50 followed by a space and the currency sign.
            headerSales.Caption = stat.Sales.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
            headerProduct.Caption = stat.Products.ToString();
            
            // The company name serves as the group header and as the chart's ValueCaption, so the
            // current-period bar is labelled with the branch name.
            gbInfo.HeaderText = mainCtrl.SelectedFiliale.GetPerson().Company;
            statistic.ValueCaption = gbInfo.HeaderText;
            labDescription.Text = mainCtrl.SelectedFiliale.GetPerson().Description;
            labStreet.Text = mainCtrl.SelectedFiliale.GetPerson().Street;
            labStreet2.Text = mainCtrl.SelectedFiliale.GetPerson().Street2;
            // Postcode and city are joined with one space, so two empty values produce a single
            // space.
            labCity.Text = mainCtrl.SelectedFiliale.GetPerson().Postcode + " " + mainCtrl.SelectedFiliale.GetPerson().City;
            labCountry.Text = mainCtrl.SelectedFiliale.GetPerson().Country;
            labFon.Text = mainCtrl.SelectedFiliale.GetPerson().Fon;
            labFax.Text = mainCtrl.SelectedFiliale.GetPerson().Fax;
            labEmail.Text = mainCtrl.SelectedFiliale.GetPerson().Email;
            // LoadStatistic runs last so the chart follows the newly shown branch and date.
            LoadStatistic();
        }

        /// <summary>
        /// Wechselt zwischen den Statistiken
        /// </summary>
        public void LoadStatistic()
        {
            // This guard is required because every loader dereferences mainCtrl.SelectedFiliale
            // and its Dbid.
            if (mainCtrl == null || mainCtrl.SelectedFiliale == null)
            {
                headerStatisticName.Caption = "";
                headerStatisticName.Description = "";
                return;
            }

            // The measure is chosen first, then the interval. When neither customer nor sales is
            // checked, products are shown; when neither day nor month is checked, the year view is
            // used. This gives nine combinations.
            if (chbCustomer.Checked)
            {
                if (chbDay.Checked) LoadCustomerDayStatistic();
                else if (chbMonth.Checked) LoadCustomerMonthStatistic();
                else LoadCustomerYearStatistic();
            }
            else if (chbSales.Checked)
            {
                if (chbDay.Checked) LoadSaleDayStatistic();
                else if (chbMonth.Checked) LoadSaleMonthStatistic();
                else LoadSaleYearStatistic();
            }
            else
            {
                if (chbDay.Checked) LoadProductDayStatistic();
                else if (chbMonth.Checked) LoadProductMonthStatistic();
                else LoadProductYearStatistic();
            }
        }

        /// <summary>
        /// Statistik über Kunden pro Tag
        /// </summary>
        private void LoadCustomerDayStatistic()
        {
            // The description follows the same today check as LoadEntry: the localized today text,
            // or otherwise the date formatted as dd.MM.yyyy.
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year &&
                mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
                headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
            else
                headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);

            // Counts are shown without a postfix and without currency formatting. The chart
            // maximum comes from an integer setting, one per measure and interval.
            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.day", 0);

            // The current window is one day from dt1. The comparison window is shifted back one
            // day at both ends.
            DateTime dt1 = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime dt2 = dt1.AddDays(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddDays(-1), dt2.AddDays(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // Total and Value both come from the current period, while DefaultValue, the compared
            // figure, comes from the previous period's SaveCustomer.
            statistic.Total = stat1.Customer;
            statistic.Value = stat1.SaveCustomer;
            statistic.DefaultValue = stat2.SaveCustomer;
        }

        /// <summary>
        /// Statistik über Kunden pro Monat
        /// </summary>
        private void LoadCustomerMonthStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);
            // MMMM is formatted with the current culture, so the month name appears in the user's
            // language.
            headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.month", 0);

            // The window runs from the 1st of the selected month at midnight to the 1st of the
            // next month. A selection on the 17th of month 3 gives the range from the 1st of month
            // 3 up to the 1st of month 4.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddMonths(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // AddMonths(-1) on both ends gives the previous month. For January this yields
            // December of the previous year, because DateTime carries the year over.
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddMonths(-1), dt2.AddMonths(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            statistic.Total = stat1.Customer;
            statistic.Value = stat1.SaveCustomer;
            statistic.DefaultValue = stat2.SaveCustomer;
        }

        /// <summary>
        /// Statistik über Kunden pro Jahr
        /// </summary> 
        private void LoadCustomerYearStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);
            headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.year", 0);

            // The window runs from January 1st of the selected year up to January 1st of the
            // following year, whatever day within the year is selected.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddYears(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // AddYears(-1) on both ends compares against the whole previous calendar year.
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddYears(-1), dt2.AddYears(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            statistic.Total = stat1.Customer;
            statistic.Value = stat1.SaveCustomer;
            statistic.DefaultValue = stat2.SaveCustomer;
        }

        /// <summary>
        /// Statistik über Umsatz pro Tag
        /// </summary>
        private void LoadSaleDayStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year &&
                mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
                headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
            else
                headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);

            // Sales use the currency sign as postfix and currency formatting. Their maximum is
            // read as a float setting, unlike the integer settings used for counts.
            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.day", 0);

            // These are the same day windows as the customer view: the selected day and the day
            // before.
            DateTime dt1 = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime dt2 = dt1.AddDays(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddDays(-1), dt2.AddDays(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // Total is the current Sales, Value is the current SaveSales, and the previous period
            // contributes only its SaveSales.
            statistic.Total = stat1.Sales;
            statistic.Value = stat1.SaveSales;
            statistic.DefaultValue = stat2.SaveSales;
        }

        /// <summary>
        /// Statistik über Umsatz pro Monat
        /// </summary>
        private void LoadSaleMonthStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);
            headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar,58), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.month", 0);

            // This is the same month window and previous-month shift as
            // LoadCustomerMonthStatistic.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddMonths(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddMonths(-1), dt2.AddMonths(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            statistic.Total = stat1.Sales;
            statistic.Value = stat1.SaveSales;
            statistic.DefaultValue = stat2.SaveSales;
        }

        /// <summary>
        /// Statistik über Umsatz pro Jahr
        /// </summary>
        private void LoadSaleYearStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);
            headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.year", 0);

            // This is the same calendar-year window as LoadCustomerYearStatistic.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddYears(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddYears(-1), dt2.AddYears(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            statistic.Total = stat1.Sales;
            statistic.Value = stat1.SaveSales;
            statistic.DefaultValue = stat2.SaveSales;
        }

        /// <summary>
        /// Statistik über Artikel pro Tag
        /// </summary>
        private void LoadProductDayStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year &&
                mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
                headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
            else
                headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);

            // Product counts are formatted like customer counts: no postfix, no currency, and an
            // integer maximum from settings.
            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.day", 0);

            DateTime dt1 = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime dt2 = dt1.AddDays(1);
            // This compares the selected day with the day before, using the same company-list
            // query as the other loaders.
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddDays(-1), dt2.AddDays(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // Total is the current Products, Value is the current SaveProducts, and DefaultValue
            // is the previous day's SaveProducts.
            statistic.Total = stat1.Products;
            statistic.Value = stat1.SaveProducts;
            statistic.DefaultValue = stat2.SaveProducts;
        }

        /// <summary>
        /// Statistik über Artikel pro Monat
        /// </summary>
        private void LoadProductMonthStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);
            headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.month", 0);

            // The month window runs from the 1st of the selected month up to the 1st of the next,
            // compared with the month before.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddMonths(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddMonths(-1), dt2.AddMonths(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            statistic.Total = stat1.Products;
            statistic.Value = stat1.SaveProducts;
            statistic.DefaultValue = stat2.SaveProducts;
        }

        /// <summary>
        /// Statistik über Artikel pro Jahr
        /// </summary>
        private void LoadProductYearStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);
            headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart);

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.DefaultValue = 0;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.year", 0);

            // The calendar year of the selection is compared with the year before.
            DateTime dt1 = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
            DateTime dt2 = dt1.AddYears(1);
            Statistic stat1 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1, dt2, mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            Statistic stat2 = App.GetObjectMgr().GetCompanyList().GetStatistic(dt1.AddYears(-1), dt2.AddYears(-1), mainCtrl.SelectedFiliale.Dbid, 0, 0, 0, null);
            // The final assignment of DefaultValue from the previous year's SaveProducts is what
            // the chart shows.
            statistic.Total = stat1.Products;
            statistic.Value = stat1.SaveProducts;
            statistic.DefaultValue = stat2.SaveProducts;
        }
    }
}
