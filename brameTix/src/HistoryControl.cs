/*
 * Shows one customer's printed receipts, the notes kept on that customer and one statistic, all
 * for the day, month or year around the date selected in mainCtrl's calendar. The day, month and
 * year buttons each run LoadStatistic, then LoadBon, then tabBon_SelectionChanged, which calls
 * LoadEntry to fill the receipt details and the notes list. The state these methods share is
 * mainCtrl, selectedBon, the checked state of the two button groups and the description array kept
 * in lbHistory.Tag. Reload repeats the handler of whichever period is checked, and the Load event
 * starts with the month view.
 */
namespace brameTix
{
    using System;
    using System.Windows.Forms;

    using cashDESKi;
    using cashDESKi.QUAVEFEN;
    using cashDESKlan;
    using brameTix.dlg;
    using brameTix.dlg.report;

    public partial class HistoryControl : UserControl
    {
        /// <summary>
        /// Read once when the instance is created. Only the constructor tests it for null before
        /// using it.
        /// </summary>
        BrameTixApplication App = (BrameTixApplication)BrameTixApplication.App;
        /// <summary>
        /// The receipt shown by LoadEntry, or null when none is selected. LoadBon clears it, and
        /// tabBon_SelectionChanged sets it from the selected row's Tag.
        /// </summary>
        private IBon selectedBon = null;
        /// <summary>
        /// Assigned by the owner and supplies SelectedCustomer and calendar. It must be set before
        /// the Load event fires, because LoadBon reads mainCtrl.SelectedCustomer without a null
        /// test.
        /// </summary>
        public MainCustomerControl mainCtrl = null;
        /// <summary>
        /// Bold font shared by all receipt rows.
        /// </summary>
        private readonly System.Drawing.Font bonRowFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);

        /// <summary>
        /// A plain wrapper that does not refresh the display; call LoadEntry after changing it.
        /// </summary>
        public IBon SelectedBon
        {
            get { return selectedBon; }
            set { selectedBon = value; }
        }

        //####################################################//
        //                                                    //
        //                      CONSTR                        //
        //                                                    //
        //####################################################//

        /// <summary>
        /// Constructor
        /// </summary>
        public HistoryControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the localized texts replace the designer's
            // placeholder texts.
            SetText();

