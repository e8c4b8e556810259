/*
 * Lists the orders of the customer selected in mainCtrl and shows details and a chart for the
 * chosen one. LoadOrders walks every company, cash station and bon, keeps the matching orders and
 * adds one grid row per order, with the IBon stored in the row's Tag. A change of grid selection
 * sets SelectedOrder, and LoadEntry then fills the detail panel and calls LoadStatistic. The
 * filter menu items decide which orders are listed, and the two chart toggles decide whether
 * amounts or counts are drawn. Both sets of items keep their state in the Checked flags of the
 * controls. mainCtrl must be assigned before the Load event, because LoadOrders reads
 * mainCtrl.SelectedCustomer without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using cashDESKi;
using brameTix.dlg.report;

namespace brameTix
{
    /// <summary>
    /// Holds no data of its own. Every list, detail and chart value is rebuilt from App's object
    /// manager each time Reload or LoadOrders runs.
    /// </summary>
    public class OrderControl : UserControl
    {
        /// <summary>
        /// The constructor skips permission setup when this is null. GetFiliale, LoadOrders and the
        /// statistic helpers dereference it without a check.
        /// </summary>
        private BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Holds the IBon taken from the Tag of the selected grid row, or null. LoadOrders resets
        /// it to null on every rebuild.
        /// </summary>
        private IBon selectedOrder = null;
        public IBon SelectedOrder
        {
            get { return selectedOrder; }
            set { selectedOrder = value; }
        }

        private int filterOrder = 0;
        public int FilterOrder
        {
            get { return filterOrder; }
            set { filterOrder = value; }
        }

        /// <summary>
        /// Supplies the selected customer, the row images and the calendar. LoadEntry and
        /// LoadStatistic tolerate a null value, but LoadOrders and statisticPrint_Click do not.
        /// </summary>
        public MainCustomerControl mainCtrl;
        /// <summary>
        /// Caches the result of the permission check made in the constructor. It is never
        /// re-evaluated, so the double-click handler is wired at most once, at construction.
        /// </summary>
        private bool mgrOrder = false;

        /// <summary>
        /// InitializeComponent must run before SetText and the permission block, because both write
        /// into controls that it creates.
        /// </summary>
        public OrderControl()
        {
            // Also wires every event handler except the grid's MouseDoubleClick, which the
            // permission block below may add.
            InitializeComponent();
            SetText();

            // When App is null, the three toolbar items keep their designer state (enabled) and
            // double-clicking the grid does nothing.
            if (App != null)
            {
                // One permission gates the order button, the order-status print item and the grid
                // double-click. A separate permission gates the print split button.
                mgrOrder = App.User.IsFunctionAllowed(10212);
                tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
                // Chained assignment: both items receive the same mgrOrder value.
                tbbOrderMgr.Enabled = tbmOrderPrint.Enabled = mgrOrder;
                if (mgrOrder)
                {
                    // Double-clicking a row opens the same order dialog as the toolbar button.
                    // MouseEventArgs derives from EventArgs, so the handler fits both events.
                    tabOrders.MouseDoubleClick += new MouseEventHandler(this.tbbOrderMgr_Click);
                }
            }
        }

        /// <summary>
        /// Replaces the designer's #placeholder# texts with localized strings looked up by page and
        /// index in LanMgr. LoadOrders later overwrites gbFavorite and headerStatisticName when a
        /// customer is selected.
        /// </summary>
        public void SetText()
        {
            //ToolBar
            tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40); //#drucken#
            // Each LanMgr.Text call takes a section and an index. The trailing comments give the
            // designer placeholder that the result replaces.
            tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);//#Auswertungen drucken#
            tbmOrderPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 64);//#Auftragsstatus#

            //Favorite
            gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.ToolBar, 65);

            //Statistic
            gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111); //#Auswertung#

            //Info
            gbInfo.HeaderText = " ";
            tbbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44); //#Filter#
            // Uses the same ToolBar index as gbFavorite's header and headerStatisticName's
            // caption, so all three start with the same text.
            tbmOpenOrders.Text = LanMgr.Text(LanMgr.Section.ToolBar, 65);
            tbmAllOrders.Text = LanMgr.Text(LanMgr.Section.ToolBar, 67);

            // LoadOrders later overwrites this with the caption of whichever filter item is
            // checked.
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 65);
            // LoadStatistic sets this description again on every run, choosing between this text
            // and the product label.
            headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 190); //#Umsatz#
            // Set only here. LoadStatistic and its helpers change the chart's numbers and
            // ValueCaption, never this caption.
            statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53); //#Offene Aufträge
            // Stays empty until LoadStatistic puts the customer's name here.
            statistic.ValueCaption = "";

            // Only Description is localized for the three detail headers. Their Caption values
            // come from LoadEntry.
            headerTime.Description = LanMgr.Text(LanMgr.Section.Label, 289);//#Ziel#
            headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 92); //#Gesamtbetrag#
            headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 103); //#Produkte#
            headerCalendar.Description = LanMgr.Text(LanMgr.Section.Label, 95); //#Erstellzeit#
            // headerActivity's caption is set once here and never changed. The changing text goes
            // to headerActivityInfo.
            headerActivity.Caption = LanMgr.Text(LanMgr.Section.Info, 150); //#letzte Aktivität#
        }

        /// <summary>
        /// Shared by the split button's main click and its menu item. It passes the first company,
        /// the selected customer, the open-only filter state and the calendar's start date.
        /// </summary>
        private void statisticPrint_Click(object sender, EventArgs e)
        {
            // GetFiliale can return null when no company exists, and that null is passed to the
            // dialog as is.
            StatisticPrintDlg dlg = new StatisticPrintDlg(GetFiliale(), mainCtrl.SelectedCustomer, tbmOpenOrders.Checked, StatisticPrintDlg.ST_DATA.CustomerOrder, mainCtrl.calendar.SelectionStart);
            // No Reload follows, so the list, selection and chart stay as they were before the
            // dialog opened.
            dlg.ShowDialog();
        }

        /// <summary>
        /// After the grid is filled, the selection handler is run by hand. Because LoadOrders
        /// clears the selection, the detail panel and chart start in their no-order state.
        /// </summary>
        private void OrderControl_Load(object sender, EventArgs e)
        {
            // The grid must be filled before the selection handler reads SelectedRows. In the
            // other order, the handler would see an empty grid.
            LoadOrders();
            // Passing nulls is fine here because the handler reads neither sender nor e.
            tabOrders_SelectionChanged(null, null);
        }

        /// <summary>
        /// CheckOnClick toggles the item before Click is raised. Setting both flags here makes the
        /// pair act like radio items, so clicking the already checked item leaves it checked.
        /// </summary>
        private void tbmOpenOrders_Click(object sender, EventArgs e)
        {
            tbmOpenOrders.Checked = true;
            tbmAllOrders.Checked = false;
            // Reload rebuilds the list under the new filter and refreshes the chart, whose Value
            // and Total also depend on tbmOpenOrders.Checked.
            Reload();
        }

        /// <summary>
        /// Mirror of tbmOpenOrders_Click. One of the two items is always left checked, so
        /// LoadOrders and the statistic helpers see a defined filter.
        /// </summary>
        private void tbmAllOrders_Click(object sender, EventArgs e)
        {
            tbmOpenOrders.Checked = false;
            tbmAllOrders.Checked = true;
            Reload();
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. The Tag was set to the order by
        /// LoadOrders.
        /// </summary>
        private void tabOrders_SelectionChanged(object sender, EventArgs e)
        {
            // Each row is added by LoadOrders with its IBon in Tag, so the cast matches.
            if (tabOrders.SelectedRows.Count > 0)
                SelectedOrder = (IBon)tabOrders.SelectedRows[0].Tag;
            else
                SelectedOrder = null;
            // LoadEntry fills the detail panel, or clears it when SelectedOrder is null, and then
            // redraws the chart.
            LoadEntry();
        }

        /// <summary>
        /// The check box has already toggled itself on click. Forcing the states keeps exactly one
        /// of the two chart modes pressed.
        /// </summary>
        private void chbSales_Click(object sender, EventArgs e)
        {
            chbSales.Checked = true;
            chbProduct.Checked = false;
            // Only the chart depends on the mode, so the order list is not rebuilt.
            LoadStatistic();
        }

        /// <summary>
        /// Mirror of chbSales_Click, switching the chart to counts.
        /// </summary>
        private void chbProduct_Click(object sender, EventArgs e)
        {
            chbSales.Checked = false;
            chbProduct.Checked = true;
            LoadStatistic();
        }

        /// <summary>
        /// SelectedOrder may be null when no row is selected. The Reload afterwards rebuilds the
        /// grid, so the previous selection is lost.
        /// </summary>
        private void tbbOrderMgr_Click(object sender, EventArgs e)
        {
            // The first argument is null and the second is the current selection, which may be
            // null.
            OrderDlg dlg = new OrderDlg(null, SelectedOrder);
            dlg.ShowDialog();
            // Runs after the modal dialog closes, so any change made in it shows up in the list
            // and chart.
            Reload();
        }

        /// <summary>
        /// ResumeLayout sits in finally so layout is resumed even if a step throws. LoadStatistic
        /// also runs inside LoadEntry through the selection handler, so the chart is computed twice
        /// per reload.
        /// </summary>
        public void Reload()
        {
            try
            {
                // Suspends only this control's own layout during the rebuild. The grid's row adds
                // still happen one by one.
                SuspendLayout();
                LoadOrders();
                // Clears the detail panel, because LoadOrders has just dropped the selection.
                tabOrders_SelectionChanged(null, null);
                LoadStatistic();
            }
            finally
            {
                ResumeLayout();
            }

        }

        /// <summary>
        /// Returns the first company in the list, or null when the list is empty.
        /// </summary>
        public ICompany GetFiliale()
        {
            // GetCompanyList is fetched twice: once to check the count and once to index it.
            if (App.GetObjectMgr().GetCompanyList().Count >= 1)
                return (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            return null;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Companies, their cash stations and each station's bons
        /// are walked in list order, and one row is added per kept order, so rows appear in that
        /// same order.
        /// </summary>
        public void LoadOrders()
        {
            try
            {
                //Filialen, Kundenkasse, Aufträge holen
                tabOrders.Rows.Clear();
                // Reset before the customer check, so a stale order never survives a rebuild, even
                // when the method returns early.
                SelectedOrder = null;

                // With no customer the grid stays empty, and the group headers keep their previous
                // text.
                if (mainCtrl.SelectedCustomer == null)
                    return;

                // The caption of the active filter item titles the list, e.g. "Open orders
                // (Smith)".
                string firstname = tbmOpenOrders.Text;
                // The click handlers keep exactly one filter item checked. When "all" is not
                // checked, the open caption is used.
                if (tbmAllOrders.Checked)
                    firstname = tbmAllOrders.Text;

                gbFavorite.HeaderText = string.Format("{0} ({1})",firstname, mainCtrl.SelectedCustomer.GetPerson().Name);
                headerStatisticName.Caption = firstname;

                // Each list is fetched again on every loop test and access. The cost grows with
                // companies × stations × bons.
                for (int i = 0; i < App.GetObjectMgr().GetCompanyList().Count; i++)
                {
                    // The explicit casts throw InvalidCastException on an element of another type.
                    // The general catch below reports it.
                    ICompany comp = (ICompany)App.GetObjectMgr().GetCompanyList()[i];
                    for (int j = 0; j < comp.GetCashStationList().Count; j++)
                    {
                        ICashStation cashStation = (ICashStation)comp.GetCashStationList()[j];
                        // Every bon of every station is examined. Filtering happens only in the
                        // condition below.
                        for (int k = 0; k < cashStation.GetBonList().Count; k++)
                        {
                            IBon order = (IBon)cashStation.GetBonList()[k];

                            // An order is kept only when its state is defined, flag 32 is set and
                            // its customer ID matches the selected customer's Dbid.
                            if (order.State != IBonConst.CloseState.None && order.IsFlagExists(32) && order.CustomerID == mainCtrl.SelectedCustomer.Dbid)
                            {
                                // With the open filter on, only Notready orders pass; with "all"
                                // on, every matching order passes.
                                if (!tbmOpenOrders.Checked || order.State == IBonConst.CloseState.NotPaid)
                                {
                                    // Image index 0 is the default, 1 is Ready and 2 is Notified.
                                    // MainCtrlImages must therefore hold at least three images.
                                    Image img = mainCtrl.MainCtrlImages.Images[0];

                                    // Paid orders get image 1 and Canceled orders get image 2.
                                    // Every other state keeps image 0, so under the open filter,
                                    // which admits only NotPaid, every row shows image 0.
                                    if (order.State == IBonConst.CloseState.Paid)
                                        img = mainCtrl.MainCtrlImages.Images[1];
                                    else if (order.State == IBonConst.CloseState.Canceled)
                                        img = mainCtrl.MainCtrlImages.Images[2];


                                    // Rows.Add returns the new row's index, which is used to
                                    // attach the order and style the cell.
                                    int rowIndex = tabOrders.Rows.Add(new Object[] { LanMgr.Text(LanMgr.Section.Label, 281) + " " + order.RNR });

                                    // The selection handler reads the order back from this Tag.
                                    tabOrders.Rows[rowIndex].Tag = order;


                                    // The cast requires ColName to create RWTdgvAffiliationCell2
                                    // cells. A Total of 83.5 is formatted as "83.50" with the
                                    // current culture's separator, or "83,50" under German,
                                    // followed by the currency sign.
                                    RWTdgvAffiliationCell2 cell = (RWTdgvAffiliationCell2)tabOrders.Rows[rowIndex].Cells[0];
                                    // Always two decimals, so a Total of 7 is shown as "7.00"
                                    // followed by the currency sign.
                                    cell.ValueDescription = string.Format("{0} {1}", order.Total.ToString("0.00"), ValutaMgr.Instance.Sign);
                                    // The image chosen above is drawn inside the cell, in the
                                    // column's 30-pixel image area.
                                    cell.ValueImage = img;


                                    // The row style takes precedence over ColName's 9.75-point
                                    // regular style, so rows are drawn in 10-point bold. A new
                                    // Font object is created for every row.
                                    tabOrders.Rows[rowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold);
                                }
                            }
                        }
                    }
                }

                // Adding rows can leave the first row selected. Clearing it means the following
                // selection pass reports no order.
                tabOrders.ClearSelection();
            }
            catch (CashDeskException ex)
            {
                // Rows added before the exception stay in the grid. ClearSelection is skipped on
                // this path, so the following selection pass may find the first row selected.
                LogMgr.Error(ex.Message);
                // Title text is section Title, index 3. The message is shown as the exception gave
                // it.
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3)/*#Warnung#*/, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any other exception, including an invalid cast or a null dereference, is logged
                // with a prefix and then shown through the localized error 110002.
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3)/*#Warnung#*/, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both the empty path and the filled path end in LoadStatistic, so the chart follows every
        /// change of selection.
        /// </summary>
        public void LoadEntry()
        {
            
            // Checking mainCtrl first avoids dereferencing it. LoadEntry can therefore run before
            // mainCtrl is assigned.
            if (mainCtrl == null || mainCtrl.SelectedCustomer == null || SelectedOrder == null)
            {
                gbInfo.HeaderText = " ";
                headerCalendar.Caption = "-";
                // Chained assignment puts a dash in all three detail headers.
                headerTime.Caption = headerSales.Caption = headerProduct.Caption = "-";
                labDescription.Text = "";
                // Clearing image, caption and description leaves the activity header blank.
                headerActivityInfo.Image = null;
                headerActivityInfo.Caption = "";
                headerActivityInfo.Description = "";
                // LoadStatistic tolerates a missing customer, so it is safe to call on this path.
                LoadStatistic();
                return;
            }

            // Uses the same label prefix and RNR as the grid row, so the panel title matches the
            // selected row's text.
            gbInfo.HeaderText = LanMgr.Text(LanMgr.Section.Label, 281) + " " + SelectedOrder.RNR;
            // Long date and long time follow the current culture, with a space between them.
            headerCalendar.Caption = SelectedOrder.SalesTime.ToLongDateString() + " " + SelectedOrder.SalesTime.ToLongTimeString();
            // Reads the backing field, which holds the same order as SelectedOrder. A target date
            // of 5 March shows as "05. Mar" under an English culture.
            headerTime.Caption = selectedOrder.TargetDate.ToString("dd. MMM");
            // Same format as the grid cell, so the two amounts always match.
            headerSales.Caption = SelectedOrder.Total.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
            // Position is shown by its ToString, without any formatting.
            headerProduct.Caption = SelectedOrder.Position.ToString();
            // The order's Name fills the multi-line description box.
            labDescription.Text = SelectedOrder.Name;

            //letzte Aktivität

            if (SelectedOrder.State == IBonConst.CloseState.NotPaid)
            {
                // picInfo, picPaid and picNotPaid are hidden picture boxes. They serve only as
                // image sources for this header.
                headerActivityInfo.Image = picInfo.Image;
                // Shows menu text 128 with the long sign date only. The other branches add the
                // time after a colon-separated label.
                headerActivityInfo.Description = string.Format("{0} ({1})", LanMgr.Text(LanMgr.Section.Menu, 128), SelectedOrder.SignDateTime.ToLongDateString());
            }
            else if (SelectedOrder.State == IBonConst.CloseState.Paid ||
                     SelectedOrder.State == IBonConst.CloseState.Cash ||
                     SelectedOrder.State == IBonConst.CloseState.Card)
            {
                // Ready, Closed and Publish share one image, caption and timestamp line built from
                // SignDateTime.
                headerActivityInfo.Image = picPaid.Image;
                // Paid, Cash and Card all share this caption and picPaid's image.
                headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 186);       //#Bereit zur Abholung#

                // For example: label 142, then ": ", then the sign date and time in long form.
                headerActivityInfo.Description = string.Format("{0}: {1} {2}", LanMgr.Text(LanMgr.Section.Label, 142), SelectedOrder.SignDateTime.ToLongDateString(), SelectedOrder.SignDateTime.ToLongTimeString());
                //#letzten Bearbeitung: #
            }
            else if (SelectedOrder.State == IBonConst.CloseState.Canceled)
            {
                // Canceled orders take their image from the hidden picNotPaid box.
                headerActivityInfo.Image = picNotPaid.Image;
                headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 187);       //#Kunde benachrichtigt#
                // Same date and time line as the Paid branch. Only the image and caption differ.
                headerActivityInfo.Description = string.Format("{0}: {1} {2}", LanMgr.Text(LanMgr.Section.Label, 142), SelectedOrder.SignDateTime.ToLongDateString(), SelectedOrder.SignDateTime.ToLongTimeString());
            }
            else
            {
                // States not listed above clear the activity header completely.
                headerActivityInfo.Image = null;
                headerActivityInfo.Caption = "";
                headerActivityInfo.Description = "";
            }
            // Forces a repaint so the header draws its new image and texts.
            headerActivityInfo.Invalidate();
            // Every filled path ends here, so the chart always matches the current selection and
            // mode.
            LoadStatistic();
        }

        //Statistik
        public void LoadStatistic()
        {
            // The chart is switched between currency values and plain counts before any data is
            // loaded, so the mode shows even without a customer.
            if (chbSales.Checked)
            {
                headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 190); //#Umsatz#
                // ValutaValues tells the chart to show currency amounts. The counts branch below
                // turns it off.
                statistic.ValutaValues = true;
            }
            else
            {
                headerStatisticName.Description = LanMgr.Text(LanMgr.Section.Label, 103); //#Produkte#
                statistic.ValutaValues = false;
            }

            // Value and Total are zeroed first, so the early return leaves no stale numbers in the
            // chart.
            statistic.Total = statistic.Value = 0;

            // Without a customer, the chart keeps the mode set above and shows zero for both
            // numbers.
            if (mainCtrl == null || mainCtrl.SelectedCustomer == null)
            {
                statistic.ValueCaption = "";
                return;
            }
            // The customer's name labels the Value bar. Total keeps the caption set in SetText.
            statistic.ValueCaption = mainCtrl.SelectedCustomer.GetPerson().Name;

            // chbSales starts checked in the designer, so sums are shown until chbProduct is
            // clicked.
            if (chbSales.Checked) //Summe
                LoadSumOrder(mainCtrl.SelectedCustomer.Dbid);
            else
                LoadCountOrder(mainCtrl.SelectedCustomer.Dbid); //Anzahl
        }

        /// <summary>
        /// The caller passes the selected customer's Dbid. The body reads the same Dbid from
        /// mainCtrl directly.
        /// </summary>
        private void LoadSumOrder(int customerID)
        {
            // The statistic comes from the company list for the customer's Dbid. With the open
            // filter, the Save* open sums feed the Value bar and the open sums feed the Total.
            // Otherwise the overall sums are used.
            OrderStatistic stat = App.GetObjectMgr().GetCompanyList().GetStatistic(mainCtrl.SelectedCustomer.Dbid, (OrderStatistic)null);
            // The typed null selects the GetStatistic overload that takes an OrderStatistic.
            if (tbmOpenOrders.Checked)
            {
                // SaveOpenSum fills the Value bar and OpenSum the Total.
                statistic.Value = stat.SaveOpenSum;
                statistic.Total = stat.OpenSum;
            }
            else
            {
                // Without the open filter, SaveSum and Sum are used in the same roles.
                statistic.Value = stat.SaveSum;
                statistic.Total = stat.Sum;
            }
        }

        /// <summary>
        /// Same choice as LoadSumOrder but with counts. These are cast to float because the chart's
        /// Value and Total are floats.
        /// </summary>
        private void LoadCountOrder(int customerID)
        {   
            OrderStatistic stat = App.GetObjectMgr().GetCompanyList().GetStatistic(mainCtrl.SelectedCustomer.Dbid, (OrderStatistic)null);
            // For example, with the open filter on, Open = 4 and SaveOpen = 1 give a Value of 1
            // and a Total of 4.
            if (tbmOpenOrders.Checked)
            {
                statistic.Value = (float)stat.SaveOpen;
                statistic.Total = (float)stat.Open;
            }
            else
            {
                // Without the open filter, SaveCount fills Value and Count fills Total.
                statistic.Value = (float)stat.SaveCount;
                statistic.Total = (float)stat.Count;
            }
        }

        /// <summary>
        /// Child controls are disposed by base.Dispose. Only the components container needs
        /// handling here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer. Managed objects are then left
            // untouched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the base class disposes the child controls in either case.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Every #…# text set here is a design-time placeholder. SetText runs right after this in
        /// the constructor and replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmOrderPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmOpenOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmAllOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbOrderMgr = new System.Windows.Forms.ToolStripButton();
            this.splitMain1 = new System.Windows.Forms.SplitContainer();
            this.splitMain2 = new System.Windows.Forms.SplitContainer();
            this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tabOrders = new System.Windows.Forms.DataGridView();
            this.ColName = new cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2();
            this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chbProduct = new System.Windows.Forms.CheckBox();
            this.chbSales = new System.Windows.Forms.CheckBox();
            this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.picNotified = new System.Windows.Forms.PictureBox();
            this.picFinish = new System.Windows.Forms.PictureBox();
            this.picNotPaid = new System.Windows.Forms.PictureBox();
            this.picPaid = new System.Windows.Forms.PictureBox();
            this.picOpen = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabOrders)).BeginInit();
            this.gbStatistic.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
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
            this.tbbOrderMgr});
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
            this.tbmOrderPrint});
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
            // tbmOrderPrint
            // 
            this.tbmOrderPrint.Name = "tbmOrderPrint";
            this.tbmOrderPrint.Size = new System.Drawing.Size(211, 22);
            this.tbmOrderPrint.Text = "#Auftragstatus drucken#";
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
            this.tbmOpenOrders,
            this.tbmAllOrders});
            this.tbbFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbbFilter.Image")));
            this.tbbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbFilter.Name = "tbbFilter";
            this.tbbFilter.Size = new System.Drawing.Size(40, 28);
            this.tbbFilter.ToolTipText = "#Filter#";
            // 
            // tbmOpenOrders
            // 
            this.tbmOpenOrders.Checked = true;
            this.tbmOpenOrders.CheckOnClick = true;
            this.tbmOpenOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tbmOpenOrders.Name = "tbmOpenOrders";
            this.tbmOpenOrders.Size = new System.Drawing.Size(242, 22);
            this.tbmOpenOrders.Text = "#alle offene Aufträge anzeigen#";
            this.tbmOpenOrders.Click += new System.EventHandler(this.tbmOpenOrders_Click);
            // 
            // tbmAllOrders
            // 
            this.tbmAllOrders.CheckOnClick = true;
            this.tbmAllOrders.Name = "tbmAllOrders";
            this.tbmAllOrders.Size = new System.Drawing.Size(242, 22);
            this.tbmAllOrders.Text = "#alle Aufträge anzeigen#";
            this.tbmAllOrders.Click += new System.EventHandler(this.tbmAllOrders_Click);
            // 
            // tbbOrderMgr
            // 
            this.tbbOrderMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbOrderMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbOrderMgr.Image")));
            this.tbbOrderMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbOrderMgr.Name = "tbbOrderMgr";
            this.tbbOrderMgr.Size = new System.Drawing.Size(28, 28);
            this.tbbOrderMgr.Click += new System.EventHandler(this.tbbOrderMgr_Click);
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
            this.gbFavorite.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.gbFavorite.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbFavorite.BorderThickness = 1F;
            this.gbFavorite.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbFavorite.CaptionForeColor = System.Drawing.Color.Black;
            this.gbFavorite.Controls.Add(this.tabOrders);
            this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbFavorite.HeaderHeight = 28;
            this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
            this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbFavorite.HeaderText = "#Aufträge#";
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
            // tabOrders
            // 
            this.tabOrders.AllowUserToAddRows = false;
            this.tabOrders.AllowUserToDeleteRows = false;
            this.tabOrders.AllowUserToResizeColumns = false;
            this.tabOrders.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(211)))), ((int)(((byte)(227)))));
            this.tabOrders.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tabOrders.BackgroundColor = System.Drawing.SystemColors.Control;
            this.tabOrders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabOrders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tabOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabOrders.ColumnHeadersVisible = false;
            this.tabOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tabOrders.DefaultCellStyle = dataGridViewCellStyle3;
            this.tabOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOrders.Location = new System.Drawing.Point(1, 28);
            this.tabOrders.MultiSelect = false;
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabOrders.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tabOrders.RowHeadersVisible = false;
            this.tabOrders.RowTemplate.Height = 24;
            this.tabOrders.RowTemplate.ReadOnly = true;
            this.tabOrders.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabOrders.Size = new System.Drawing.Size(359, 258);
            this.tabOrders.TabIndex = 24;
            this.tabOrders.SelectionChanged += new System.EventHandler(this.tabOrders_SelectionChanged);
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.BackGModeSelectionOnly = true;
            this.ColName.BackGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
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
            this.gbStatistic.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.gbStatistic.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbStatistic.BorderThickness = 1F;
            this.gbStatistic.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbStatistic.CaptionForeColor = System.Drawing.Color.Black;
            this.gbStatistic.Controls.Add(this.tableLayoutPanel5);
            this.gbStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStatistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatistic.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbStatistic.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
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
            this.tableLayoutPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.headerStatisticName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerStatisticName.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerStatisticName.TabIndex = 22;
            // 
            // statistic
            // 
            this.statistic.BackGradientColor = System.Drawing.Color.White;
            this.statistic.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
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
            this.gbInfo.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.gbInfo.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.gbInfo.Controls.Add(this.picNotified);
            this.gbInfo.Controls.Add(this.picFinish);
            this.gbInfo.Controls.Add(this.picNotPaid);
            this.gbInfo.Controls.Add(this.picPaid);
            this.gbInfo.Controls.Add(this.picOpen);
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
            this.gbInfo.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbInfo.HeaderHeight = 28;
            this.gbInfo.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbInfo.HeaderImage")));
            this.gbInfo.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbInfo.HeaderText = "#Auftrag xxx#";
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
            // picNotified
            // 
            this.picNotified.Image = ((System.Drawing.Image)(resources.GetObject("picNotified.Image")));
            this.picNotified.Location = new System.Drawing.Point(29, 489);
            this.picNotified.Name = "picNotified";
            this.picNotified.Size = new System.Drawing.Size(32, 32);
            this.picNotified.TabIndex = 31;
            this.picNotified.TabStop = false;
            this.picNotified.Visible = false;
            // 
            // picFinish
            // 
            this.picFinish.Image = ((System.Drawing.Image)(resources.GetObject("picFinish.Image")));
            this.picFinish.Location = new System.Drawing.Point(48, 453);
            this.picFinish.Name = "picFinish";
            this.picFinish.Size = new System.Drawing.Size(32, 32);
            this.picFinish.TabIndex = 30;
            this.picFinish.TabStop = false;
            this.picFinish.Visible = false;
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
            // picOpen
            // 
            this.picOpen.Image = ((System.Drawing.Image)(resources.GetObject("picOpen.Image")));
            this.picOpen.Location = new System.Drawing.Point(10, 451);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(32, 32);
            this.picOpen.TabIndex = 27;
            this.picOpen.TabStop = false;
            this.picOpen.Visible = false;
            // 
            // picInfo
            // 
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(119, 489);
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
            this.headerActivityInfo.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerActivity.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerActivity.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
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
            this.headerProduct.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerSales.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerTime.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerTime.Caption = "#7 Tage#";
            this.headerTime.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTime.CaptionForeColor = System.Drawing.Color.Black;
            this.headerTime.CaptionHeight = -1;
            this.headerTime.Description = "#Ziel#";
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
            this.headerCalendar.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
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
            this.headerCalendar.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerCalendar.TabIndex = 9;
            // 
            // OrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitMain1);
            this.Controls.Add(this.toolBar);
            this.DoubleBuffered = true;
            this.Name = "OrderControl";
            this.Size = new System.Drawing.Size(740, 580);
            this.Load += new System.EventHandler(this.OrderControl_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitMain1.Panel1.ResumeLayout(false);
            this.splitMain1.Panel2.ResumeLayout(false);
            this.splitMain1.ResumeLayout(false);
            this.splitMain2.Panel1.ResumeLayout(false);
            this.splitMain2.Panel2.ResumeLayout(false);
            this.splitMain2.ResumeLayout(false);
            this.gbFavorite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabOrders)).EndInit();
            this.gbStatistic.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNotified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.tlTopStatistic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolBar;
        /// <summary>
        /// Its button click runs statisticPrint_Click. The constructor enables it by permission
        /// 10101.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tbbPrint;
        private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
        /// <summary>
        /// Its header text is localized in SetText and never changed afterwards.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
        private System.Windows.Forms.SplitContainer splitMain1;
        private System.Windows.Forms.SplitContainer splitMain2;
        /// <summary>
        /// Its header starts as the localized favorite text. Once a customer is selected,
        /// LoadOrders sets it to the filter caption and the customer name.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
        /// <summary>
        /// Its header is " " when no order is selected. Otherwise LoadEntry sets it to the label
        /// and the order number.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
        /// <summary>
        /// Has a single read-only column, full-row selection and one selectable row. Each row's Tag
        /// carries its IBon.
        /// </summary>
        private System.Windows.Forms.DataGridView tabOrders;
        /// <summary>
        /// Its drop-down holds the two filter items, which behave as a radio pair.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton tbbFilter;
        /// <summary>
        /// Checked at design time, so the first load lists only NotPaid orders.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tbmOpenOrders;
        private System.Windows.Forms.ToolStripMenuItem tbmAllOrders;
        private System.Windows.Forms.ToolStripMenuItem tbmOrderPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// LoadStatistic and its helpers set this chart's Value, Total, ValueCaption and
        /// ValutaValues.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        /// <summary>
        /// Appearance is Button, so the check box is drawn as a toggle button. Its Checked state
        /// selects counts in LoadStatistic.
        /// </summary>
        private System.Windows.Forms.CheckBox chbProduct;
        /// <summary>
        /// Counterpart of chbProduct. Its Checked state selects sums and currency display.
        /// </summary>
        private System.Windows.Forms.CheckBox chbSales;
        /// <summary>
        /// Its Caption follows the filter and its Description follows the chart mode.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
        private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerTime;
        /// <summary>
        /// Shows the order's sales time in long date and long time form.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
        /// <summary>
        /// Holds the order's Name, or nothing when no order is selected.
        /// </summary>
        private System.Windows.Forms.Label labDescription;
        /// <summary>
        /// Hidden at design time. LoadEntry copies its image into headerActivityInfo for Notified
        /// orders.
        /// </summary>
        private System.Windows.Forms.PictureBox picNotPaid;
        /// <summary>
        /// Image source for the Paid, Cash and Card branches of LoadEntry.
        /// </summary>
        private System.Windows.Forms.PictureBox picPaid;
        private System.Windows.Forms.PictureBox picOpen;
        /// <summary>
        /// Image source for the NotPaid branch of LoadEntry.
        /// </summary>
        private System.Windows.Forms.PictureBox picInfo;
        /// <summary>
        /// Its image, caption and description are rewritten by LoadEntry on every selection change.
        /// </summary>
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerActivityInfo;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerActivity;
        /// <summary>
        /// An empty 24-pixel strip docked at the top, between the description label and the
        /// activity header.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Enabled only when mgrOrder is true. Its click opens the order dialog for SelectedOrder.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbbOrderMgr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// LoadOrders casts this column's cells to RWTdgvAffiliationCell2 to set the amount text
        /// and the image.
        /// </summary>
        private cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2 ColName;
        private System.Windows.Forms.PictureBox picNotified;
        private System.Windows.Forms.PictureBox picFinish;

    }
}
