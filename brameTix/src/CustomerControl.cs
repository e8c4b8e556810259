/*
 * Fills a customer panel from the customer and date that the owning MainCustomerControl exposes
 * through mainCtrl. LoadEntry writes the name, the address and contact labels, the selected day's
 * purchase totals, how long the person has been a customer and the voucher, discount and special
 * menus, then calls LoadStatistic. LoadStatistic picks one of six loaders from two toggle groups:
 * sales or products, and day, month or year. Each loader queries GetStatistic for a period and for
 * the period before it. Add and edit dialogs reload the panel through LoadEntry when they return
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;

namespace brameTix
{
    public partial class CustomerControl : UserControl
    {
        #region Control
        /// <summary>
        /// The App field initializer has already run when this body starts. mainCtrl is still null,
        /// so LoadEntry takes its empty branch: it clears the bonus menus and shows placeholder
        /// labels.
        /// </summary>
        public CustomerControl()
        {
            InitializeComponent();

            SetText();

            LoadEntry();

            // Only the print and configuration buttons get their permission state solely here. The
            // three buttons after them are set again by every LoadEntry call, so these values last
            // only until the next reload.
            if (App != null)
            {
                tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
                bnConfiguration.Enabled = App.User.IsFunctionAllowed(10103);
                bnAddSpecial.Enabled = App.User.IsFunctionAllowed(10309);
                bnAddDiscount.Enabled = App.User.IsFunctionAllowed(10209);
                bnQuickReport.Enabled = App.User.IsFunctionAllowed(10301);
            }
        }

        /// <summary>
        /// Reads every visible text from LanMgr and only assigns properties, so calling it again
        /// just overwrites the same captions.
        /// </summary>
        public void SetText()
        {
            tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);
            tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
            tbNewsletter.ToolTipText = LanMgr.Text(LanMgr.Section.Info, 58);
            
            gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.Label, 109); // Schnellzugriff
            bnConfiguration.Text = LanMgr.Text(LanMgr.Section.Label, 110); // Konfiguration
            gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111); // Auswertungen

            headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107); // Heute
            headerTime.Description = LanMgr.Text(LanMgr.Section.Label, 138); // Kunde
            
            headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 106); // Einkäufe
            headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 56); // Artikel
            headerAddress.Caption = LanMgr.Text(LanMgr.Section.Label, 13); // Addresse
            headerBoni.Caption = LanMgr.Text(LanMgr.Section.Label, 168); // Rabatte und Gutscheine

            bnAddDiscount.Text = LanMgr.Text(LanMgr.Section.Label, 167); // Nachlass hinzufügen
            bnAddSpecial.Text = LanMgr.Text(LanMgr.Section.Label, 164); // Spezial Angebot hinzufügen
            bnQuickReport.Text = LanMgr.Text(LanMgr.Section.Label, 117); // Quick-Report

            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54); // T
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55); // M
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56); // J
            // RemoveAll drops every tooltip registered on toolTipView, including the ones set at
            // design time, before the five toggle buttons get their texts.
            toolTipView.RemoveAll();
            toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57)); // Tagesübersicht
            toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58)); // Monatübersicht
            toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59)); // Jahresübersicht
            toolTipView.SetToolTip(chbSales, LanMgr.Text(LanMgr.Section.Label, 106)); // Einkäufe
            toolTipView.SetToolTip(chbProduct, LanMgr.Text(LanMgr.Section.Label, 56)); // Artikel
            // These statistic captions are starting values. Each loader overwrites
            // headerStatisticName, and LoadEntry sets statistic.ValueCaption to the customer's
            // display name.
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 58); // Monatsübersicht
            headerStatisticName.Description = "";
            statistic.MaxCaption = LanMgr.Text(LanMgr.Section.Label, 147); // Bester Monat
            statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53); // Gesamt
            statistic.ValueCaption = "";
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145); // Vormonat
            statistic.DifferentCaption = "";
        }

        /// <summary>
        /// Read once when the control is created. The constructor and LoadEntry test it for null
        /// before they query permissions.
        /// </summary>
        BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Set by the owner after construction. While it or its SelectedCustomer is null, LoadEntry
        /// and LoadStatistic show only the empty state.
        /// </summary>
        public MainCustomerControl mainCtrl;

        /// <summary>
        /// Keeps bnConfiguration flush with the right edge of gbFavorite. With gbFavorite at X 0,
        /// width 361 and a button 126 wide, X becomes 361 - 126 = 235.
        /// </summary>
        private void gbFavorite_Resize(object sender, EventArgs e)
        {
            bnConfiguration.Location = new Point(gbFavorite.Location.X +  gbFavorite.Width - bnConfiguration.Width, bnConfiguration.Location.Y);
        }

        private void statisticPrint_Click(object sender, EventArgs e)
        {
            // Day is only the starting value. If neither Day nor Month is checked, the chain falls
            // through to Year.
            brameTix.dlg.report.StatisticPrintDlg.ST_INTERVAL interval = brameTix.dlg.report.StatisticPrintDlg.ST_INTERVAL.Day;
            if (chbDay.Checked)
                interval = brameTix.dlg.report.StatisticPrintDlg.ST_INTERVAL.Day;
            else if (chbMonth.Checked)
                interval = brameTix.dlg.report.StatisticPrintDlg.ST_INTERVAL.Month;
            else
                interval = brameTix.dlg.report.StatisticPrintDlg.ST_INTERVAL.Year;

            // The data kind is always CustomerSalesProduct, whatever chbSales or chbProduct shows.
            // The dialog gets the first company, the selected customer and the calendar's selected
            // date.
            brameTix.dlg.report.StatisticPrintDlg prtDlg = new brameTix.dlg.report.StatisticPrintDlg(GetFiliale(),
                mainCtrl.SelectedCustomer,
                brameTix.dlg.report.StatisticPrintDlg.ST_DATA.CustomerSalesProduct,
                interval,
                mainCtrl.calendar.SelectionStart);
            prtDlg.ShowDialog();
        }

        private void Newsletter_Click(object sender, EventArgs e)
        {
            // Opened without any customer or date, so it does not depend on the current selection.
            NewsletterSendDlg dlg = new NewsletterSendDlg();
            dlg.ShowDialog();
        }
        #endregion

        #region Favorit
        private void bnConfiguration_Click(object sender, EventArgs e)
        {
            cashDESKi.QUAVEFEN.QUAVEFEN.ShowDevelopmentInfo("Schnellzugriff");
        }

        /// <summary>
        /// Add mode: no existing discount is passed, and the customer's Dbid links the new one to
        /// this customer. Without a selected customer the click does nothing. On OK the panel
        /// reloads so the new entry appears in bnDiscount.
        /// </summary>
        private void bnAddDiscount_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedCustomer == null)
                return;

            DiscountDlg dlg = new DiscountDlg(GetFiliale(), null, mainCtrl.SelectedCustomer.Dbid);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadEntry();
        }

        private void bnAddSpecial_Click(object sender, EventArgs e)
        {
            if (mainCtrl.SelectedCustomer == null)
                return;
            
            // Same add pattern as the discount: a null item plus the customer's Dbid, and a reload
            // on OK.
            SpecialDlg dlg = new SpecialDlg(GetFiliale(), null, mainCtrl.SelectedCustomer.Dbid);
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadEntry();
        }

        private void bnQuickReport_Click(object sender, EventArgs e)
        {
            cashDESKi.QUAVEFEN.QUAVEFEN.ShowDevelopmentInfo("Quick-Report durcken");
        }
        #endregion

        #region Statistic
        /// <summary>
        /// These checkboxes look like buttons and toggle themselves before Click fires. Setting
        /// Checked back to true keeps a button pressed even when it was already checked. Clearing
        /// its two partners keeps exactly one period selected, starting from Month.
        /// </summary>
        private void chbDay_Click(object sender, EventArgs e)
        {
            chbDay.Checked = true;
            chbMonth.Checked = false;
            chbYear.Checked = false;
            LoadStatistic();
        }

        private void chbMonth_Click(object sender, EventArgs e)
        {
            chbDay.Checked = false;
            chbMonth.Checked = true;
            chbYear.Checked = false;
            LoadStatistic();
        }

        private void chbYear_Click(object sender, EventArgs e)
        {
            chbDay.Checked = false;
            chbMonth.Checked = false;
            chbYear.Checked = true;
            LoadStatistic();
        }

        /// <summary>
        /// Same rule for the two value kinds: exactly one of sales or products stays checked,
        /// starting from sales.
        /// </summary>
        private void chbSales_Click(object sender, EventArgs e)
        {
            chbSales.Checked = true;
            chbProduct.Checked = false;
            LoadStatistic();
        }

        private void chbProduct_Click(object sender, EventArgs e)
        {
            chbSales.Checked = false;
            chbProduct.Checked = true;
            LoadStatistic();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns the first entry of the company list, or null when the list is empty. Every
        /// dialog on this panel receives this value as its company.
        /// </summary>
        public ICompany GetFiliale()
        {
            if (App.GetObjectMgr().GetCompanyList().Count >= 1)
            {
                return (cashDESKi.ICompany)App.GetObjectMgr().GetCompanyList()[0];
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the whole info side for mainCtrl's selected customer and date, then refreshes
        /// the statistic. All add, edit and reload paths end here.
        /// </summary>
        public void LoadEntry()
        {
            // Everything is disabled and cleared first. The empty branch then needs no extra
            // cleanup, and no menu entries from a previously shown customer survive.
            bnVoucher.Enabled = bnDiscount.Enabled = bnSpecial.Enabled = false;
            bnAddSpecial.Enabled = bnAddDiscount.Enabled = bnQuickReport.Enabled = false;
            bnVoucher.Clear();
            bnDiscount.Clear();
            bnSpecial.Clear();

            if (mainCtrl == null ||  mainCtrl.SelectedCustomer == null)
            {
                gbInfo.HeaderText = " ";
                headerTime.Caption = "-";
                headerSales.Caption = "-";
                headerProduct.Caption = "-";
                labStreet.Text = "-";
                labStreet2.Text = "";
                labCity.Text = "";
                labCountry.Text = "";
                labFon.Text = "-";
                labMobile.Text = "-";
                labFax.Text = "-";
                labEmail.Text = "-";
                statistic.ValueCaption = "";
                LoadStatistic();
                return;
            }

            // Enables everything, then narrows the three action buttons by permission on every
            // reload. This is the only place that re-enables them after the reset above.
            bnVoucher.Enabled = bnDiscount.Enabled = bnSpecial.Enabled = true;
            bnAddSpecial.Enabled = bnAddDiscount.Enabled = bnQuickReport.Enabled = true;
            if (App != null)
            {
                bnAddSpecial.Enabled = App.User.IsFunctionAllowed(10309);
                bnAddDiscount.Enabled = App.User.IsFunctionAllowed(10209);
                bnQuickReport.Enabled = App.User.IsFunctionAllowed(10301);
            }
            
            // Equal year and day-of-year means the selected date is today's calendar date, so the
            // caption reads as today and the date moves to the description.
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year
                && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
            {
                headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107); // Heute
                headerCalendar.Description = mainCtrl.calendar.SelectionStart.ToShortDateString();
            }
            else
            {
                headerCalendar.Caption = mainCtrl.calendar.SelectionStart.ToShortDateString();
                headerCalendar.Description = "";
            }
            
            // The one-day window runs from the value GlobalUtils.GetWithMinTimeRange returns for
            // the selected date to one day later. The customer's Dbid is the only non-zero filter
            // passed.
            DateTime today = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime tomorrow = today.AddDays(1);
            Statistic statDay = App.GetObjectMgr().GetCompanyList().GetStatistic(today, tomorrow, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
			// Shown with two decimals in the current culture, followed by the currency sign from
			// ValutaMgr.
			headerSales.Caption = statDay.SaveSales.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
			headerProduct.Caption = statDay.SaveProducts.ToString();
			
        	DateTime di = mainCtrl.SelectedCustomer.Since;
        	// A year of 1900 or earlier counts as no start date, and the caption shows "-".
        	if (di.Year > 1900)
        	{
        		TimeSpan tsDiff = DateTime.Now.Subtract(mainCtrl.SelectedCustomer.Since); 
        		// The thresholds are 732 days for years and 62 days for months. Years are a
        		// difference of calendar years, so about 1000 days that start in late December
        		// show 3. Months are days / 30 truncated, so 100 days gives 3. Below 62 days the
        		// plain day count is shown, for example 45.
        		if (tsDiff.Days >= 732)
        			headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 79), DateTime.Now.Year - mainCtrl.SelectedCustomer.Since.Year);
        		else if (tsDiff.Days >= 62)
        			headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 80), (int)(((float)tsDiff.Days) / 30));
        		else
        			headerTime.Caption = string.Format(LanMgr.Text(LanMgr.Section.Info, 81), tsDiff.Days);
        	}
        	else
        		headerTime.Caption = "-";
        	
			// The person's name is used unless flag 2 is set on the person, in which case the
			// company name replaces it.
			gbInfo.HeaderText = mainCtrl.SelectedCustomer.GetPerson().NameBeginLast;
			if (mainCtrl.SelectedCustomer.GetPerson().IsFlagExists(2))
				gbInfo.HeaderText = mainCtrl.SelectedCustomer.GetPerson().Company;
			
			// The same display name labels the value bar of the statistic.
			statistic.ValueCaption = gbInfo.HeaderText;
  
            // Load Voucher
			foreach (IDBO idbo in mainCtrl.SelectedCustomer.GetVoucherArray(App.GUID))
			{
				// Each menu entry stores its voucher in Header.Tag, and VoucherItem_Click casts it
				// back to open the edit dialog.
				IVoucher item = (IVoucher)idbo;
				string strGueltig = "";
			    // A validity text is added only when the bonus end date has a year after 1900;
			    // otherwise the second line stays empty.
			    if (item.GetBonus().EndDate.Year > 1900)
			        strGueltig = string.Format(LanMgr.Text(LanMgr.Section.Label, 80), item.GetBonus().EndDate.ToShortDateString()); // Gültig bis {0:}
					
				cashDESKi.QUAVEFEN.QUAVEFENToolStripItem entry = bnVoucher.AddEntry(null, string.Format("{0} {1}{2}", LanMgr.Text(LanMgr.Section.Label, 177), item.Value.ToString("0.00"), ValutaMgr.Instance.Sign), strGueltig);
				entry.Header.Click += new System.EventHandler(VoucherItem_Click);
				entry.Header.AutoDeselected = true; 
				entry.Header.Tag = item;
			}

			foreach (IDBO idbo in mainCtrl.SelectedCustomer.GetDiscountArray(App.GUID))
			{
				IDiscount item = (IDiscount)idbo;
				string strGueltig = "";
			    if (item.GetBonus().EndDate.Year > 1900)
			        strGueltig = string.Format(LanMgr.Text(LanMgr.Section.Label, 80), item.GetBonus().EndDate.ToShortDateString()); // Gültig bis {0:}
					
				string strPrice = "";
				// With flag 8 the value is a percentage with no decimals, so 12.4 shows as 12 and
				// a percent sign. Otherwise it is an amount with two decimals and the currency
				// sign.
				if (item.IsFlagExists(8))
					strPrice =  string.Format("{0} {1}%", LanMgr.Text(LanMgr.Section.Label, 240), item.Value.ToString("0")); // Nachlass
				else
					strPrice =  string.Format("{0} {1}{2}", LanMgr.Text(LanMgr.Section.Label, 240), item.Value.ToString("0.00"), ValutaMgr.Instance.Sign); // Nachlass
				
				cashDESKi.QUAVEFEN.QUAVEFENToolStripItem entry = bnDiscount.AddEntry(null, strPrice, strGueltig);
				entry.Header.Click += new System.EventHandler(DiscountItem_Click);
				entry.Header.AutoDeselected = true; 
				entry.Header.Tag = item;
			}

			foreach (IDBO idbo in mainCtrl.SelectedCustomer.GetSpecialArray(App.GUID))
			{
				ISpecial item = (ISpecial)idbo;
				string strGueltig = "";
			    if (item.GetBonus().EndDate.Year > 1900)
			        strGueltig = string.Format(LanMgr.Text(LanMgr.Section.Label, 80), item.GetBonus().EndDate.ToShortDateString()); // Gültig bis {0:}
				// Buy and gift units are printed with no decimals, so 3 and 1 show as "3 +1" after
				// the label text.
				cashDESKi.QUAVEFEN.QUAVEFENToolStripItem entry = bnSpecial.AddEntry(null, string.Format("{0} {1} +{2}", LanMgr.Text(LanMgr.Section.Label, 241), item.BuyUnit.ToString("0"), item.GiftUnit.ToString("0")), strGueltig); // Angebt
				entry.Header.Click += new System.EventHandler(SpecialItem_Click);
				entry.Header.AutoDeselected = true; 
				entry.Header.Tag = item;
			}

            labStreet.Text = mainCtrl.SelectedCustomer.GetPerson().Street;
            labStreet2.Text = mainCtrl.SelectedCustomer.GetPerson().Street2;
            // Postcode and city share one label, joined by a single space.
            labCity.Text = mainCtrl.SelectedCustomer.GetPerson().Postcode + " " +  mainCtrl.SelectedCustomer.GetPerson().City;
            labCountry.Text = mainCtrl.SelectedCustomer.GetPerson().Country;
            labFon.Text = mainCtrl.SelectedCustomer.GetPerson().Fon;
            labMobile.Text = mainCtrl.SelectedCustomer.GetPerson().Fon2;
            labFax.Text = mainCtrl.SelectedCustomer.GetPerson().Fax;
            labEmail.Text = mainCtrl.SelectedCustomer.GetPerson().Email;

            // Runs last, so the statistic uses the same customer and date that the info side was
            // just built from.
            LoadStatistic();
        }

        /// <summary>
        /// The sender is the header that the voucher loop wired up, and its Tag holds the IVoucher.
        /// </summary>
        private void VoucherItem_Click(object sender, EventArgs e)
        {
			cashDESKi.QUAVEFEN.QUAVEFENHeaderItem item = (cashDESKi.QUAVEFEN.QUAVEFENHeaderItem)sender;
			VoucherDlg dlg = new VoucherDlg(GetFiliale(), (IVoucher)item.Tag);
            // On OK the customer's voucher array is reset before LoadEntry rebuilds the entries
            // from GetVoucherArray, so the reset must come first.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (mainCtrl.SelectedCustomer != null)
                    mainCtrl.SelectedCustomer.ResetVoucherArray();
                LoadEntry();
            }
		}

		private void DiscountItem_Click(object sender, EventArgs e)
		{
			cashDESKi.QUAVEFEN.QUAVEFENHeaderItem item = (cashDESKi.QUAVEFEN.QUAVEFENHeaderItem)sender;
			// Edit mode passes the existing discount and 0 instead of a customer Dbid. After OK,
			// ResetDiscountByAll runs before the reload.
			DiscountDlg dlg = new DiscountDlg(GetFiliale(), (IDiscount)item.Tag, 0);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (mainCtrl.SelectedCustomer != null)
                    mainCtrl.SelectedCustomer.ResetDiscountByAll();
                LoadEntry();
            }
		}

		private void SpecialItem_Click(object sender, EventArgs e)
		{
			cashDESKi.QUAVEFEN.QUAVEFENHeaderItem item = (cashDESKi.QUAVEFEN.QUAVEFENHeaderItem)sender;
			// Same edit flow as discounts: the existing special and 0 are passed, and on OK
			// ResetSpecialByAll runs before LoadEntry.
			SpecialDlg dlg = new SpecialDlg(GetFiliale(), (ISpecial)item.Tag, 0);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (mainCtrl.SelectedCustomer != null)
                    mainCtrl.SelectedCustomer.ResetSpecialByAll();
                LoadEntry();
            }
		}
        #endregion

        #region Statistic Functions

        /// <summary>
        /// Without a customer only the statistic header is cleared. Otherwise sales versus products
        /// picks the value kind and day, month or year picks the period, with year as the fallback.
        /// </summary>
        public void LoadStatistic()
        {
            if (mainCtrl == null ||  mainCtrl.SelectedCustomer == null)
            {
                headerStatisticName.Caption = "";
                headerStatisticName.Description = "";
                return;
            }

            if (chbSales.Checked)
            {
                if (chbDay.Checked)
                    LoadSaleDayStatistic();
                else if (chbMonth.Checked)
                    LoadSaleMonthStatistic();
                else
                    LoadSaleYearStatistic();
            }
            else
            {
                if (chbDay.Checked)
                    LoadProductDayStatistic();
                else if (chbMonth.Checked)
                    LoadProductMonthStatistic();
                else
                    LoadProductYearStatistic();
            }
        }

        /// <summary>
        /// Total gets the day's Sales, the bar value gets SaveSales and the comparison value gets
        /// the previous day's SaveSales. All three values are shown in currency.
        /// </summary>
        private void LoadSaleDayStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106); // Einkäufe
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
                headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107)); // Tag: Heute
            else
                headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);
         
            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            // The scale maximum comes from the setting key of this view, with 0 passed as the
            // second argument.
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.day", 0);

            DateTime today = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime tomorrow = today.AddDays(1);
            Statistic statToday = App.GetObjectMgr().GetCompanyList().GetStatistic(today, tomorrow, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            // Both ends of the window shift back one day, so the comparison covers the full
            // previous day.
            Statistic statYesterday = App.GetObjectMgr().GetCompanyList().GetStatistic(today.AddDays(-1), tomorrow.AddDays(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            statistic.Total = statToday.Sales;
            statistic.Value = statToday.SaveSales;
            statistic.DefaultValue = statYesterday.SaveSales;
        }

        private void LoadSaleMonthStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106); // Einkäufe
            headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart); // Monat: Mai 2011";

            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.month", 0);

            // The window starts on day 1 of the selected month. Selecting the 31st of March gives
            // 1 March to 1 April, and the comparison gives 1 February to 1 March. Because both
            // ends are first days, AddMonths never clips a day.
            DateTime thisMonth = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1);
		    DateTime nextMonth = thisMonth.AddMonths(1);
            Statistic statThisMonth = App.GetObjectMgr().GetCompanyList().GetStatistic(thisMonth, nextMonth, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            Statistic statLastMonth = App.GetObjectMgr().GetCompanyList().GetStatistic(thisMonth.AddMonths(-1), nextMonth.AddMonths(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            statistic.Total = statThisMonth.Sales;
            statistic.Value = statThisMonth.SaveSales;
            statistic.DefaultValue = statLastMonth.SaveSales;
        }

        private void LoadSaleYearStatistic()
        {            
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106); // Einkäufe
            headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart); // Jahr: 2011
            
            statistic.Postfix = ValutaMgr.Instance.Sign;
            statistic.ValutaValues = true;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.year", 0);
            
            // The window runs from 1 January of the selected year to 1 January of the next, and
            // the comparison covers the year before.
            DateTime thisYear = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1);
		    DateTime nextYear = thisYear.AddYears(1);
		    Statistic statThisYear = App.GetObjectMgr().GetCompanyList().GetStatistic(thisYear, nextYear, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            Statistic statLastYear = App.GetObjectMgr().GetCompanyList().GetStatistic(thisYear.AddYears(-1), nextYear.AddYears(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            statistic.Total = statThisYear.Sales;
            statistic.Value = statThisYear.SaveSales;
            statistic.DefaultValue = statLastYear.SaveSales;
        }

        /// <summary>
        /// Same day windows as the sales view, but the values are item counts with no currency
        /// postfix.
        /// </summary>
        private void LoadProductDayStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56); // Artikel
            if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
                headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107)); // Tag: Heute
            else
                headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);
                        
            // Postfix and ValutaValues are reset on every load, because the sales loaders set them
            // for currency display.
            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.day", 0);

            DateTime today = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
            DateTime tomorrow = today.AddDays(1);
            Statistic statToday = App.GetObjectMgr().GetCompanyList().GetStatistic(today, tomorrow, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            Statistic statYesterday = App.GetObjectMgr().GetCompanyList().GetStatistic(today.AddDays(-1), tomorrow.AddDays(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            // Total gets Products, the bar and the previous-day comparison the customer's SaveProducts.
            statistic.Total = statToday.Products;
            statistic.Value = statToday.SaveProducts;
            statistic.DefaultValue = statYesterday.SaveProducts;
        }

        /// <summary>
        /// Month view of item counts: Total gets Products, the bar gets SaveProducts, and the
        /// previous month's SaveProducts is the comparison.
        /// </summary>
        private void LoadProductMonthStatistic()
        {
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56); // Artikel
            headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart); // Monat: Mai 2011";

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.month", 0);

            DateTime thisMonth = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1);
		    DateTime nextMonth = thisMonth.AddMonths(1);
            Statistic statThisMonth = App.GetObjectMgr().GetCompanyList().GetStatistic(thisMonth, nextMonth, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            Statistic statLastMonth = App.GetObjectMgr().GetCompanyList().GetStatistic(thisMonth.AddMonths(-1), nextMonth.AddMonths(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            statistic.Total = statThisMonth.Products;
            statistic.Value = statThisMonth.SaveProducts;
            statistic.DefaultValue = statLastMonth.SaveProducts;
        }

        /// <summary>
        /// Year view of item counts, built on the same 1 January windows as the yearly sales view.
        /// </summary>
        private void LoadProductYearStatistic()
        {            
            headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56); // Artikel
            headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart); // Jahr: 2011

            statistic.Postfix = "";
            statistic.ValutaValues = false;
            statistic.DefaultValue = 0;
            statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.year", 0);

            DateTime thisYear = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1);
		    DateTime nextYear = thisYear.AddYears(1);
		    Statistic statThisYear = App.GetObjectMgr().GetCompanyList().GetStatistic(thisYear, nextYear, 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            Statistic statLastYear = App.GetObjectMgr().GetCompanyList().GetStatistic(thisYear.AddYears(-1), nextYear.AddYears(-1), 0, 0, mainCtrl.SelectedCustomer.Dbid, 0, null);
            
            // The comparison value is the previous year's SaveProducts.
            statistic.Total = statThisYear.Products;
            statistic.Value = statThisYear.SaveProducts;
            statistic.DefaultValue = statLastYear.SaveProducts;
        }
        #endregion
    }
}