            // Funktions-Rechte
            if (App != null)
            {
                // Both the split button and its drop-down item lead to statisticPrint_Click, so
                // disabling tbbPrint blocks printing when function 10101 is not allowed. When App
                // is null the check is skipped and printing stays enabled.
                if ( !App.User.IsFunctionAllowed( 10101 ) )
                {
                    tbbPrint.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts localized LanMgr texts on the captions, buttons, tooltips and statistic labels. The
        /// tooltips are removed before they are set again, so calling this a second time leaves
        /// exactly five tips.
        /// </summary>
        public void SetText()
        {
            tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);
            tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);

            gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.ToolBar, 63);            
            gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);

            gbInfo.HeaderText = LanMgr.Text(LanMgr.Section.Label, 279);
            headerAddInfo.Caption = LanMgr.Text(LanMgr.Section.Label, 280);

            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 58);
            // Stays empty until a statistic loader fills it. LoadBon copies this description into
            // the receipt header, which is why each period handler runs LoadStatistic before
            // LoadBon.
            headerStatisticName.Description = "";
            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

            // ToolTips
            toolTipView.RemoveAll();
            // The period tooltips use the same Favorite texts (57 to 59) that the statistic
            // loaders put in front of the period in headerStatisticName.Description.
            toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
            toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
            toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
            toolTipView.SetToolTip(chbTopSales, LanMgr.Text(LanMgr.Section.Menu, 120));
            toolTipView.SetToolTip(chbVisitCount, LanMgr.Text(LanMgr.Section.Menu, 121));

            // ValueCaption is cleared here and later set to the product name by the top-sales
            // loaders. DefaultValueCaption matches the month view and is replaced by each period
            // handler.
            statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);
            statistic.ValueCaption = "";
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);
            statistic.DifferentCaption = "";
        }


        // ##############################################################
        //
        //                          EVENT HANDLER
        //
        // ##############################################################

        /// <summary>
        /// EventHandler. 
        /// Der Ausdruck des Topverkäufers und Verkaufsberichte wird gestartet.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statisticPrint_Click(object sender, EventArgs e)
        {
            // The checked period is chosen in order of day, then month; when neither is checked,
            // year is used, the same order Reload follows.
            StatisticPrintDlg.ST_INTERVAL interval;
            if (this.chbDay.Checked == true)
            {
                interval = StatisticPrintDlg.ST_INTERVAL.Day;
            }
            else if (this.chbMonth.Checked == true)
            {
                interval = StatisticPrintDlg.ST_INTERVAL.Month;
            }
            else
            {
                interval = StatisticPrintDlg.ST_INTERVAL.Year;
            }

            // Opens the dialog modally with the first company from GetFiliale (null if there is
            // none), the selected customer, the customer-history data kind, the interval and the
            // calendar's SelectionStart as the reference date.
            StatisticPrintDlg frm = new StatisticPrintDlg(GetFiliale(), this.mainCtrl.SelectedCustomer, StatisticPrintDlg.ST_DATA.CustomerHistory, interval, this.mainCtrl.calendar.SelectionStart);
            frm.ShowDialog();
            frm.Dispose();
        } // EOM statisticPrint_Click
     
        // --------------------------------------------------------------------------

        /// <summary>
        /// EventHandler. 
        /// Das Laden der Kundendaten wird gestartet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryControl_Load(object sender, EventArgs e)
        {
            // Runs the whole month chain once when the control loads, matching the designer, where
            // chbMonth starts checked. The first list of receipts and the first statistic
            // therefore depend on mainCtrl already being set.
            chbMonth_Click(null, null);
        } // HistoryControl_Load


        /// <summary>
        /// EventHandler. 
        /// Ein neues Element wurde in der Datagridview ausgewählt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabBon_SelectionChanged(object sender, EventArgs e)
        {
            // With FullRowSelect and MultiSelect off, at most one row is selected. Its Tag holds
            // the IBon that LoadBon stored.
            if (this.tabBon.SelectedRows.Count > 0)
            {
                this.SelectedBon = (IBon)this.tabBon.SelectedRows[0].Tag;
            }
            else
            {
                this.SelectedBon = null;
            }

            // Called even when nothing is selected, so the details area is cleared and the notes
            // list is refilled.
            this.LoadEntry();

        } // tabBon_SelectionChanged


        /// <summary>
        /// EventHandler.
        /// Die CheckBox "TopSales" wird gelickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbTopSales_Click(object sender, EventArgs e)
        {
            // The two statistic-kind buttons behave like radio buttons. A button-style CheckBox
            // toggles itself before Click is raised, so clicking the already checked chbTopSales
            // would uncheck it; these two lines put the pair back into the intended state.
            this.chbTopSales.Checked = true;
            this.chbVisitCount.Checked = false;

            // Only the statistic is reloaded, because the period and so the receipt list do not
            // change.
            this.LoadStatistic(); 
        } // chbTopSales_Click

         /// <summary>
        /// EventHandler.
        /// Die CheckBox "VisitCount" wird gelickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbVisitCount_Click(object sender, EventArgs e)
        {
            this.chbTopSales.Checked = false;
            this.chbVisitCount.Checked = true;
            
            this.LoadStatistic(); 
        } // chbVisitCount_Click

          
        /// <summary>
        /// EventHandler.
        /// Die CheckBox "Tag" wird gelickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbDay_Click(object sender, EventArgs e)
        {
            // The three period buttons are kept mutually exclusive in the same way as the
            // statistic-kind pair.
            this.chbDay.Checked = true;
            this.chbMonth.Checked = false;
            this.chbYear.Checked = false;

            // Caption for the comparison value, which the day loaders fill from the previous day.
            this.statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 144);

            // LoadStatistic must run first because it sets headerStatisticName.Description, which
            // LoadBon reads for the receipt header.
            this.LoadStatistic();
            this.LoadBon();
            // LoadBon clears SelectedBon and the row selection. This explicit call makes sure the
            // details area and the notes list follow that change.
            this.tabBon_SelectionChanged(null, null);
        } // chbDay_Click



        /// <summary>
        /// EventHandler.
        /// Die CheckBox "Monat" wird gelickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbMonth_Click(object sender, EventArgs e)
        {
            this.chbDay.Checked = false;
            this.chbMonth.Checked = true;
            this.chbYear.Checked = false;
            
            // Caption for the comparison value, which the month loaders fill from the previous
            // month.
            this.statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);

            // Same order as chbDay_Click: statistic, then receipts, then details.
            this.LoadStatistic();
            this.LoadBon();
            this.tabBon_SelectionChanged(null, null);

        } // chbMonth_Click



        /// <summary>
        /// EventHandler.
        /// Die CheckBox "Jahr" wird gelickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbYear_Click(object sender, EventArgs e)
        {
            this.chbDay.Checked = false;
            this.chbMonth.Checked = false;
            this.chbYear.Checked = true;

            // Caption for the comparison value, which the year loaders fill from the previous
            // year.
            this.statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 146);

            // Same order as chbDay_Click: statistic, then receipts, then details.
            this.LoadStatistic();
            this.LoadBon();
            this.tabBon_SelectionChanged(null, null);

        } // chbYear_Click


        //####################################################//
        //                                                    //
        //                    BUTTON EVENTS                   //
        //                                                    //
        //####################################################//

        /// <summary>
        /// EventHandler. Der Bearbeiten-Button wird gecklickt.
        /// Das Fenster zur Bearbeitung oder zum Anlegen eines Notizpunktes wird geöffnet. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbbAddInfoMgr_Click(object sender, EventArgs e)
        {
            // The list items run parallel to the IDBO array that LoadEntry stores in
            // lbHistory.Tag, so SelectedIndex picks the matching IDescription. With no selection
            // the index is -1 and the dialog receives null.
            int selIndex = this.lbHistory.SelectedIndex;
            cashDESKi.IDescription descr = null;

            if (selIndex >= 0)
            {
                descr = (cashDESKi.IDescription)((cashDESKi.IDBO[])this.lbHistory.Tag)[selIndex];
            }

            // Reached both from the toolbar button and from a double-click on the notes list.
            DescriptionDlg frm = new DescriptionDlg(this.mainCtrl.SelectedCustomer, descr);
            frm.ShowDialog();
            frm.Dispose();
            // Runs whatever the dialog's result, so a new or edited note appears. Reload repeats
            // the whole period chain, which also clears the receipt selection.
            this.Reload();

        } // EOM tbbAddInfoMgr_Click

        //####################################################//
        //                                                    //
        //                      METHODEN                      //
        //                                                    //
        //####################################################//
        public ICompany GetFiliale()
        {
            // Returns the first entry of the company list, or null when the list is empty. The
            // list is fetched twice, once for the count and once for the item.
            if (App.GetObjectMgr().GetCompanyList().Count >= 1)
            {
                return (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            }

            return null;
        } // EOM GetFiliale

        /// <summary>
        /// Laden des ausgesuchten Kunden.
        /// </summary>
        public void Reload()
        {
            // Calls the handler of the checked period, testing day, then month, then year, so the
            // statistic, receipts and details are rebuilt. ResumeLayout sits in finally, so layout
            // resumes even if a handler throws.
            try
            {
                this.SuspendLayout();

                if (this.chbDay.Checked == true)
                {
                    this.chbDay_Click(this.chbDay, null);
                }
                else if (this.chbMonth.Checked == true)
                {
                    this.chbMonth_Click(this.chbMonth, null);
                }
                else
                {
                    this.chbYear_Click(this.chbYear, null);
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        } // EOM Reload

        /// <summary>
        /// Methode um die Bons dem ausgesuchten Kunden beizufügen.
        /// </summary>
        public void LoadBon()
        {
            // Rebuilds the receipt grid for the selected customer and period. Each row's Tag holds
            // its IBon, which tabBon_SelectionChanged reads. Errors are logged and shown in a
            // message box rather than passed on.
            try
            {
                //---Ausgangsposition----
                this.tabBon.Rows.Clear();
                // Cleared together with the rows because the old receipt is no longer listed. The
                // details area is not refreshed here; the callers follow with
                // tabBon_SelectionChanged.
                this.SelectedBon = null;

                //----Rückgabe wegen NullPointerExeption---
                if (this.mainCtrl.SelectedCustomer == null)
                {
                    // With no customer the grid stays empty and the group header keeps its
                    // previous text.
                    return;
                }

                // The header becomes the localized receipts label followed by the statistic period
                // in brackets, for example "<label> (<period text>)".
                this.gbFavorite.HeaderText = String.Format("{0} ({1})", LanMgr.Text(LanMgr.Section.ToolBar, 63), this.headerStatisticName.Description);

                // Intervall ermitteln
                IDBC.Filter intervall = IDBC.Filter.Day;
                
                // Day remains the interval when chbDay is checked or when none of the three
                // buttons is.
                if (this.chbMonth.Checked == true)
                {
                    intervall = IDBC.Filter.Month;
                }
                else if (this.chbYear.Checked == true)
                {
                    intervall = IDBC.Filter.Year;
                }
                
                // Bons des gewählten Zeitraums ermitteln
                IDBO[] bonArr = this.mainCtrl.SelectedCustomer.GetBonArray(App.GUID, this.mainCtrl.calendar.SelectionStart, intervall);
                // A null array is treated as an empty one.
                for (int i = 0; bonArr != null && i < bonArr.Length; i++)
                {
                    IBon aBon = (IBon)bonArr[i];

                    // Only receipts flagged as printed are listed, and null entries are skipped.
                    if (aBon != null && aBon.IsFlagExists(IBonConst.FLAG_CLOSED) == true)
                    {
                        // The row text is a localized label, a space and the receipt's RNR.
                        // Rows.Add returns the new row's index, which the following lines use.
                        int row = this.tabBon.Rows.Add(LanMgr.Text(LanMgr.Section.Label, 102) + " " + aBon.RNR);
                       
                        // tabBon_SelectionChanged casts this Tag back to IBon, so every row must
                        // carry one.
                        this.tabBon.Rows[row].Tag = aBon;
                        
                        RWTdgvAffiliationCell2 cell = (RWTdgvAffiliationCell2)this.tabBon.Rows[row].Cells[0];
                        // The description shows the total with two decimals followed by
                        // ValutaMgr's sign. A total of 34.08 becomes "34.08" plus the sign, with
                        // the decimal separator of the current culture.
                        cell.ValueDescription = String.Format("{0} {1}", aBon.Total.ToString("0.00"), ValutaMgr.Instance.Sign);

                        // Each row uses the shared bold 10-point font object.
                        this.tabBon.Rows[row].DefaultCellStyle.Font = this.bonRowFont;
                    }
                }

                // Leaves no row selected, so the details stay empty until the user picks a
                // receipt.
                this.tabBon.ClearSelection();
            }
            catch (CashDeskException exp)
            {
                // A CashDeskException's own message is shown as it is. Any other exception is
                // wrapped through LanMgr.ErrorMessage 110002.
                LogMgr.Error(exp.Message);
                MessageBox.Show(exp.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exp)
            {
                LogMgr.Error ("Unerwarteter Fehler. " + exp.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exp.Message), LanMgr.Text(LanMgr.Section.Title, 3),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // EOM LoadBon

        /// <summary>
        /// Methode um die Details, der gewünschten Rechnung, auszuwählen.
        /// </summary>
        public void LoadEntry()
        {
            // Rebuilds the notes list for the customer, then fills the details area for
            // SelectedBon, or resets it when there is no receipt. paBooking's layout is suspended
            // while the booking items are added.
            try
            {
                //---Ausgangsposition----
                this.paBooking.SuspendLayout();
                // Clears the previous receipt's booking items and notes before anything is
                // reloaded.
                for (int c = this.paBooking.Controls.Count - 1; c >= 0; c--)
                {
                    this.paBooking.Controls[c].Dispose();
                }
                this.paBooking.Controls.Clear();
                this.lbHistory.Items.Clear();

                //----Rückgabe wegen NullPointerExeption---
                if (this.mainCtrl != null && this.mainCtrl.SelectedCustomer != null)
                {
                    // The order of this array fixes which note sits at which list index.
                    IDBO[] allDescriptions = this.mainCtrl.SelectedCustomer.GetDescriptionList().GetAllClientsObj(App.GUID);

                    foreach (IDBO allDes in allDescriptions)
                    {
                        IDescription descr = (IDescription)allDes;
                        this.lbHistory.Items.Add(descr.Text);
                    }
                    
                    // Stored so tbbAddInfoMgr_Click can map a list index back to its IDescription;
                    // the Items and this array must stay in step.
                    this.lbHistory.Tag = allDescriptions; 
                }

                // The notes are already loaded at this point; only the receipt details are reset
                // when the customer or the receipt is missing.
                if (this.mainCtrl == null || this.mainCtrl.SelectedCustomer == null || this.SelectedBon == null)
                {
                    // Resets the header to the plain details label and clears the header image,
                    // caption and description.
                    this.gbInfo.HeaderText = LanMgr.Text(LanMgr.Section.Label, 279);

                    this.headerDetails.Image = null;
                    this.headerDetails.Caption = "";
                    this.headerDetails.Description = "";
                    return;
                }

                // The group header gets the receipt's RNR appended to the details label.
                this.gbInfo.HeaderText = LanMgr.Text(LanMgr.Section.Label, 279) + " " + this.SelectedBon.RNR;

                // Looks up the employee by the receipt's EmployeeID. When none is found, the
                // caption below is written without a name.
                IEmployee user = (IEmployee)App.GetObjectMgr().GetEmployeeList().GetByDbid(this.SelectedBon.EmployeeID);

                // The caption reads "dd.MM.yyyy HH:mm:ss (name)", with the name taken from the
                // employee's person record as NameBeginFirst.
                if (user != null)
                {
                    // Kopfzeile
                    this.headerDetails.Caption = String.Format("{0:dd.MM.yyyy HH:mm:ss} ({1})", this.SelectedBon.SalesTime,
                        user.GetPerson().NameBeginFirst);
                }
                else
                {
                    this.headerDetails.Caption = String.Format("{0:dd.MM.yyyy HH:mm:ss}", this.SelectedBon.SalesTime);                    
                }

                // Both flags are read once. A receipt flagged as money back is shown as a refund
                // even if it is also flagged as cancelled, because that branch is tested first.
                bool buchanul = SelectedBon.IsFlagExists(IBonConst.FLAG_CANCELING);
                bool ruckgabe = SelectedBon.IsFlagExists(IBonConst.FLAG_BACK_MONEY);
                
                // Walks the receipt's product bookings and skips the deleted ones. Each remaining
                // booking becomes one read-only RWTBonItem.
                for (int i = 0; i < this.SelectedBon.GetProductBookingList().Count; i++)
                {
                    IProductBooking prdBooking = (IProductBooking)this.SelectedBon.GetProductBookingList()[i];

                    if (prdBooking.Deleted == false)
                    {
                        RWTBonItem product = new RWTBonItem();

                        product.Margin = new Padding(0, 0, 0, 0);
                        product.Selected = false;
                        product.AutoDeselected = true;

                        // Two pixels narrower than the panel, so each item fills one row of the
                        // flow layout.
                        product.Width = this.paBooking.Width - 2;

                        // The item is added to the panel first and its properties are set
                        // afterwards.
                        this.paBooking.Controls.Add(product);

                        // ReadOnly, the fixed colour and Enabled false together make the items
                        // display-only.
                        product.ReadOnly = true;
                        product.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ActiveBorder);
                        product.Enabled = false;
                        
                        // Copies price, rebate, flags, texts, units and tax from the booking. The
                        // booking itself is kept in Tag.
                        product.PriceCustomer = prdBooking.Price;
                        product.Percent = prdBooking.Rebate;
                        product.CanReduction = prdBooking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT);
                        product.CanPriceChange = prdBooking.IsFlagExists(IProductBookingConst.FLAG_PRICE_VARIABLE);
                        product.Caption = prdBooking.Name;
                        product.Description = prdBooking.Description;
                        product.PriceDefault = prdBooking.PriceDefault;
                        product.Valuta = ValutaMgr.Instance.Sign;
                        product.UnitCountDefault = prdBooking.UnitDefault;
                        product.UnitCount = prdBooking.Quantity;
                        product.Unit = prdBooking.UnitSign;
                        product.Image = null;
                        product.TaxString = prdBooking.TaxSign;                        
                        product.Tax = prdBooking.Tax;

                        //---Data Rückgabe---
                        product.Tag = prdBooking;

                        product.Selected = false;
                    }
                }

                // The total is negated for display: a total of -12.5 becomes "12.50", followed by
                // the localized refund text and the currency sign. The cancellation branch below
                // builds its text the same way.
                if (ruckgabe == true)
                {
                    this.headerDetails.Description = String.Format("{0} {1} {2}", (this.SelectedBon.Total * -1F).ToString("0.00"), LanMgr.Text(LanMgr.Section.Label, 169), ValutaMgr.Instance.Sign);
                    this.headerDetails.Image = this.picBackMoney.Image;
                }
                else if (buchanul == true)
                {
                    this.headerDetails.Description = String.Format("{0} {1} {2}", (this.SelectedBon.Total * -1F).ToString("0.00"), LanMgr.Text(LanMgr.Section.Label, 170), ValutaMgr.Instance.Sign);
                    // Uses the image of the hidden picCanceling box as the header icon; the refund
                    // branch above uses picBackMoney in the same way.
                    this.headerDetails.Image = this.picCanceling.Image;
                }
                else
                {
                    this.headerDetails.Description = "";
                    this.headerDetails.Image = null;
                }
            }
            finally
            {
                // SuspendLayout runs inside the try, so this always pairs with it.
                this.paBooking.ResumeLayout();
            }
        } // EOM LoadEntry
        
        /// <summary>
        /// Methode um die anzeigen der Statistik zu ermöglichen.
        /// </summary>
        public void LoadStatistic()
        {
            // Without a customer, only the header texts and Value are reset. Otherwise one of six
            // loaders runs, chosen by statistic kind and then by period, in the order day, month,
            // year.
            if (this.mainCtrl == null || this.mainCtrl.SelectedCustomer == null)
            {
                this.headerStatisticName.Caption = "";
                this.headerStatisticName.Description = "";
                this.statistic.Value = 0;
                return;
            }

            if (this.chbTopSales.Checked == true)
            {
                if (this.chbDay.Checked == true)
                {
                    this.LoadTopSalesDayStatistic();
                }
                else if (this.chbMonth.Checked == true)
                {
                    this.LoadTopSalesMonthStatistic();
                }
                else
                {
                    this.LoadTopSalesYearStatistic();
                }
            }
            else
            {
                if (this.chbDay.Checked == true)
                {
                    this.LoadVisitDayStatistic();
                }
                else if (this.chbMonth.Checked == true)
                {
                    this.LoadVisitMonthStatistic();
                }
                else
                {
                    this.LoadVisitYearStatistic();
                }
            }
        }  // LoadStatistic

        /// <summary>
        /// Methode um die LoadTopSale Auswertung anzuzeigen.
        /// </summary>
        private void LoadTopSalesDayStatistic()
        {
            // When SelectionStart is today, found by comparing Year and DayOfYear, the description
            // shows a localized word instead of the date.
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 120);

            if (this.mainCtrl.calendar.SelectionStart.Year == this.mainCtrl.calendar.TodayDate.Year &&
                this.mainCtrl.calendar.SelectionStart.DayOfYear == this.mainCtrl.calendar.TodayDate.DayOfYear)
            {
                this.headerStatisticName.Description = String.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
            }
            else
            {
                this.headerStatisticName.Description = String.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), this.mainCtrl.calendar.SelectionStart);
            }

            this.statistic.Postfix = "";
            string productName;
            // The call returns the customer's top count for the day and the product name through
            // the out parameter. Max, Total and DefaultValue are then set to zero, so a customer
            // with no product shows zeros.
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Day, out productName);
            this.statistic.Max = 0;
            this.statistic.Total = 0;
            this.statistic.DefaultValue = 0;
            this.statistic.ValueCaption = "";
            if (String.IsNullOrEmpty(productName) == false)
            {
                this.statistic.ValueCaption = productName;
                // Total counts sales of the same product with customer id 0 instead of this
                // customer's Dbid, for the same day.
                this.statistic.Total = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Day);
                // The comparison value is this customer's count of the same product for the day
                // before.
                this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(this.mainCtrl.SelectedCustomer.Dbid, productName, this.mainCtrl.calendar.SelectionStart.AddDays(-1), IDBC.Filter.Day);
            }
        } // EOM LoadTopSalesDayStatistic

        /// <summary>
        /// Methode um die LoadTopSales Monatsauswertung anzuzeigen.
        /// </summary>
        private void LoadTopSalesMonthStatistic()
        {
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 120);
            // "MMMM yyyy" prints the full month name in the current culture.
            this.headerStatisticName.Description = String.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), this.mainCtrl.calendar.SelectionStart);

            this.statistic.Postfix = "";
            string productName;
            // Same steps as the day loader, with the Month filter.
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Month, out productName);
            this.statistic.Max = 0;
            this.statistic.Total = 0;
            this.statistic.DefaultValue = 0;
            this.statistic.ValueCaption = "";
            if (String.IsNullOrEmpty(productName) == false)
            {
                this.statistic.ValueCaption = productName;
                this.statistic.Total = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Month);
                // AddMonths(-1) keeps the date valid: day 31 of a month becomes the last day of
                // the previous month, which still falls in that month for the Month filter.
                this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(this.mainCtrl.SelectedCustomer.Dbid, productName, this.mainCtrl.calendar.SelectionStart.AddMonths(-1), IDBC.Filter.Month);
            }
        } // EOM LoadTopSalesMonthStatistic

        /// <summary>
        /// Methode um die LoadTopSales Jahresauswertung anzuzeigen.
        /// </summary>
        private void LoadTopSalesYearStatistic()
        {
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 120);
            // Only the year of SelectionStart is shown.
            this.headerStatisticName.Description = String.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), this.mainCtrl.calendar.SelectionStart);

            this.statistic.Postfix = "";
            string productName;
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Year, out productName);
            this.statistic.Max = 0;
            this.statistic.Total = 0;
            this.statistic.DefaultValue = 0;
            this.statistic.ValueCaption = "";
            if (String.IsNullOrEmpty(productName) == false)
            {
                this.statistic.ValueCaption = productName;
                this.statistic.Total = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Year);
                // AddYears(-1) turns a 29 February into 28 February, which still lies in the
                // previous year.
                this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(this.mainCtrl.SelectedCustomer.Dbid, productName, this.mainCtrl.calendar.SelectionStart.AddYears(-1), IDBC.Filter.Year);
            }
        } // EOM LoadTopSalesYearStatistic

        /// <summary>
        /// Methode um die Statistik von VisitCount anzuzeigen.
        /// </summary>
        private void LoadVisitDayStatistic()
        {
            // Visit statistic for one day, with the same today check and description as the
            // top-sales day loader.
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 121);

            if (this.mainCtrl.calendar.SelectionStart.Year == this.mainCtrl.calendar.TodayDate.Year &&
                this.mainCtrl.calendar.SelectionStart.DayOfYear == this.mainCtrl.calendar.TodayDate.DayOfYear)
            {
                this.headerStatisticName.Description = String.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
            }
            else
            {
                this.headerStatisticName.Description = String.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), this.mainCtrl.calendar.SelectionStart);
            }

            this.statistic.Postfix = "";
            int count;
            // GetCustomerVisits returns the value, and its out count becomes Total on the next
            // lines.
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Day, out count);
            this.statistic.ValueCaption = "";
            this.statistic.Max = 0;
            this.statistic.Total = count;
            this.statistic.DefaultValue = 0;
            // The second call overwrites count, but Total has already been assigned, so only
            // DefaultValue takes the previous day's figure.
            this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart.AddDays(-1), IDBC.Filter.Day, out count);
        } // EOM LoadVisitDayStatistic

        /// <summary>
        /// Methode um die Statistik von VisitCount anzuzeigen.
        /// </summary>
        private void LoadVisitMonthStatistic()
        {
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 121);
            // Visit statistic for a month, labelled with the full month name and year.
            this.headerStatisticName.Description = String.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), this.mainCtrl.calendar.SelectionStart);

            this.statistic.Postfix = "";
            int count;
            // The same call as the day loader with the Month filter; count feeds Total.
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Month, out count);
            this.statistic.ValueCaption = "";
            this.statistic.Max = 0;
            this.statistic.Total = count;
            this.statistic.DefaultValue = 0;
            // The previous month comes from AddMonths(-1), and the count it returns is not used.
            this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart.AddMonths(-1), IDBC.Filter.Month, out count);
        } // EOM LoadVisitMonthStatistic

        /// <summary>
        /// Methode um die Statistik anzuzeigen.
        /// </summary>
        private void LoadVisitYearStatistic()
        {
            this.headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Menu, 121);
            // Visit statistic for a year, labelled with the year of SelectionStart.
            this.headerStatisticName.Description = String.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), this.mainCtrl.calendar.SelectionStart);

            this.statistic.Postfix = "";
            int count;
            // The same call with the Year filter; count feeds Total.
            this.statistic.Value = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart, IDBC.Filter.Year, out count);
            this.statistic.ValueCaption = "";
            this.statistic.Max = 0;
            this.statistic.Total = count;
            this.statistic.DefaultValue = 0;
            // The previous year comes from AddYears(-1), and the count it returns is not used.
            this.statistic.DefaultValue = App.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(this.mainCtrl.SelectedCustomer.Dbid, this.mainCtrl.calendar.SelectionStart.AddYears(-1), IDBC.Filter.Year, out count);
        } // EOM LoadVisitYearStatistic

    } // EOC HistoryControl
} // EON
