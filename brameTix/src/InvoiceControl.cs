/*
 * Shows the invoices of the customer selected in an owning MainCustomerControl, with a detail pane
 * for one invoice and a bar chart for the customer. The Load event and Reload both follow the same
 * path: LoadInvoices rebuilds the grid, then the selection handler turns the selected row's tagged
 * IBon into SelectedInvoice, LoadEntry fills the detail headers from it, and LoadStatistic redraws
 * the chart. The open/all filter items and the two chart toggle buttons are shared state that
 * every loader reads, so they are set before a reload is triggered. mainCtrl must be assigned
 * before the control loads, because the loaders read the selected customer through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;
using cashDESKi;
using brameTix.dlg.report;
using cashDESKi.QUAVEFEN;

namespace brameTix
{
    /// <summary>
    /// The control keeps no invoice list of its own. Each load walks the object manager reachable
    /// from App again and reads the customer from mainCtrl, so every reload shows whatever those
    /// objects hold at that moment.
    /// </summary>
    public class InvoiceControl : UserControl
    {
        #region Property

        /// <summary>
        /// Holds the IBon of the selected grid row; the selection handler sets it and LoadInvoices
        /// clears it to null on every rebuild.
        /// </summary>
        private IBon selectedInvoice;
        /// <summary>
        /// Assigning this property does not refresh the detail pane. Only the selection handler
        /// follows the assignment with LoadEntry, so code that sets it directly must call LoadEntry
        /// itself to show the change.
        /// </summary>
        public IBon SelectedInvoice
        {
            get { return selectedInvoice; }
            set { selectedInvoice = value; }
        }

        private int filterInvoice;
        public int FilterInvoice
        {
            get { return filterInvoice; }
            set { filterInvoice = value; }
        }


        #endregion

        /// <summary>
        /// Cast once when the instance is created; if the global application object is null, App
        /// stays null and the constructor skips all permission setup.
        /// </summary>
        private BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>
        /// Besides SelectedCustomer, the code uses mainCtrl.MainCtrlImages, which needs at least
        /// three images for the row icons, and mainCtrl.calendar for the print dialog. LoadEntry
        /// and LoadStatistic test it for null, while LoadInvoices reads SelectedCustomer from it
        /// directly.
        /// </summary>
        public MainCustomerControl mainCtrl;
        /// <summary>
        /// Cached result of the permission check for function 10212; it is read only in the
        /// constructor.
        /// </summary>
        private bool mgrInvoice;

        /// <summary>
        /// One Font instance is shared by the default cell style of every row that LoadInvoices
        /// adds. Dispose releases it, so it has to outlive any painting of those rows and must not
        /// be disposed per row.
        /// </summary>
        private Font rowFont = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);

        #region Konstruktor

        /// <summary>
        /// The designer layout and localized texts come first, so the permission checks below
        /// override the designer's Enabled values.
        /// </summary>
        public InvoiceControl()
        {
            this.InitializeComponent();
            // Replaces the designer's placeholder texts, which are wrapped in hash signs, with
            // localized ones. The permission checks that follow touch only Enabled, so the two
            // steps do not overwrite each other.
            this.SetText();

            if (App != null)
            {
                // Function 10212 gates three entries to invoice management: the toolbar button,
                // the invoice print menu item and double-clicking a row.
                mgrInvoice = App.User.IsFunctionAllowed(10212);
                // Disabling the split button also makes its drop-down print items unreachable.
                this.tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
                this.tbbInvoiceMgr.Enabled = this.tbmInvoicePrint.Enabled = mgrInvoice;

                if (mgrInvoice)
                {
                    // The click handler fits a MouseEventHandler because MouseEventArgs derives
                    // from EventArgs. The handler is attached only when the permission is granted,
                    // so without it a double-click does nothing.
                    tabInvoices.MouseDoubleClick += new MouseEventHandler(tbbInvoiceMgr_Click);
                }
            }
        }


        /// <summary>
        /// Fills every caption from LanMgr by section and index. The grid group header and the
        /// chart caption set here are later overwritten by LoadInvoices with the current filter
        /// title and customer name.
        /// </summary>
        public void SetText()
        {
            // GroupBox Rechnungen
            this.tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);      
            // InitializeComponent wires both the split button's own ButtonClick and this menu item
            // to statisticPrint_Click, so the button face and its first drop-down item open the
            // same dialog.
            this.tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50); 
            this.tbmInvoicePrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 60);

            // GroupBox Favoriten
            this.gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.ToolBar, 61);

            // Unlike the grid's group header, this header keeps its localized text, because no
            // loader in this class writes it again.
            this.gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);

            // Toolstrip
            this.gbInfo.HeaderText = " ";
            tbbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
            // These two item texts also serve as the filter title. LoadInvoices copies the text of
            // the active item into the grid header and the chart caption, so changing them changes
            // those headers too.
            tbmOpenInvoices.Text = LanMgr.Text(LanMgr.Section.ToolBar, 61);
            tbmAllInvoice.Text = LanMgr.Text(LanMgr.Section.ToolBar, 62);

            // Statistics
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 61); //"Openinvoices
            // Label 190 is also the description LoadStatistic sets in sales mode, which fits the
            // designer default of chbSales checked. LoadStatistic rewrites it on every call
            // anyway.
            headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 190);

            // Replaces the designer literal for the total bar, while ValueCaption changes with the
            // customer.
            statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53); // "Gesamt"
            // Left empty until LoadStatistic has a customer whose name can label the value bar.
            statistic.ValueCaption = "";

            // Lifespan
            headerTime.Description = LanMgr.Text(LanMgr.Section.Label, 255);

            // Activity
            headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 92);
            headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 103);
            headerCalendar.Description = LanMgr.Text(LanMgr.Section.Label, 95);
            headerActivity.Caption = LanMgr.Text(LanMgr.Section.Info, 150);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Passes the first company, the selected customer, whether only open invoices are shown,
        /// and the owner's calendar start date. This needs mainCtrl and its calendar to be present.
        /// </summary>
        private void statisticPrint_Click(object sender, EventArgs e)
        {           
            using (StatisticPrintDlg dlg = 
                new StatisticPrintDlg(GetFiliale(), mainCtrl.SelectedCustomer, tbmOpenInvoices.Checked, StatisticPrintDlg.ST_DATA.CustomerInvoice, mainCtrl.calendar.SelectionStart))
            {
                // ShowDialog blocks until the dialog closes, and the using block then disposes it.
                // Unlike the invoice dialog, nothing is reloaded afterwards.
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// The Load event is raised once, before the control is first shown. LoadInvoices alone
        /// leaves the chart untouched, so the chart is drawn here through the selection handler,
        /// because LoadEntry calls LoadStatistic on every path.
        /// </summary>
        private void InvoiceControl_Load(object sender, EventArgs e)
        {
            LoadInvoices();
            // Called directly with null arguments so SelectedInvoice and the detail pane match the
            // freshly cleared selection, even if the grid raised no event.
            tabInvoices_SelectionChanged(null, null);
        }

        /// <summary>
        /// CheckOnClick toggles the clicked item by itself. Setting both items explicitly keeps
        /// them acting like a radio pair, even when the already checked item is clicked again.
        /// </summary>
        private void tbmOpenInvoices_Click(object sender, EventArgs e)
        {
            tbmOpenInvoices.Checked = true;
            tbmAllInvoice.Checked = false;

            Reload();
        }

        private void tbmAllInvoice_Click(object sender, EventArgs e)
        {
            tbmOpenInvoices.Checked = false;
            tbmAllInvoice.Checked = true;

            Reload();
        }

        /// <summary>
        /// With MultiSelect off, there is at most one selected row. When there is none, LoadEntry
        /// blanks the detail pane.
        /// </summary>
        private void tabInvoices_SelectionChanged(object sender, EventArgs e)
        {
            if (tabInvoices.SelectedRows.Count > 0)
            {
                // A null Tag casts to a null IBon without throwing, so a row whose Tag is not yet
                // set gives the same result as having no selection.
                SelectedInvoice= (IBon)tabInvoices.SelectedRows[0].Tag;
            }
            else
            {
                SelectedInvoice = null;
            }

            // Every path through LoadEntry ends in LoadStatistic, so each selection change redraws
            // the chart as well as the detail pane.
            LoadEntry();
        }

        /// <summary>
        /// The two chart buttons act as a radio pair in the same way: the sales button shows
        /// amounts and the product button shows counts.
        /// </summary>
        private void chbSales_Click(object sender, EventArgs e)
        {
            chbSales.Checked = true;
            chbProduct.Checked = false;

            // The radio handling relies on Click. Setting Checked from code raises no Click, so
            // the two assignments above do not call these handlers again.
            LoadStatistic();
        }

        private void chbProduct_Click(object sender, EventArgs e)
        {
            chbSales.Checked = false;
            chbProduct.Checked = true;

            LoadStatistic();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Opens the dialog on the current SelectedInvoice, which may be null when no row is
        /// selected. After the dialog closes, the whole view is reloaded so any changes appear.
        /// </summary>
        private void tbbInvoiceMgr_Click(object sender, EventArgs e)
        {
            using (InvoiceDlg dlg = new InvoiceDlg(null, this.SelectedInvoice))
            {
                dlg.ShowDialog();
            }

            // Reload clears the grid selection, so after the dialog closes no invoice is selected,
            // even if the edited invoice is listed again.
            Reload();
        }

        /// <summary>
        /// Layout is suspended while the grid, details and chart are rebuilt. The finally block
        /// resumes it even when a loader throws.
        /// </summary>
        public void Reload()
        {
            // The chart is drawn twice per reload: once by the selection handler through
            // LoadEntry, and once by the explicit LoadStatistic call after it.
            try
            {
                this.SuspendLayout();

                // Rechnungen laden
                LoadInvoices();
                // LoadInvoices ends with no row selected, so this leaves SelectedInvoice null and
                // resets the detail pane.
                tabInvoices_SelectionChanged(null, null);

                // Statistik laden
                LoadStatistic();
            }
            finally
            {
                // The parameterless ResumeLayout also performs the layout deferred while
                // suspended, so the rebuilt controls are arranged in one pass.
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns the first company in the object manager's list, or null when the list is empty.
        /// </summary>
        public ICompany GetFiliale()
        {
            // The list is fetched twice, once for the count and once for the element. The count is
            // checked first so that index 0 is read only from a non-empty list.
            if (App.GetObjectMgr().GetCompanyList().Count >= 1)
                return (ICompany)App.GetObjectMgr().GetCompanyList()[0];

            return null;
        }

        /// <summary>
        /// Rebuilds the grid by walking every company, then every cash station, then every bon, and
        /// keeping only bons of the selected customer. Any CashDeskException is logged and shown
        /// with its own message. Other exceptions get a generic localized error text.
        /// </summary>
        public void LoadInvoices()
        {
            try
            {
                tabInvoices.Rows.Clear();
                this.SelectedInvoice = null;

                // The grid was already cleared above, so without a customer the grid is simply
                // left empty.
                if (mainCtrl.SelectedCustomer == null)
                    return;

                // The open-invoices text is the fallback. It stays the title whenever
                // tbmAllInvoice is unchecked, including the case where neither item is checked.
                string sTitle = tbmOpenInvoices.Text;                
                if (tbmAllInvoice.Checked)
                    sTitle = tbmAllInvoice.Text;

                // The header reads the title, then the customer name in parentheses. For example,
                // a title "T" and a customer named "N" give "T (N)".
                gbFavorite.HeaderText = string.Format("{0} ({1})",
                    sTitle, mainCtrl.SelectedCustomer.GetPerson().Name);

                this.headerStatisticName.Caption = sTitle;

                // Unlike GetFiliale, which uses only the first company, the grid walks every
                // company. Each loop reads its list and Count again on each pass, and rows appear
                // in company order, then station order, then bon order.
                for (int z = 0; z < App.GetObjectMgr().GetCompanyList().Count; z++)
                {
                    ICompany n = (ICompany)App.GetObjectMgr().GetCompanyList()[z];
                    for (int i = 0; i < n.GetCashStationList().Count; ++i)
                    {
                        ICashStation c_st = (ICashStation)n.GetCashStationList()[i];
                        for (int j = 0; j < c_st.GetBonList().Count; ++j)
                        {
                            IBon bon = (IBon)c_st.GetBonList()[j];

                            // Bons in the InCalc state are always skipped, and so are bons without
                            // flag 16, whatever the filter is.
                            if (bon.State == IBonConst.CloseState.None         ||
              !((IDBO)bon).IsFlagExists(16)) 
                                continue;

                            // Matching is by id only: CustomerID is compared with the customer's
                            // Dbid. Bons of other customers are walked and checked but add no row.
                            if (bon.CustomerID == mainCtrl.SelectedCustomer.Dbid)
                            {
                                // In open-only mode just Faktured bons remain. All-invoices mode
                                // also lists part-open, void and any other non-InCalc states.
                                if (tbmOpenInvoices.Checked && bon.State != IBonConst.CloseState.NotPaid)
                                    continue;

                                // The row icon comes from the owner's image list: index 1 for
                                // PartOpentState, 2 for VoidState and 0 for every other state.
                                Image img = mainCtrl.MainCtrlImages.Images[0];
                                // Going by the cases, Paid selects image 1 and Canceled selects
                                // image 2, while NotPaid and any other state keep image 0. In
                                // open-only mode only NotPaid rows remain, so every row there
                                // shows image 0.
                                switch (bon.State)
                                {
                                    case IBonConst.CloseState.Paid :
                                        img = mainCtrl.MainCtrlImages.Images[1];
                                        break;

                                    case IBonConst.CloseState.Canceled :
                                        img = mainCtrl.MainCtrlImages.Images[2];
                                        break;
                                }


                                // Rows.Add returns the new row's index, which the next lines use
                                // to reach that row. The text is label 209, a space and the bon's
                                // RNR, which is the same text LoadEntry later puts in the detail
                                // header.
                                int ndx = tabInvoices.Rows.Add(LanMgr.Text(LanMgr.Section.Label, 209) + " " + bon.RNR);
                                // The row's Tag carries the IBon itself, and the selection handler
                                // reads it back from there.
                                tabInvoices.Rows[ndx].Tag = bon;
                                // Column 0 is ColName, the grid's only column. The cast expects
                                // its cells to be RWTdgvAffiliationCell2, so that the description
                                // and image can be set on them.
                                RWTdgvAffiliationCell2 cell = (RWTdgvAffiliationCell2)tabInvoices.Rows[ndx].Cells[0];
                                // Formats the total with two decimals in the current culture, then
                                // appends the currency sign. For example, a total of 83.5 becomes
                                // "83.50" or "83,50" followed by the sign.
                                cell.ValueDescription = string.Format("{0} {1}", bon.Total.ToString("0.00"), ValutaMgr.Instance.Sign);
                                
                                cell.ValueImage = img;      

                                // The row's default style takes precedence over the column's
                                // regular font, so every invoice row is drawn in the shared bold
                                // font.
                                tabInvoices.Rows[ndx].DefaultCellStyle.Font = rowFont;
                            }
                        }
                    }
                }

                // Rows.Add can leave the first row selected. Clearing the selection here makes
                // every reload start with no invoice chosen.
                tabInvoices.ClearSelection();
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                // An exception part-way through leaves the rows added so far in the grid and skips
                // the closing ClearSelection. Both catch blocks report the error and return
                // normally, so Reload and the Load handler go on to the selection handler and the
                // chart.
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Detailinformationen zu Rechnungen laden.
        public void LoadEntry()
        {
            // When any link in the chain is missing, every detail field is reset to a dash or
            // blank. The chart is still refreshed, because it depends on the customer, not on the
            // invoice.
            if (mainCtrl == null || mainCtrl.SelectedCustomer == null || SelectedInvoice == null)
            {
                this.gbInfo.HeaderText = " ";

                this.headerCalendar.Caption = "-";
                this.headerTime.Caption = this.headerSales.Caption = this.headerProduct.Caption = "-";
                this.labDescription.Text = "";

                this.headerActivityInfo.Image = null;
                this.headerActivityInfo.Caption = "";
                this.headerActivityInfo.Description = "";

                LoadStatistic();
                return;
            }

            // Uses the same label and RNR as the grid row, so the detail header matches the
            // selected row's text.
            this.gbInfo.HeaderText = LanMgr.Text(LanMgr.Section.Label, 209) + " " + SelectedInvoice.RNR;            
            // The long date and long time follow the current culture, so the form of this caption
            // changes with the system settings.
            this.headerCalendar.Caption = SelectedInvoice.SalesTime.ToLongDateString() + " " + SelectedInvoice.SalesTime.ToLongTimeString();

            DateTime now = DateTime.Now;
            TimeSpan ts = now.Subtract(SelectedInvoice.SalesTime);
            // Whole days since the sale, truncated toward zero. For example, 8 days and 22 hours
            // gives 8. A sales time in the future gives a negative value, which is shown as 0.
            int lifespan = (int)ts.TotalDays;
            
            // The day count fills the {0} placeholder of the localized text Info 81. The Paid and
            // Canceled branches below write this caption again with their own day count.
            this.headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 81), (lifespan > 0) ? lifespan : 0);

            // Formatted like the grid row's total: two decimals in the current culture, then the
            // currency sign from ValutaMgr.
            this.headerSales.Caption = SelectedInvoice.Total.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
            this.headerProduct.Caption = SelectedInvoice.Position.ToString();

            // Description
            this.labDescription.Text = SelectedInvoice.Name;


            // Activity
            if (SelectedInvoice.State == IBonConst.CloseState.NotPaid)
            {
                // Faktured invoices have two display variants. Without flag 64, the info image is
                // shown with the sales time. With the flag set, the send image is shown with the
                // name of the employee from EmployeeID, or a blank description when no employee is
                // found.
                if (!((IDBO)SelectedInvoice).IsFlagExists(64))
                {
                    this.headerActivityInfo.Image = this.picInfo.Image;
                    this.headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 151);
                    this.headerActivityInfo.Description = string.Format("{0}: {1} {2}",
                        LanMgr.Text(LanMgr.Section.Label, 95),
                        SelectedInvoice.SalesTime.ToLongDateString(),
                        SelectedInvoice.SalesTime.ToLongTimeString());
                }
                else
                {
                    IEmployee emp = (IEmployee)App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedInvoice.EmployeeID);

                    this.headerActivityInfo.Image = this.picSend.Image;
                    this.headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 152);
                    this.headerActivityInfo.Description = "";
                    if (emp != null)
                        this.headerActivityInfo.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.HeaderD, 5), emp.GetPerson().Name);
                }
            }
            else if (SelectedInvoice.State == IBonConst.CloseState.Paid)
            {
                 // Paid and Canceled both describe SignDateTime instead of SalesTime under label
                 // 142. They differ only in the image copied from the hidden picture boxes and in
                 // the caption text.
                 this.headerActivityInfo.Image = this.picPaid.Image;
                 this.headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 153);
                 this.headerActivityInfo.Description = string.Format("{0}: {1} {2}",
                      LanMgr.Text(LanMgr.Section.Label, 142),
                      SelectedInvoice.SignDateTime.ToLongDateString(),
                      SelectedInvoice.SignDateTime.ToLongTimeString());

                // For part-open and void invoices, the age shown is replaced by the whole days
                // from SalesTime to SignDateTime, and this value is not clamped at zero. For
                // example, a sale on the 1st and a signing on the 11th gives 10.
                this.headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 81),
                                            (int)SelectedInvoice.SignDateTime.Subtract(SelectedInvoice.SalesTime).TotalDays);
            }
            else if (SelectedInvoice.State == IBonConst.CloseState.Canceled)
            {
                this.headerActivityInfo.Image = this.picNotPaid.Image;
                this.headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 154);
                this.headerActivityInfo.Description = string.Format("{0}: {1} {2}",
                     LanMgr.Text(LanMgr.Section.Label, 142),
                     SelectedInvoice.SignDateTime.ToLongDateString(),
                     SelectedInvoice.SignDateTime.ToLongTimeString());

                this.headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 81),
                                          (int)SelectedInvoice.SignDateTime.Subtract(SelectedInvoice.SalesTime).TotalDays);
            }
            else
            {
                // For any state other than NotPaid, Paid and Canceled, only the activity header is
                // blanked. The date, age, total and description set above stay in place.
                this.headerActivityInfo.Image = null;
                this.headerActivityInfo.Caption = "";
                this.headerActivityInfo.Description = "";
            }
            // The image, caption and description were changed on the header, so it is invalidated
            // to make it repaint.
            this.headerActivityInfo.Invalidate();

            LoadStatistic();
        }

        /// <summary>
        /// The chart mode is chosen from the two toggle buttons: the sales button shows currency
        /// sums and the other shows invoice counts. The open/all filter then picks which pair of
        /// InvoiceStatistic fields becomes Value and Total.
        /// </summary>
        public void LoadStatistic()
        {
            if (chbSales.Checked)
            {
                this.headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 190);
                statistic.ValutaValues = true;
            }
            else
            {
                // Count mode is the fallback, so any state with chbSales unchecked lands here,
                // including both buttons unchecked.
                this.headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 103);
                statistic.ValutaValues = false;
            }

            // Both bars are zeroed before the customer check, so with no customer the chart shows
            // zero instead of the previous customer's figures.
            this.statistic.Total = this.statistic.Value = 0;

            if (mainCtrl == null || mainCtrl.SelectedCustomer == null)
            {
                statistic.ValueCaption = "";
                return;
            }

            // The value bar is labelled with the customer's name, while TotalCaption keeps the
            // localized text from SetText.
            statistic.ValueCaption = mainCtrl.SelectedCustomer.GetPerson().Name;

            // Only one of the two lookups runs, chosen again by chbSales, so Value and Total come
            // from the same mode as the description set above.
            if (chbSales.Checked)
                LoadSumInvoice(mainCtrl.SelectedCustomer.Dbid);
            else
                LoadCountInvoice(mainCtrl.SelectedCustomer.Dbid);
        }

        /// <summary>
        /// Reads the statistic for the selected customer through mainCtrl. The customerID argument
        /// is passed but not read here.
        /// </summary>
        private void LoadSumInvoice(int customerID)
        {
            // The typed null fixes which GetStatistic signature binds. A new lookup is made on
            // every call, and nothing is kept between calls in this class.
            InvoiceStatistic inv = this.App.GetObjectMgr().GetCompanyList().GetStatistic(mainCtrl.SelectedCustomer.Dbid, (InvoiceStatistic)null);

            if (tbmOpenInvoices.Checked)
            {
                // In open-only mode, the value bar shows SaveOpenSum against a total of OpenSum.
                // In all mode, it shows SaveSum against Sum.
                statistic.Value = inv.SaveOpenSum;
                // For example, with SaveOpenSum 40 and OpenSum 100, the chart gets Value 40 and
                // Total 100.
                statistic.Total = inv.OpenSum;
            }
            else
            {
                statistic.Value = inv.SaveSum;
                statistic.Total = inv.Sum;
            }
        }

        /// <summary>
        /// Like LoadSumInvoice, this reads the customer through mainCtrl rather than from
        /// customerID, so mainCtrl must still hold a customer when it runs.
        /// </summary>
        private void LoadCountInvoice(int customerID)
        {
            InvoiceStatistic inv = this.App.GetObjectMgr().GetCompanyList().GetStatistic(mainCtrl.SelectedCustomer.Dbid, (InvoiceStatistic)null);

            if (tbmOpenInvoices.Checked)
            {
                // The count variant follows the same pattern: SaveOpen against Open in open-only
                // mode, and SaveCount against Count in all mode.
                statistic.Value = inv.SaveOpen;
                // For example, with SaveOpen 3 and Open 5, the chart gets Value 3 and Total 5.
                statistic.Total = inv.Open;
            }
            else
            {
                statistic.Value = inv.SaveCount;
                statistic.Total = inv.Count;
            }
        }

        #endregion

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and this branch
            // does not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // rowFont is released only on the disposing path, since the dispose pattern leaves
            // managed objects alone when called from a finalizer.
            if (disposing && (rowFont != null))
            {
                rowFont.Dispose();
            }
            // With disposing true, the base class also disposes the child controls, including the
            // grid whose rows used rowFont.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmInvoicePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmOpenInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmAllInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbInvoiceMgr = new System.Windows.Forms.ToolStripButton();
            this.splitMain1 = new System.Windows.Forms.SplitContainer();
            this.splitMain2 = new System.Windows.Forms.SplitContainer();
            this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tabInvoices = new System.Windows.Forms.DataGridView();
            this.ColName = new cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2();
            this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chbProduct = new System.Windows.Forms.CheckBox();
            this.chbSales = new System.Windows.Forms.CheckBox();
            this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.picNotPaid = new System.Windows.Forms.PictureBox();
            this.picPaid = new System.Windows.Forms.PictureBox();
            this.picSend = new System.Windows.Forms.PictureBox();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.headerActivityInfo = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerActivity = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labDescription = new System.Windows.Forms.Label();
            this.tlTopStatistic = new System.Windows.Forms.TableLayoutPanel();
            this.headerProduct = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerSales = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerTime = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerCalendar = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.toolBar.SuspendLayout();
            this.splitMain1.Panel1.SuspendLayout();
            this.splitMain1.Panel2.SuspendLayout();
            this.splitMain1.SuspendLayout();
            this.splitMain2.Panel1.SuspendLayout();
            this.splitMain2.Panel2.SuspendLayout();
            this.splitMain2.SuspendLayout();
            this.gbFavorite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoices)).BeginInit();
            this.gbStatistic.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.tlTopStatistic.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbPrint,
            this.toolStripSeparator1,
            this.tbbFilter,
            this.tbbInvoiceMgr});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(740, 31);
            this.toolBar.TabIndex = 14;
            // 
            // tbbPrint
            // 
            this.tbbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbmStatisticPrint,
            this.tbmInvoicePrint});
            this.tbbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbbPrint.Image")));
            this.tbbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbPrint.Name = "tbbPrint";
            this.tbbPrint.Size = new System.Drawing.Size(40, 28);
            this.tbbPrint.ButtonClick += new System.EventHandler(this.statisticPrint_Click);
            // 
            // tbmStatisticPrint
            // 
            this.tbmStatisticPrint.Name = "tbmStatisticPrint";
            this.tbmStatisticPrint.Size = new System.Drawing.Size(211, 22);
            this.tbmStatisticPrint.Text = "#Auswertungen drucken#";
            this.tbmStatisticPrint.Click += new System.EventHandler(this.statisticPrint_Click);
            // 
            // tbmInvoicePrint
            // 
            this.tbmInvoicePrint.Name = "tbmInvoicePrint";
            this.tbmInvoicePrint.Size = new System.Drawing.Size(211, 22);
            this.tbmInvoicePrint.Text = "#Rechnung drucken#";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tbbFilter
            // 
            this.tbbFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbmOpenInvoices,
            this.tbmAllInvoice});
            this.tbbFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbbFilter.Image")));
            this.tbbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbFilter.Name = "tbbFilter";
            this.tbbFilter.Size = new System.Drawing.Size(40, 28);
            this.tbbFilter.ToolTipText = "#Filter#";
            // 
            // tbmOpenInvoices
            // 
            this.tbmOpenInvoices.Checked = true;
            this.tbmOpenInvoices.CheckOnClick = true;
            this.tbmOpenInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tbmOpenInvoices.Name = "tbmOpenInvoices";
            this.tbmOpenInvoices.Size = new System.Drawing.Size(263, 22);
            this.tbmOpenInvoices.Text = "#alle offene Rechnungen anzeigen#";
            this.tbmOpenInvoices.Click += new System.EventHandler(this.tbmOpenInvoices_Click);
            // 
            // tbmAllInvoice
            // 
            this.tbmAllInvoice.CheckOnClick = true;
            this.tbmAllInvoice.Name = "tbmAllInvoice";
            this.tbmAllInvoice.Size = new System.Drawing.Size(263, 22);
            this.tbmAllInvoice.Text = "#alle Rechnungen anzeigen#";
            this.tbmAllInvoice.Click += new System.EventHandler(this.tbmAllInvoice_Click);
            // 
            // tbbInvoiceMgr
            // 
            this.tbbInvoiceMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbInvoiceMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbInvoiceMgr.Image")));
            this.tbbInvoiceMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbInvoiceMgr.Name = "tbbInvoiceMgr";
            this.tbbInvoiceMgr.Size = new System.Drawing.Size(28, 28);
            this.tbbInvoiceMgr.Click += new System.EventHandler(this.tbbInvoiceMgr_Click);
            // 
            // splitMain1
            // 
            this.splitMain1.BackColor = System.Drawing.Color.White;
            this.splitMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain1.IsSplitterFixed = true;
            this.splitMain1.Location = new System.Drawing.Point(0, 31);
            this.splitMain1.Name = "splitMain1";
            // 
            // splitMain1.Panel1
            // 
            this.splitMain1.Panel1.Controls.Add(this.splitMain2);
            // 
            // splitMain1.Panel2
            // 
            this.splitMain1.Panel2.Controls.Add(this.gbInfo);
            this.splitMain1.Size = new System.Drawing.Size(740, 549);
            this.splitMain1.SplitterDistance = 361;
            this.splitMain1.TabIndex = 19;
            // 
            // splitMain2
            // 
            this.splitMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain2.Location = new System.Drawing.Point(0, 0);
            this.splitMain2.Name = "splitMain2";
            this.splitMain2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain2.Panel1
            // 
            this.splitMain2.Panel1.Controls.Add(this.gbFavorite);
            // 
            // splitMain2.Panel2
            // 
            this.splitMain2.Panel2.Controls.Add(this.gbStatistic);
            this.splitMain2.Size = new System.Drawing.Size(361, 549);
            this.splitMain2.SplitterDistance = 287;
            this.splitMain2.TabIndex = 0;
            // 
            // gbFavorite
            // 
            this.gbFavorite.BackColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.gbFavorite.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbFavorite.BorderThickness = 1F;
            this.gbFavorite.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbFavorite.CaptionForeColor = System.Drawing.Color.Black;
            this.gbFavorite.Controls.Add(this.tabInvoices);
            this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbFavorite.HeaderHeight = 28;
            this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
            this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbFavorite.HeaderText = "#Rechnungen#";
            this.gbFavorite.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbFavorite.Location = new System.Drawing.Point(0, 0);
            this.gbFavorite.Name = "gbFavorite";
            this.gbFavorite.Padding = new System.Windows.Forms.Padding(1, 28, 1, 1);
            this.gbFavorite.PaintHeader = true;
            this.gbFavorite.RoundCorners = 3;
            this.gbFavorite.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbFavorite.ShadowControl = false;
            this.gbFavorite.ShadowThickness = 3;
            this.gbFavorite.Size = new System.Drawing.Size(361, 287);
            this.gbFavorite.TabIndex = 6;
            this.gbFavorite.XHeaderOffset = 20;
            this.gbFavorite.XOffsetToHeader = 0;
            this.gbFavorite.YOffsetToHeader = 10;
            // 
            // tabInvoices
            // 
            this.tabInvoices.AllowUserToAddRows = false;
            this.tabInvoices.AllowUserToDeleteRows = false;
            this.tabInvoices.AllowUserToResizeColumns = false;
            this.tabInvoices.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(211)))), ((int)(((byte)(227)))));
            this.tabInvoices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tabInvoices.BackgroundColor = System.Drawing.SystemColors.Control;
            this.tabInvoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tabInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabInvoices.ColumnHeadersVisible = false;
            this.tabInvoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tabInvoices.DefaultCellStyle = dataGridViewCellStyle3;
            this.tabInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInvoices.Location = new System.Drawing.Point(1, 28);
            this.tabInvoices.MultiSelect = false;
            this.tabInvoices.Name = "tabInvoices";
            this.tabInvoices.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabInvoices.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tabInvoices.RowHeadersVisible = false;
            this.tabInvoices.RowTemplate.Height = 24;
            this.tabInvoices.RowTemplate.ReadOnly = true;
            this.tabInvoices.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabInvoices.Size = new System.Drawing.Size(359, 258);
            this.tabInvoices.TabIndex = 24;
            this.tabInvoices.SelectionChanged += new System.EventHandler(this.tabInvoices_SelectionChanged);
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.BackGModeSelectionOnly = true;
            this.ColName.BackGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColName.DescFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColName.DescForeColor = System.Drawing.SystemColors.WindowText;
            this.ColName.DescSelectedForeColor = System.Drawing.SystemColors.Window;
            this.ColName.FillWeight = 250F;
            this.ColName.HeaderText = "#Name / Firma#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColName.ValueImageWidth = 30;
            // 
            // gbStatistic
            // 
            this.gbStatistic.BackColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.gbStatistic.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbStatistic.BorderThickness = 1F;
            this.gbStatistic.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbStatistic.CaptionForeColor = System.Drawing.Color.Black;
            this.gbStatistic.Controls.Add(this.tableLayoutPanel5);
            this.gbStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStatistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatistic.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbStatistic.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbStatistic.HeaderHeight = 28;
            this.gbStatistic.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbStatistic.HeaderImage")));
            this.gbStatistic.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbStatistic.HeaderText = "#Auswertungen#";
            this.gbStatistic.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbStatistic.Location = new System.Drawing.Point(0, 0);
            this.gbStatistic.Name = "gbStatistic";
            this.gbStatistic.Padding = new System.Windows.Forms.Padding(5, 28, 5, 5);
            this.gbStatistic.PaintHeader = true;
            this.gbStatistic.RoundCorners = 3;
            this.gbStatistic.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbStatistic.ShadowControl = false;
            this.gbStatistic.ShadowThickness = 3;
            this.gbStatistic.Size = new System.Drawing.Size(361, 258);
            this.gbStatistic.TabIndex = 7;
            this.gbStatistic.XHeaderOffset = 20;
            this.gbStatistic.XOffsetToHeader = 0;
            this.gbStatistic.YOffsetToHeader = 10;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel5.Controls.Add(this.chbProduct, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.chbSales, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.headerStatisticName, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.statistic, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(5, 28);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(351, 225);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // chbProduct
            // 
            this.chbProduct.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbProduct.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbProduct.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbProduct.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbProduct.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbProduct.Image = ((System.Drawing.Image)(resources.GetObject("chbProduct.Image")));
            this.chbProduct.Location = new System.Drawing.Point(79, 3);
            this.chbProduct.Name = "chbProduct";
            this.chbProduct.Size = new System.Drawing.Size(32, 32);
            this.chbProduct.TabIndex = 24;
            this.chbProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbProduct.UseVisualStyleBackColor = true;
            this.chbProduct.Click += new System.EventHandler(this.chbProduct_Click);
            // 
            // chbSales
            // 
            this.chbSales.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSales.Checked = true;
            this.chbSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbSales.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbSales.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbSales.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbSales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSales.Image = ((System.Drawing.Image)(resources.GetObject("chbSales.Image")));
            this.chbSales.Location = new System.Drawing.Point(41, 3);
            this.chbSales.Name = "chbSales";
            this.chbSales.Size = new System.Drawing.Size(32, 32);
            this.chbSales.TabIndex = 23;
            this.chbSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSales.UseVisualStyleBackColor = true;
            this.chbSales.Click += new System.EventHandler(this.chbSales_Click);
            // 
            // headerStatisticName
            // 
            this.headerStatisticName.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerStatisticName.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerStatisticName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerStatisticName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerStatisticName.Caption = "#Offene Rechnungen#";
            this.headerStatisticName.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerStatisticName.CaptionForeColor = System.Drawing.Color.Black;
            this.headerStatisticName.CaptionHeight = -1;
            this.tableLayoutPanel5.SetColumnSpan(this.headerStatisticName, 3);
            this.headerStatisticName.Description = "#Betrag (€)#";
            this.headerStatisticName.DescriptionSpace = 25;
            this.headerStatisticName.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerStatisticName.Image = null;
            this.headerStatisticName.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerStatisticName.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerStatisticName.ImageWidth = 0;
            this.headerStatisticName.ImageZoom = 1F;
            this.headerStatisticName.Location = new System.Drawing.Point(117, 3);
            this.headerStatisticName.Name = "headerStatisticName";
            this.headerStatisticName.OffsetRight = 0;
            this.headerStatisticName.Size = new System.Drawing.Size(231, 32);
            this.headerStatisticName.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerStatisticName.TabIndex = 22;
            // 
            // statistic
            // 
            this.statistic.BackGradientColor = System.Drawing.Color.White;
            this.statistic.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.tableLayoutPanel5.SetColumnSpan(this.statistic, 4);
            this.statistic.DefaultValue = 0F;
            this.statistic.DefaultValueCaption = "";
            this.statistic.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentBiggerColor = System.Drawing.Color.Green;
            this.statistic.DifferentCaption = "";
            this.statistic.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentSmallerColor = System.Drawing.Color.Maroon;
            this.statistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.Location = new System.Drawing.Point(41, 41);
            this.statistic.Max = 0F;
            this.statistic.MaxCaption = "";
            this.statistic.MaxColor = System.Drawing.Color.White;
            this.statistic.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.MaxRectHeight = 35;
            this.statistic.Name = "statistic";
            this.statistic.OffsetToProgressBar = 5;
            this.statistic.Postfix = "";
            this.statistic.Size = new System.Drawing.Size(268, 143);
            this.statistic.TabIndex = 18;
            this.statistic.Total = 0F;
            this.statistic.TotalCaption = "Gesamt";
            this.statistic.TotalColor = System.Drawing.Color.White;
            this.statistic.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.UseDifferent = false;
            this.statistic.Value = 1F;
            this.statistic.ValueCaption = "Max Mustermann";
            this.statistic.ValueColor = System.Drawing.Color.RoyalBlue;
            this.statistic.ValutaValues = true;
            // 
            // gbInfo
            // 
            this.gbInfo.BackColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.gbInfo.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.gbInfo.Controls.Add(this.picNotPaid);
            this.gbInfo.Controls.Add(this.picPaid);
            this.gbInfo.Controls.Add(this.picSend);
            this.gbInfo.Controls.Add(this.picInfo);
            this.gbInfo.Controls.Add(this.headerActivityInfo);
            this.gbInfo.Controls.Add(this.headerActivity);
            this.gbInfo.Controls.Add(this.panel1);
            this.gbInfo.Controls.Add(this.labDescription);
            this.gbInfo.Controls.Add(this.tlTopStatistic);
            this.gbInfo.Controls.Add(this.headerCalendar);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInfo.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbInfo.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbInfo.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbInfo.HeaderHeight = 28;
            this.gbInfo.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbInfo.HeaderImage")));
            this.gbInfo.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbInfo.HeaderText = "#Rechnung xxx#";
            this.gbInfo.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(10, 28, 10, 1);
            this.gbInfo.PaintHeader = true;
            this.gbInfo.RoundCorners = 3;
            this.gbInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbInfo.ShadowControl = false;
            this.gbInfo.ShadowThickness = 3;
            this.gbInfo.Size = new System.Drawing.Size(375, 549);
            this.gbInfo.TabIndex = 5;
            this.gbInfo.XHeaderOffset = 20;
            this.gbInfo.XOffsetToHeader = 0;
            this.gbInfo.YOffsetToHeader = 10;
            // 
            // picNotPaid
            // 
            this.picNotPaid.Image = ((System.Drawing.Image)(resources.GetObject("picNotPaid.Image")));
            this.picNotPaid.Location = new System.Drawing.Point(140, 451);
            this.picNotPaid.Name = "picNotPaid";
            this.picNotPaid.Size = new System.Drawing.Size(32, 32);
            this.picNotPaid.TabIndex = 29;
            this.picNotPaid.TabStop = false;
            this.picNotPaid.Visible = false;
            // 
            // picPaid
            // 
            this.picPaid.Image = ((System.Drawing.Image)(resources.GetObject("picPaid.Image")));
            this.picPaid.Location = new System.Drawing.Point(102, 451);
            this.picPaid.Name = "picPaid";
            this.picPaid.Size = new System.Drawing.Size(32, 32);
            this.picPaid.TabIndex = 28;
            this.picPaid.TabStop = false;
            this.picPaid.Visible = false;
            // 
            // picSend
            // 
            this.picSend.Image = ((System.Drawing.Image)(resources.GetObject("picSend.Image")));
            this.picSend.Location = new System.Drawing.Point(64, 451);
            this.picSend.Name = "picSend";
            this.picSend.Size = new System.Drawing.Size(32, 32);
            this.picSend.TabIndex = 27;
            this.picSend.TabStop = false;
            this.picSend.Visible = false;
            // 
            // picInfo
            // 
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(26, 451);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(32, 32);
            this.picInfo.TabIndex = 26;
            this.picInfo.TabStop = false;
            this.picInfo.Visible = false;
            // 
            // headerActivityInfo
            // 
            this.headerActivityInfo.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerActivityInfo.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerActivityInfo.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerActivityInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivityInfo.Caption = "#Rechnung wurde erstellt#";
            this.headerActivityInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerActivityInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.headerActivityInfo.CaptionHeight = -1;
            this.headerActivityInfo.Description = "#Kassierer(in): Max Mustermann#";
            this.headerActivityInfo.DescriptionSpace = 0;
            this.headerActivityInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerActivityInfo.Image = ((System.Drawing.Image)(resources.GetObject("headerActivityInfo.Image")));
            this.headerActivityInfo.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerActivityInfo.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivityInfo.ImageWidth = 75;
            this.headerActivityInfo.ImageZoom = 1F;
            this.headerActivityInfo.Location = new System.Drawing.Point(10, 353);
            this.headerActivityInfo.Name = "headerActivityInfo";
            this.headerActivityInfo.OffsetRight = 0;
            this.headerActivityInfo.Size = new System.Drawing.Size(355, 42);
            this.headerActivityInfo.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerActivityInfo.TabIndex = 25;
            // 
            // headerActivity
            // 
            this.headerActivity.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerActivity.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerActivity.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerActivity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivity.Caption = "#letzte Aktivität#";
            this.headerActivity.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerActivity.CaptionForeColor = System.Drawing.Color.Black;
            this.headerActivity.CaptionHeight = 32;
            this.headerActivity.Description = "";
            this.headerActivity.DescriptionSpace = 25;
            this.headerActivity.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerActivity.Image = ((System.Drawing.Image)(resources.GetObject("headerActivity.Image")));
            this.headerActivity.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerActivity.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivity.ImageWidth = 50;
            this.headerActivity.ImageZoom = 1F;
            this.headerActivity.Location = new System.Drawing.Point(10, 311);
            this.headerActivity.Name = "headerActivity";
            this.headerActivity.OffsetRight = 0;
            this.headerActivity.Size = new System.Drawing.Size(355, 42);
            this.headerActivity.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerActivity.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 287);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(355, 24);
            this.panel1.TabIndex = 23;
            // 
            // labDescription
            // 
            this.labDescription.BackColor = System.Drawing.Color.White;
            this.labDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.labDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDescription.Location = new System.Drawing.Point(10, 178);
            this.labDescription.Name = "labDescription";
            this.labDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labDescription.Size = new System.Drawing.Size(355, 109);
            this.labDescription.TabIndex = 22;
            this.labDescription.Text = "#Dies ist mein Text#";
            // 
            // tlTopStatistic
            // 
            this.tlTopStatistic.ColumnCount = 3;
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.Controls.Add(this.headerProduct, 2, 0);
            this.tlTopStatistic.Controls.Add(this.headerSales, 1, 0);
            this.tlTopStatistic.Controls.Add(this.headerTime, 0, 0);
            this.tlTopStatistic.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlTopStatistic.Location = new System.Drawing.Point(10, 78);
            this.tlTopStatistic.Name = "tlTopStatistic";
            this.tlTopStatistic.Padding = new System.Windows.Forms.Padding(2);
            this.tlTopStatistic.RowCount = 1;
            this.tlTopStatistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTopStatistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTopStatistic.Size = new System.Drawing.Size(355, 100);
            this.tlTopStatistic.TabIndex = 10;
            // 
            // headerProduct
            // 
            this.headerProduct.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerProduct.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerProduct.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerProduct.Caption = "#5#";
            this.headerProduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerProduct.CaptionForeColor = System.Drawing.Color.Black;
            this.headerProduct.CaptionHeight = -1;
            this.headerProduct.Description = "#Produkte#";
            this.headerProduct.DescriptionSpace = 0;
            this.headerProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerProduct.Image = ((System.Drawing.Image)(resources.GetObject("headerProduct.Image")));
            this.headerProduct.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerProduct.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerProduct.ImageWidth = 40;
            this.headerProduct.ImageZoom = 1F;
            this.headerProduct.Location = new System.Drawing.Point(239, 5);
            this.headerProduct.Name = "headerProduct";
            this.headerProduct.OffsetRight = 0;
            this.headerProduct.Size = new System.Drawing.Size(111, 90);
            this.headerProduct.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerProduct.TabIndex = 3;
            // 
            // headerSales
            // 
            this.headerSales.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerSales.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerSales.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerSales.Caption = "#83,97 €#";
            this.headerSales.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerSales.CaptionForeColor = System.Drawing.Color.Black;
            this.headerSales.CaptionHeight = -1;
            this.headerSales.Description = "#Gesamtwert";
            this.headerSales.DescriptionSpace = 0;
            this.headerSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerSales.Image = ((System.Drawing.Image)(resources.GetObject("headerSales.Image")));
            this.headerSales.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerSales.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerSales.ImageWidth = 40;
            this.headerSales.ImageZoom = 1F;
            this.headerSales.Location = new System.Drawing.Point(122, 5);
            this.headerSales.Name = "headerSales";
            this.headerSales.OffsetRight = 0;
            this.headerSales.Size = new System.Drawing.Size(111, 90);
            this.headerSales.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerSales.TabIndex = 2;
            // 
            // headerTime
            // 
            this.headerTime.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerTime.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerTime.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerTime.Caption = "#8 Tage#";
            this.headerTime.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTime.CaptionForeColor = System.Drawing.Color.Black;
            this.headerTime.CaptionHeight = -1;
            this.headerTime.Description = "#offen seit#";
            this.headerTime.DescriptionSpace = 0;
            this.headerTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTime.Image = ((System.Drawing.Image)(resources.GetObject("headerTime.Image")));
            this.headerTime.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerTime.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerTime.ImageWidth = 40;
            this.headerTime.ImageZoom = 1F;
            this.headerTime.Location = new System.Drawing.Point(5, 5);
            this.headerTime.Name = "headerTime";
            this.headerTime.OffsetRight = 0;
            this.headerTime.Size = new System.Drawing.Size(111, 90);
            this.headerTime.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerTime.TabIndex = 1;
            // 
            // headerCalendar
            // 
            this.headerCalendar.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerCalendar.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerCalendar.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerCalendar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCalendar.Caption = "#11.01.2012 12:32:22#";
            this.headerCalendar.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCalendar.CaptionForeColor = System.Drawing.Color.Black;
            this.headerCalendar.CaptionHeight = -1;
            this.headerCalendar.Description = "#Erstellzeit#";
            this.headerCalendar.DescriptionSpace = 25;
            this.headerCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerCalendar.Image = ((System.Drawing.Image)(resources.GetObject("headerCalendar.Image")));
            this.headerCalendar.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerCalendar.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCalendar.ImageWidth = 50;
            this.headerCalendar.ImageZoom = 1F;
            this.headerCalendar.Location = new System.Drawing.Point(10, 28);
            this.headerCalendar.Name = "headerCalendar";
            this.headerCalendar.OffsetRight = 0;
            this.headerCalendar.Size = new System.Drawing.Size(355, 50);
            this.headerCalendar.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerCalendar.TabIndex = 9;
            // 
            // InvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitMain1);
            this.Controls.Add(this.toolBar);
            this.DoubleBuffered = true;
            this.Name = "InvoiceControl";
            this.Size = new System.Drawing.Size(740, 580);
            this.Load += new System.EventHandler(this.InvoiceControl_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitMain1.Panel1.ResumeLayout(false);
            this.splitMain1.Panel2.ResumeLayout(false);
            this.splitMain1.ResumeLayout(false);
            this.splitMain2.Panel1.ResumeLayout(false);
            this.splitMain2.Panel2.ResumeLayout(false);
            this.splitMain2.ResumeLayout(false);
            this.gbFavorite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabInvoices)).EndInit();
            this.gbStatistic.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.tlTopStatistic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSplitButton tbbPrint;
        private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
        private System.Windows.Forms.SplitContainer splitMain1;
        private System.Windows.Forms.SplitContainer splitMain2;
        /// <summary>
        /// When a customer is selected, LoadInvoices overwrites the designer and SetText header
        /// with the filter title and the customer name.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
        /// <summary>
        /// Its header shows a single space when no invoice is selected, and otherwise label 209
        /// with the invoice's RNR.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
        /// <summary>
        /// Has a single custom column. Each row's Tag holds the IBon it shows.
        /// </summary>
        private System.Windows.Forms.DataGridView tabInvoices;
        private System.Windows.Forms.ToolStripSplitButton tbbFilter;
        /// <summary>
        /// The Checked state of this item and tbmAllInvoice is the filter that LoadInvoices,
        /// LoadSumInvoice and LoadCountInvoice read. The designer starts with this item checked,
        /// and both items have CheckOnClick set.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tbmOpenInvoices;
        private System.Windows.Forms.ToolStripMenuItem tbmAllInvoice;
        private System.Windows.Forms.ToolStripMenuItem tbmInvoicePrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// The bar chart; LoadStatistic sets its Value and Total.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        private System.Windows.Forms.CheckBox chbProduct;
        /// <summary>
        /// The designer starts with this button checked and chbProduct unchecked, so the chart
        /// opens in sales mode. Both use Appearance.Button, so they look like toggle buttons.
        /// </summary>
        private System.Windows.Forms.CheckBox chbSales;
        /// <summary>
        /// Its Caption carries the filter title from LoadInvoices, and its Description carries the
        /// mode text from LoadStatistic.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
        private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
        /// <summary>
        /// Shows the invoice's age in days, or the days from sale to signing for Paid and Canceled
        /// invoices.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerTime;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
        /// <summary>
        /// Shows SelectedInvoice.Name, or an empty text when no invoice is selected.
        /// </summary>
        private System.Windows.Forms.Label labDescription;
        /// <summary>
        /// These four hidden picture boxes only hold images, which LoadEntry copies into
        /// headerActivityInfo according to the invoice state.
        /// </summary>
        private System.Windows.Forms.PictureBox picNotPaid;
        private System.Windows.Forms.PictureBox picPaid;
        private System.Windows.Forms.PictureBox picSend;
        private System.Windows.Forms.PictureBox picInfo;
        /// <summary>
        /// LoadEntry sets its image, caption and description by invoice state, then calls
        /// Invalidate so that it repaints.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerActivityInfo;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerActivity;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tbbInvoiceMgr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// This is the grid's only column. LoadInvoices writes each row's text, a total description
        /// and a state image into its cells.
        /// </summary>
        private cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2 ColName;

        #endregion
    }
}
