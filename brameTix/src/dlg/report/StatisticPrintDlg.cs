/*
 * Shows one to three statistic gauges for a company, employee, customer or cash station over a
 * day, month or year, with a live print preview that can be printed. A constructor stores the
 * subject object, the ST_DATA choice and the period, then calls SetText, which labels the gauges
 * and hides the ones the choice does not use. On Load, after a permission check, LoadStatistic
 * adds the period to the header and calls the loader methods, which fill each gauge with Value,
 * Total, Max and a comparison value from the previous period. The toggle buttons show or hide
 * gauges and invalidate the preview, so printDocument_PrintPage draws only the gauges that are
 * visible at that moment.
 */
using System;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using System.Drawing;
using System.Drawing.Printing;


namespace brameTix.dlg.report
{
    /// <summary>
    /// Statistics dialog built on RWTPrintDialog, whose printDocument feeds the preview control and
    /// whose print handler and drawing helpers (PrintHeader, PrintLine, PrintItem, FreeArea) do the
    /// printing. Only one of employee, customer or cashstation is set per instance, as chosen by
    /// the constructor from the ST_DATA value.
    /// </summary>
    public class StatisticPrintDlg : RWTPrintDialog
    {
        /// <summary>
        /// Selects which statistic the dialog shows and so how the constructor casts its IDBO
        /// argument: CustomerSalesProduct and CustomerHistory expect a customer,
        /// DifferentChangeMoney a cash station, CustomerInvoice and CustomerOrder come only through
        /// the openInvoices constructor, and every other value is cast to an employee.
        /// </summary>
        public enum ST_DATA
        {
            /// <summary>
            /// Customers, sales and products; company-wide when the employee is null, otherwise for
            /// that employee.
            /// </summary>
            UserSalesProduct,
            /// <summary>
            /// Product count of the company against all products; uses only the first gauge.
            /// </summary>
            ProductCount,
            /// <summary>
            /// Change money and cash difference of one cash station; uses the first two gauges.
            /// </summary>
            DifferentChangeMoney,
            /// <summary>
            /// Sales and products of one customer; uses the second and third gauges.
            /// </summary>
            CustomerSalesProduct,
            /// <summary>
            /// Invoice sum and count of one customer, all or only open ones; uses the second and
            /// third gauges.
            /// </summary>
            CustomerInvoice,
            /// <summary>
            /// Order sum and count of one customer, all or only open ones; uses the second and
            /// third gauges.
            /// </summary>
            CustomerOrder,
            /// <summary>
            /// Top-selling product and visit count of one customer; uses the first and third
            /// gauges.
            /// </summary>
            CustomerHistory
        }
        
        /// <summary>
        /// Length of the period that LoadStatistic reads; each loader turns the stored date into a
        /// half-open range of this length and a second range of the same length one period earlier.
        /// </summary>
        public enum ST_INTERVAL
        {
            Day,
            Month,
            Year
        }

        #region Variablen

        /// <summary>
        /// Cast when the instance is created, before any constructor body runs, so a global
        /// application object of another type makes construction fail with an InvalidCastException.
        /// </summary>
        protected BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Never null after construction: both constructors throw when it is missing, and the
        /// printed header falls back to its name.
        /// </summary>
        private ICompany company = null;
        /// <summary>
        /// Set only by the first constructor for ST_DATA values other than the customer and cash
        /// station ones; null selects the company-wide loaders for UserSalesProduct.
        /// </summary>
        private IEmployee employee = null;
        private ICustomer customer = null;
        /// <summary>
        /// Set only for DifferentChangeMoney; its Dbid is passed to every change money and
        /// difference query.
        /// </summary>
        private ICashStation cashstation = null;
        private ST_DATA select;
        private ST_INTERVAL interval;

        private DateTime date;
        /// <summary>
        /// Chooses between open and all invoices or orders; only the second constructor sets it,
        /// and the order loaders read the same flag.
        /// </summary>
        private bool openInvoices = false;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Group box whose HeaderText is both the on-screen title and the heading printed on the
        /// page, so LoadStatistic's changes to it appear in the print too.
        /// </summary>
        private QUAVEFENGroupBox gbStatistic;
        /// <summary>
        /// The three gauges keep their default order top to bottom; statistic1, statistic2 and
        /// statistic3 are paired with lab1/chbCustomer, lab2/chbSales and lab3/chbProduct.
        /// </summary>
        private QUAVEFENStatistic statistic1;
        private QUAVEFENStatistic statistic3;
        private QUAVEFENStatistic statistic2;

        /// <summary>
        /// Checkboxes drawn as buttons; each one's Checked state drives the visibility of its gauge
        /// and label and therefore what is printed.
        /// </summary>
        private CheckBox chbProduct;
        private CheckBox chbSales;
        private CheckBox chbCustomer;
        protected Panel panel3;
        protected Button bnZoomMinus;
        private Panel panel4;
        protected Button bnZoomPlus;
        private Panel panel2;
        protected Button bnPrintDoc;
        private Panel panel1;
        /// <summary>
        /// Bound to the base printDocument in InitializeComponent; the zoom buttons change its Zoom
        /// between 0.4 and 1.
        /// </summary>
        protected PrintPreviewControl ppControl;
        private ToolTip toolTipView;
        /// <summary>
        /// Hidden picture boxes that only hold images; SetText copies them onto the toggle buttons
        /// for the statistic kinds that need other icons.
        /// </summary>
        private PictureBox picChangeMoney;
        private PictureBox picDiff;
        private Label lab3;
        private Label lab2;
        private Label lab1;
        private PictureBox picCount;
        private PictureBox picVisitCount;
        private PictureBox picTopSales;

        #endregion


        #region Konstruktor
        //Übersichtsform
        public StatisticPrintDlg(ICompany filiale, IDBO obj, ST_DATA select, ST_INTERVAL interval, DateTime date)
        {
            // A null company is rejected at once because the loaders and the printed header
            // dereference it without further checks.
            if (filiale == null)
            {
                throw new InvalidArgumentException("company object");
            }

            this.company = filiale;

            // The explicit casts throw InvalidCastException when obj is of another type; a null
            // obj leaves the chosen field null.
            if (select == ST_DATA.CustomerSalesProduct ||
                select == ST_DATA.CustomerHistory)
            {
                this.customer = (ICustomer) obj;
            }
            else if (select == ST_DATA.DifferentChangeMoney)
            {
                this.cashstation = (ICashStation)obj;
            }
            else
            {
                this.employee = (IEmployee)obj;
            }
            this.select = select;
            this.interval = interval;
            this.date = date;

            // Controls must exist before SetText, which writes their texts, visibility and images.
            this.InitializeComponent();
            this.SetText();

			// The print button is enabled only when the current user holds the permission this
			// code checks; the preview stays usable either way.
			this.bnPrintDoc.Enabled = this.app.User.IsFunctionAllowed(10101);
        }

        /// <summary>
        /// Constructor for the invoice and order views; the openInvoices flag picks open against
        /// all records.
        /// </summary>
        public StatisticPrintDlg(ICompany filiale, IDBO obj, bool openInvoices, ST_DATA select, DateTime date)
        {
            if (filiale == null)
            {
                throw new InvalidArgumentException("company object");
            }

            this.company = filiale;

            // For any other ST_DATA value no subject object is stored, so only the company is
            // known.
            if (select == ST_DATA.CustomerInvoice ||
                select == ST_DATA.CustomerOrder)
            {
                this.customer = (ICustomer)obj;
                this.openInvoices = openInvoices;
            }
         
            this.select = select;
            // Forced to Day because LoadStatistic handles CustomerInvoice and CustomerOrder only
            // inside its Day branch.
            this.interval = ST_INTERVAL.Day;
            this.date = date;

            this.InitializeComponent();
            this.SetText();

            this.bnPrintDoc.Enabled = this.app.User.IsFunctionAllowed(10101);
            
        }


        #endregion
        //Ende Konstruktor

        //*******************************************
        //Begin Ereignismethoden
        //*******************************************

			
        private void ProductReportDlg_Load(object sender, EventArgs e)
        {
            // The permission check runs on Load rather than in the constructor, so the dialog
            // closes itself and no statistics are queried for a user who lacks it.
            if (!app.User.IsFunctionAllowed(10301))
            {
                app.ShowFunctionNotAllowed(10301);
                Close();
                return;
            }

            LoadStatistic();
        }


		/// <summary>
		/// Sets the window and group titles from LanMgr, then for each ST_DATA choice sets the
		/// gauge captions, tooltips and icons and hides gauges, labels and toggles that choice does
		/// not fill; the final else covers UserSalesProduct.
		/// </summary>
		public void SetText()
		{
            Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
            gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);
            // Clears tooltips left from an earlier call so that repeated calls do not keep stale
            // texts on toggles that are now hidden.
            this.toolTipView.RemoveAll();
            
            if (this.select == ST_DATA.DifferentChangeMoney)
            {
                this.lab1.Text = LanMgr.Text(LanMgr.Section.Label, 88);
                this.toolTipView.SetToolTip(this.chbCustomer, this.lab1.Text);
                this.lab2.Text = LanMgr.Text(LanMgr.Section.Label, 91);
                this.toolTipView.SetToolTip(this.chbSales, this.lab2.Text);
                // The change money view fills only statistic1 and statistic2, so the product
                // toggle, gauge and label are hidden together.
                this.chbProduct.Visible = this.statistic3.Visible = this.lab3.Visible = false;
                this.chbCustomer.Image = this.picChangeMoney.Image;
                this.chbSales.Image = this.picDiff.Image;
            }
            else if (this.select == ST_DATA.ProductCount)
            {
                this.lab1.Text = LanMgr.Text(LanMgr.Section.Label, 150);
                // ProductCount shows a single gauge with no toggles, so nothing in the print can
                // be switched off.
                this.chbCustomer.Visible = this.chbSales.Visible =this.chbProduct.Visible = this.statistic2.Visible = 
                    this.statistic3.Visible = this.lab2.Visible = this.lab3.Visible = false; 
            }
            else if (this.select == ST_DATA.CustomerSalesProduct)
            {
                // Customer-based views leave statistic1 unfilled, so its gauge, label and toggle
                // are hidden and the print skips it.
                this.chbCustomer.Visible = this.statistic1.Visible = this.lab1.Visible = false;
                this.lab2.Text = LanMgr.Text(LanMgr.Section.Label, 106);
                this.toolTipView.SetToolTip(this.chbSales, this.lab2.Text);
                this.lab3.Text = LanMgr.Text(LanMgr.Section.Label, 56);
                this.toolTipView.SetToolTip(this.chbProduct, this.lab3.Text);
            }
            else if (this.select == ST_DATA.CustomerInvoice)
            {
                this.chbCustomer.Visible = this.statistic1.Visible = this.lab1.Visible = false;
                this.lab2.Text = LanMgr.Text(LanMgr.Section.Label, 190);
                this.toolTipView.SetToolTip(this.chbSales, this.lab2.Text);
                this.lab3.Text = LanMgr.Text(LanMgr.Section.Label, 103);
                this.toolTipView.SetToolTip(this.chbProduct, this.lab3.Text);
                // The count gauge gets a different icon because it shows a number of invoices
                // rather than products.
                this.chbProduct.Image = this.picCount.Image;
            }
            else if (this.select == ST_DATA.CustomerOrder)
            {
                this.chbCustomer.Visible = this.statistic1.Visible = this.lab1.Visible = false;
                this.lab2.Text = LanMgr.Text(LanMgr.Section.Label, 190);
                this.toolTipView.SetToolTip(this.chbSales, this.lab2.Text);
                this.lab3.Text = LanMgr.Text(LanMgr.Section.Label, 103);
                this.toolTipView.SetToolTip(this.chbProduct, this.lab3.Text);
                this.chbProduct.Image = this.picCount.Image;
            }
            else if (this.select == ST_DATA.CustomerHistory)
            {
                // History fills statistic1 and statistic3 and leaves the middle gauge out; both
                // remaining toggles get their own icons.
                this.chbSales.Visible = this.statistic2.Visible = this.lab2.Visible = false;
                this.lab1.Text = LanMgr.Text(LanMgr.Section.Menu, 120);
                this.toolTipView.SetToolTip(this.chbCustomer, this.lab1.Text);
                this.chbCustomer.Image = this.picTopSales.Image;
                this.lab3.Text = LanMgr.Text(LanMgr.Section.Menu, 121);
                this.toolTipView.SetToolTip(this.chbProduct, this.lab3.Text);
                this.chbProduct.Image = this.picVisitCount.Image;
            }
            else
            {
                this.lab1.Text = LanMgr.Text(LanMgr.Section.Label, 114);
                this.toolTipView.SetToolTip(this.chbCustomer, this.lab1.Text);
                this.lab2.Text = LanMgr.Text(LanMgr.Section.Label, 106);
                this.toolTipView.SetToolTip(this.chbSales, this.lab2.Text);
                this.lab3.Text = LanMgr.Text(LanMgr.Section.Label, 56);
                this.toolTipView.SetToolTip(this.chbProduct, this.lab3.Text);
            }
        }

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the compiled help file at the topic id given here, whatever control had focus.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "841");
        }


		/// <summary>
		/// Gauge and label share the checkbox state; invalidating the preview makes the control
		/// render the page again, which reruns printDocument_PrintPage with the new visibility.
		/// </summary>
		private void chbCustomer_Click(object sender, EventArgs e)
		{
			this.statistic1.Visible = this.lab1.Visible = this.chbCustomer.Checked;
            this.ppControl.InvalidatePreview();
        }

		private void chbSales_Click(object sender, EventArgs e)
		{
			this.statistic2.Visible = this.lab2.Visible = this.chbSales.Checked;
            this.ppControl.InvalidatePreview();
        }

		private void chbProduct_Click(object sender, EventArgs e)
		{
			this.statistic3.Visible = this.lab3.Visible = this.chbProduct.Checked;
            this.ppControl.InvalidatePreview();
		}


        /// <summary>
        /// Each click adds 0.1 to the preview zoom; once the result reaches 1 it is clamped to 1
        /// and this button is disabled, and the minus button is re-enabled on every click.
        /// </summary>
        private void bnZoomPlus_Click(object sender, EventArgs e)
        {
            this.bnZoomMinus.Enabled = true;
            double zoom = this.ppControl.Zoom;
            zoom+=0.1;
            if (zoom >= 1)
            {
                zoom = 1;
                this.bnZoomPlus.Enabled = false;
            }
            this.ppControl.Zoom = zoom;
        }

        /// <summary>
        /// Mirror of zoom plus: each click subtracts 0.1, clamping at 0.4, which is also the
        /// designer's starting zoom, so the minus button starts disabled.
        /// </summary>
        private void bnZoomMinus_Click(object sender, EventArgs e)
        {
            this.bnZoomPlus.Enabled = true;
            double zoom = this.ppControl.Zoom;
            zoom -= 0.1;
            if (zoom <= 0.4)
            {
                zoom = 0.4;
                this.bnZoomMinus.Enabled = false;
            }
            this.ppControl.Zoom = zoom;
        }

     
        //*******************************************
        //Ende Ereignismethoden
        //*******************************************	
	
        #region Drucken
       
        private void bnPrintDoc_Click(object sender, EventArgs e)
		{
            // The base dialog's own print button is hidden in the designer, so this button reuses
            // its click handler to print printDocument.
            base.bnPrint_Click(sender, e);
		}

        /// <summary>
        /// Draws one page: header with the subject's name, two rule lines, then each visible gauge
        /// below its caption, moving FreeArea down after every gauge so the next one starts
        /// underneath.
        /// </summary>
        private void printDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            // FreeArea is the base class's remaining drawing area; it starts as the page margin
            // box and is narrowed step by step below.
            base.FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            Brush brush1 = new SolidBrush(this.ForeColor);
            Pen Pen1 = new Pen(brush1, 2);

            // The name in the header comes from the employee, else the customer, else the company,
            // with the cash station name appended when one is set, as in "company, station".
            string person = "";
            
            if (employee != null)
                person = employee.GetPerson().Name;
            else if(customer != null)
                person = customer.GetPerson().Name;
            else
            {
                person = company.GetPerson().Name;
                if (cashstation != null)
                    person += ", " + cashstation.Name;
            }

            this.PrintHeader(g, brush1, null, this.gbStatistic.HeaderText, person);
            this.PrintLine(true, g, Pen1);
            this.PrintLine(false, g, Pen1);
            
            // Indents the gauge area by 20 on the left and top and shrinks width and height by 20
            // to keep the right and bottom edges where they were.
            this.FreeArea = new Rectangle(this.FreeArea.Left + 20, this.FreeArea.Top + 20, this.FreeArea.Width - 20, this.FreeArea.Height - 20);
            //Statistics
            if (this.statistic1.Visible)
            {
                // The gauge's on-screen label is reused as its printed caption, so the texts set
                // in SetText reach the paper.
                this.PrintItem(g, brush1, Pen1, "", this.lab1.Text, "", ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);
                // The gauge paints itself into a rectangle 50 in from the left with width reduced
                // by 100, leaving 50 on each side, at the control's own height; with the designer
                // height of 121 each gauge takes 121 units.
                this.statistic1.OnCopyTo(g, new Rectangle(this.FreeArea.Left + 50, this.FreeArea.Top, this.FreeArea.Width - 100, this.statistic1.Height));
                // Moves the top down and shrinks the height by the gauge height so statistic2 and
                // statistic3 stack below instead of overlapping.
                this.FreeArea = new Rectangle(this.FreeArea.Left, this.FreeArea.Top + this.statistic1.Height, this.FreeArea.Width, this.FreeArea.Height - this.statistic1.Height);
            }
            if (this.statistic2.Visible)
            {
                this.PrintItem(g, brush1, Pen1, "", this.lab2.Text, "", ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);
                this.statistic2.OnCopyTo(g, new Rectangle(this.FreeArea.Left + 50, this.FreeArea.Top, this.FreeArea.Width - 100, this.statistic2.Height));
                this.FreeArea = new Rectangle(this.FreeArea.Left, this.FreeArea.Top + this.statistic2.Height, this.FreeArea.Width, this.FreeArea.Height - this.statistic2.Height);
            }
            if (this.statistic3.Visible)
            {
                this.PrintItem(g, brush1, Pen1, "", this.lab3.Text, "", ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);
                this.statistic3.OnCopyTo(g, new Rectangle(this.FreeArea.Left + 50, this.FreeArea.Top, this.FreeArea.Width - 100, this.statistic3.Height));
                this.FreeArea = new Rectangle(this.FreeArea.Left, this.FreeArea.Top + this.statistic3.Height, this.FreeArea.Width, this.FreeArea.Height - this.statistic3.Height);
            }
                       
            // Both GDI objects are created for each page and released here once the page is drawn.
            Pen1.Dispose();
            brush1.Dispose();
        }
        #endregion
        
        #region auswertungen

        
        /// <summary>
        /// Runs once from Load: appends the period to the header, then per ST_DATA value sets the
        /// ValueCaption and calls the matching loaders; the period text uses the format dd.MM.yyyy
        /// for a day, the full month name with year for a month and only the year for a year.
        /// </summary>
        public void LoadStatistic()
        {
            switch (this.interval)
            {
                case ST_INTERVAL.Day:
                    // HeaderText already holds the title from SetText, so the period is appended
                    // rather than assigned; calling this method twice would append it twice.
                    this.gbStatistic.HeaderText += " " + string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), this.date);
                    switch (this.select)
                    {
                        case ST_DATA.UserSalesProduct:
                            // A null employee means a company-wide view: the company loaders pass
                            // the company Dbid, while the E loaders pass the employee Dbid.
                            if (this.employee == null)
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.company.GetPerson().Company;
                                LoadCustomerDayStatistic();
                                LoadSaleDayStatistic();
                                LoadProductDayStatistic();
                            }
                            else
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.employee.GetPerson().Name;
                                ELoadCustomerDayStatistic();
                                ELoadSaleDayStatistic();
                                ELoadProductDayStatistic();
                            }
                            break;
                        case ST_DATA.CustomerSalesProduct:
                            this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.customer.GetPerson().Name;
                            CLoadSaleDayStatistic();
                            CLoadProductDayStatistic();
                            break;
                        case ST_DATA.CustomerInvoice:
                            // Replaces the whole header, period included, with the title plus the
                            // open or all wording chosen by openInvoices.
                            this.gbStatistic.HeaderText = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 111), this.openInvoices ? LanMgr.Text(LanMgr.Section.ToolBar, 61) : LanMgr.Text(LanMgr.Section.ToolBar, 62));
                            this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.customer.GetPerson().Name;
                            this.LoadSumInvoice();
                            this.LoadCountInvoice();
                            break;
                        case ST_DATA.CustomerOrder:
                            this.gbStatistic.HeaderText = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 111), this.openInvoices ? LanMgr.Text(LanMgr.Section.ToolBar, 65) : LanMgr.Text(LanMgr.Section.ToolBar, 67));
                            this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.customer.GetPerson().Name;
                            this.LoadSumOrder();
                            this.LoadCountOrder();
                            break;
                        case ST_DATA.CustomerHistory:
                            // ValueCaption is not set here because the history loaders set it
                            // themselves, to the top product's name or to empty.
                            this.LoadTopSalesDayStatistic();
                            this.LoadVisitCountDayStatistic();
                            break;
                        case ST_DATA.ProductCount:
                            // Replaces the header, dropping the appended date, because a product
                            // count does not depend on the period.
                            this.gbStatistic.HeaderText = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 111), LanMgr.Text(LanMgr.Section.Label, 150));
                            this.statistic1.ValueCaption = this.company.GetPerson().Company;
                            LoadProductCountStatistic();
                            break;
                        default:
                            // Reached for DifferentChangeMoney; only statistic1 receives a
                            // caption, statistic2 keeps the one it had.
                            this.statistic1.ValueCaption =  this.company.GetPerson().Company;
                            LoadCMDayStatistic();
                            LoadDiffDayStatistic();
                            break;
                    }
                    break;
                case ST_INTERVAL.Month:
                    this.gbStatistic.HeaderText += " " + string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), this.date);
                    switch (this.select)
                    {
                        case ST_DATA.UserSalesProduct:
                            if (this.employee == null)
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.company.GetPerson().Company;
                                LoadCustomerMonthStatistic();
                                LoadSaleMonthStatistic();
                                LoadProductMonthStatistic();
                            }
                            else
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.employee.GetPerson().Name;
                                ELoadCustomerMonthStatistic();
                                ELoadSaleMonthStatistic();
                                ELoadProductMonthStatistic();
                            }
                            break;
                        case ST_DATA.CustomerSalesProduct:
                            this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.customer.GetPerson().Name;
                            CLoadSaleMonthStatistic();
                            CLoadProductMonthStatistic();      
                            break;
                        case ST_DATA.ProductCount:
                            this.statistic1.ValueCaption = this.company.GetPerson().Company;
                            LoadProductCountStatistic();
                            break;
                        case ST_DATA.CustomerHistory:
                            this.LoadTopSalesMonthStatistic();
                            this.LoadVisitCountMonthStatistic();
                            break;
                        default:
                            this.statistic1.ValueCaption = this.company.GetPerson().Company;
                            LoadCMMonthStatistic();
                            LoadDiffMonthStatistic();
                            break;
                    }
                    break;
                case ST_INTERVAL.Year:
                    this.gbStatistic.HeaderText += " " + string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), this.date);
                    switch (this.select)
                    {
                        case ST_DATA.UserSalesProduct:
                            if (this.employee == null)
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.company.GetPerson().Company;
                                LoadCustomerYearStatistic();
                                LoadSaleYearStatistic();
                                LoadProductYearStatistic();
                            }
                            else
                            {
                                this.statistic1.ValueCaption = this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.employee.GetPerson().Name;
                                ELoadCustomerYearStatistic();
                                ELoadSaleYearStatistic();
                                ELoadProductYearStatistic();
                            }
                            break;
                        case ST_DATA.CustomerSalesProduct:
                            this.statistic2.ValueCaption = this.statistic3.ValueCaption = this.customer.GetPerson().Name;
                            CLoadSaleYearStatistic();
                            CLoadProductYearStatistic();      
                            break;
                        case ST_DATA.ProductCount:
                            this.statistic1.ValueCaption = this.company.GetPerson().Company;
                            LoadProductCountStatistic();
                            break;
                        case ST_DATA.CustomerHistory:
                            this.LoadTopSalesYearStatistic();
                            this.LoadVisitCountYearStatistic();
                            break;
                        default:
                            this.statistic1.ValueCaption = this.company.GetPerson().Company;
                            LoadCMYearStatistic();
                            LoadDiffYearStatistic();
                            break;
                    }
                    break;
            }
        }

        #region Übersicht
        /// <summary>
        /// Company-wide customer figure for the day: Total and Value come from the current day,
        /// DefaultValue from the same figure one day earlier, and Max comes from the settings key
        /// with 0 as the second argument.
        /// </summary>
        private void LoadCustomerDayStatistic()
        {
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.day", 0);
            // The range runs from the value GetWithMinTimeRange returns for the stored date to
            // exactly one day later; the comparison range is both bounds shifted back one day.
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            // The company list is queried through IStatistic with the company Dbid in the third
            // argument and zeros for the other filters.
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddDays(-1), end.AddDays(-1), company.Dbid, 0, 0, 0, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            // The previous period's saved value becomes the gauge's comparison value, shown under
            // the designer caption of that gauge.
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        /// <summary>
        /// Month range: from the first of the stored date's month at midnight to the first of the
        /// next month, so a date anywhere in the month gives the same range; the comparison range
        /// is the month before.
        /// </summary>
        private void LoadCustomerMonthStatistic()
        {
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), company.Dbid, 0, 0, 0, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        /// <summary>
        /// Year range: from the first of January of the stored year to the first of January of the
        /// next year, compared with the previous year.
        /// </summary>
        private void LoadCustomerYearStatistic()
        {
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddYears(-1), end.AddYears(-1), company.Dbid, 0, 0, 0, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        /// <summary>
        /// Sales are currency values, so the gauge gets the currency sign as postfix, ValutaValues
        /// set, and a Max read as a float setting rather than an integer one.
        /// </summary>
        private void LoadSaleDayStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddDays(-1), end.AddDays(-1), company.Dbid, 0, 0, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        private void LoadSaleMonthStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.month", 0);
            DateTime begin = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), company.Dbid, 0, 0, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        private void LoadSaleYearStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.year", 0);
            DateTime begin = new DateTime(date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddYears(-1), end.AddYears(-1), company.Dbid, 0, 0, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        private void LoadProductDayStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddDays(-1), end.AddDays(-1), company.Dbid, 0, 0, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        private void LoadProductMonthStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), company.Dbid, 0, 0, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        /// <summary>
        /// Same as the other company product loaders for a whole year; DefaultValue is cleared
        /// first and then set from the previous year's query.
        /// </summary>
        private void LoadProductYearStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.DefaultValue = 0;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddYears(-1), end.AddYears(-1), company.Dbid, 0, 0, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }
        #endregion

        #region Übersicht Mitarbeiter
        /// <summary>
        /// Employee variant: the query runs on the company cast to IStatistic with the employee
        /// Dbid in the sixth argument, so figures are limited to that employee in this company.
        /// </summary>
        private void ELoadCustomerDayStatistic()
        {
            // Turns the difference display off and sets its colour for the smaller case to green
            // on the customer gauge.
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            // Requires a non-null employee; LoadStatistic only calls the E loaders when one is
            // set.
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddDays(-1), end.AddDays(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        private void ELoadCustomerMonthStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        private void ELoadCustomerYearStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddYears(-1), end.AddYears(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic1.Total = stat.Customer;
            this.statistic1.Value = stat.SaveCustomer;
            this.statistic1.DefaultValue = statDif.SaveCustomer;
        }

        /// <summary>
        /// Employee sales for one day, shown as currency with a float Max; the comparison comes
        /// from the day before.
        /// </summary>
        private void ELoadSaleDayStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddDays(-1), end.AddDays(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        private void ELoadSaleMonthStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        private void ELoadSaleYearStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddYears(-1), end.AddYears(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        /// <summary>
        /// Employee product count for one day, plain number without currency; the comparison comes
        /// from the day before.
        /// </summary>
        private void ELoadProductDayStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddDays(-1), end.AddDays(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        private void ELoadProductMonthStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        /// <summary>
        /// Whole-year product count for the employee, compared with the previous year; DefaultValue
        /// is cleared first and then overwritten by the second query.
        /// </summary>
        private void ELoadProductYearStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.DefaultValue = 0;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)company).GetStatistic(begin, end, 0, 0, 0, employee.Dbid, null);
            Statistic statDif = ((IStatistic)company).GetStatistic(begin.AddYears(-1), end.AddYears(-1), 0, 0, 0, employee.Dbid, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }
        #endregion


        #region ProductCount Filiale
        /// <summary>
        /// Counts products over the whole product group tree: Total is every product, Value only
        /// those under main groups active for this company; Max is 0 and no comparison value is
        /// set.
        /// </summary>
        public void LoadProductCountStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = "";
            this.statistic1.ValutaValues = false;
            this.statistic1.Max = 0;
            int filiale=0, total=0;

            // The group list is fetched again on each pass and for the count in the condition, so
            // Count and the indexer always use the list returned at that moment.
            for (int i = 0; i < app.GetObjectMgr().GetProductGroupMainList().Count; i++)
            {
                int t, f;
                IProductGroup gr = (IProductGroup)app.GetObjectMgr().GetProductGroupMainList()[i];
                // The active flag is decided once per main group and passed unchanged down to all
                // its subgroups, whose own state is not checked.
                GetProductCount(gr.IsFilialeActive(company.Dbid), gr, out t, out f);
                total += t;
                filiale += f;
            }
            this.statistic1.Value = filiale;
            this.statistic1.Total = total;
        }

        /// <summary>
        /// Recursive count for one group: total gets the group's products plus those of all
        /// subgroups, filiale gets the same sum only when addToFiliale is true. Example: an active
        /// group with 3 products and one subgroup with 2 gives total 5 and filiale 5; an inactive
        /// group with 4 gives total 4 and filiale 0; together Value 5 and Total 9.
        /// </summary>
        private void GetProductCount(bool addToFiliale, IProductGroup group, out int total, out int filiale)
        {
            total = 0;
            filiale = 0;
            total += group.GetProductList().Count;

            if (addToFiliale)
                filiale += group.GetProductList().Count;

            IProductGroupList groupList = group.GetProductGroupList();
            // A null or empty subgroup list ends the recursion for that branch.
            if (groupList != null && groupList.Count > 0)
            {
                for (int i = 0; i < groupList.Count; i++)
                {
                    int t = 0, f = 0;
                    GetProductCount(addToFiliale, (IProductGroup)groupList[i], out t, out f);
                    total += t;
                    filiale += f;
                }
            }
        }

        #endregion

        #region Differenz/Wechselgeld
        /// <summary>
        /// Change money of one cash station for the day, as currency with an integer Max setting;
        /// uses the four-argument GetStatistic overload that returns a DiffStatistic for the
        /// station Dbid.
        /// </summary>
        private void LoadCMDayStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = ValutaMgr.Instance.Sign;
            this.statistic1.ValutaValues = true;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.change.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            // Needs cashstation to be set, which only the DifferentChangeMoney path of the first
            // constructor does.
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddDays(-1), end.AddDays(-1), cashstation.Dbid, null);
            this.statistic1.Total = stat.ChangeMoney;
            this.statistic1.Value = stat.SaveChangeMoney;
            this.statistic1.DefaultValue = statDif.SaveChangeMoney;
        }

        /// <summary>
        /// Change money for the month of the stored date, compared with the month before.
        /// </summary>
        private void LoadCMMonthStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = ValutaMgr.Instance.Sign;
            this.statistic1.ValutaValues = true;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.change.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), cashstation.Dbid, null);
            this.statistic1.Total = stat.ChangeMoney;
            this.statistic1.Value = stat.SaveChangeMoney;
            this.statistic1.DefaultValue = statDif.SaveChangeMoney;
        }

        /// <summary>
        /// Change money for the stored year, compared with the year before.
        /// </summary>
        private void LoadCMYearStatistic()
        {
            this.statistic1.UseDifferent = false;
            this.statistic1.DifferentSmallerColor = Color.Green;
            this.statistic1.Postfix = ValutaMgr.Instance.Sign;
            this.statistic1.ValutaValues = true;
            this.statistic1.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.change.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddYears(-1), end.AddYears(-1), cashstation.Dbid, null);
            this.statistic1.Total = stat.ChangeMoney;
            this.statistic1.Value = stat.SaveChangeMoney;
            this.statistic1.DefaultValue = statDif.SaveChangeMoney;
        }

        /// <summary>
        /// Cash difference of the station for the day; unlike the change money gauge it turns the
        /// difference display on and colours the smaller case maroon, with a float Max.
        /// </summary>
        private void LoadDiffDayStatistic()
        {
            this.statistic2.UseDifferent = true;
            this.statistic2.DifferentSmallerColor = Color.Maroon;
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddDays(-1), end.AddDays(-1), cashstation.Dbid, null);
            this.statistic2.Total = stat.Different;
            this.statistic2.Value = stat.SaveDifferent;
            this.statistic2.DefaultValue = statDif.SaveDifferent;
        }

        /// <summary>
        /// Cash difference for the month, compared with the month before.
        /// </summary>
        private void LoadDiffMonthStatistic()
        {
            this.statistic2.UseDifferent = true;
            this.statistic2.DifferentSmallerColor = Color.Maroon;
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), cashstation.Dbid, null);
            this.statistic2.Total = stat.Different;
            this.statistic2.Value = stat.SaveDifferent;
            this.statistic2.DefaultValue = statDif.SaveDifferent;
        }

        /// <summary>
        /// Cash difference for the year, compared with the year before.
        /// </summary>
        private void LoadDiffYearStatistic()
        {
            this.statistic2.UseDifferent = true;
            this.statistic2.DifferentSmallerColor = Color.Maroon;
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            DiffStatistic stat = ((IStatistic)company).GetStatistic(begin, end, cashstation.Dbid, null);
            DiffStatistic statDif = ((IStatistic)company).GetStatistic(begin.AddYears(-1), end.AddYears(-1), cashstation.Dbid, null);
            this.statistic2.Total = stat.Different;
            this.statistic2.Value = stat.SaveDifferent;
            this.statistic2.DefaultValue = statDif.SaveDifferent;
        }
        #endregion


        #region Kundenauswertung
        #region Umsatz

        /// <summary>
        /// Customer sales for the day across the company list, with the customer Dbid in the fifth
        /// argument; Max here comes from an integer setting.
        /// </summary>
        private void CLoadSaleDayStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            // GetIntValue returns an int, which is widened to the float Max without an explicit
            // cast.
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddDays(-1), end.AddDays(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        /// <summary>
        /// Customer sales for the month, compared with the month before.
        /// </summary>
        private void CLoadSaleMonthStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }

        /// <summary>
        /// Customer sales for the year, compared with the year before.
        /// </summary>
        private void CLoadSaleYearStatistic()
        {
            this.statistic2.Postfix = ValutaMgr.Instance.Sign;
            this.statistic2.ValutaValues = true;
            this.statistic2.Max = app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.sale.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddYears(-1), end.AddYears(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic2.Total = stat.Sales;
            this.statistic2.Value = stat.SaveSales;
            this.statistic2.DefaultValue = statDif.SaveSales;
        }


        #endregion

        #region Produkt
        /// <summary>
        /// Products bought by the customer during the day, compared with the day before.
        /// </summary>
        private void CLoadProductDayStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.day", 0);
            DateTime begin = GlobalUtils.GetWithMinTimeRange(this.date);
            DateTime end = begin.AddDays(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddDays(-1), end.AddDays(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        /// <summary>
        /// Products bought by the customer during the month, compared with the month before.
        /// </summary>
        private void CLoadProductMonthStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.month", 0);
            DateTime begin = new DateTime(this.date.Year, this.date.Month, 1, 0, 0, 0);
            DateTime end = begin.AddMonths(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddMonths(-1), end.AddMonths(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }

        /// <summary>
        /// Products bought by the customer during the year; DefaultValue is cleared before the
        /// previous-year query sets it.
        /// </summary>
        private void CLoadProductYearStatistic()
        {
            this.statistic3.Postfix = "";
            this.statistic3.ValutaValues = false;
            this.statistic3.DefaultValue = 0;
            this.statistic3.Max = (float)app.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.product.year", 0);
            DateTime begin = new DateTime(this.date.Year, 1, 1, 0, 0, 0);
            DateTime end = begin.AddYears(1);
            Statistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin, end, 0, 0, customer.Dbid, 0, null);
            Statistic statDif = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(begin.AddYears(-1), end.AddYears(-1), 0, 0, customer.Dbid, 0, null);
            this.statistic3.Total = stat.Products;
            this.statistic3.Value = stat.SaveProducts;
            this.statistic3.DefaultValue = statDif.SaveProducts;
        }
        #endregion

        #region Rechnungsauswertung
        /// <summary>
        /// Invoice sum of the customer regardless of period: the stored date is not used, Max is 0
        /// and no comparison value is set.
        /// </summary>
        private void LoadSumInvoice()
        {
            statistic2.ValutaValues = true;
            statistic2.Max = 0;

            // The null argument is cast to InvoiceStatistic so the overload that returns an
            // InvoiceStatistic is chosen.
            InvoiceStatistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(customer.Dbid, (InvoiceStatistic)null);
            // openInvoices picks the open sums; otherwise the sums over all invoices are shown.
            if (openInvoices)
            {
                statistic2.Value = stat.SaveOpenSum;
                statistic2.Total = stat.OpenSum;
            }
            else
            {
                statistic2.Value = stat.SaveSum;
                statistic2.Total = stat.Sum;
            }
        }

        /// <summary>
        /// Number of invoices of the customer, plain number; runs its own query instead of sharing
        /// the one from LoadSumInvoice.
        /// </summary>
        private void LoadCountInvoice()
        {
            statistic3.Postfix = "";
            statistic3.ValutaValues = false;
            statistic3.Max = 0;

            InvoiceStatistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(customer.Dbid, (InvoiceStatistic)null);
            if (openInvoices)
            {
                statistic3.Value = stat.SaveOpen;
                statistic3.Total = stat.Open;
            }
            else
            {
                statistic3.Value = stat.SaveCount;
                statistic3.Total = stat.Count;
            }
        }
        #endregion

        #region Aufträge Auswertung
        /// <summary>
        /// Order sum of the customer, the order counterpart of LoadSumInvoice; the null cast to
        /// OrderStatistic picks the order overload.
        /// </summary>
        private void LoadSumOrder()
        {
            statistic2.ValutaValues = true;
            statistic2.Max = 0;

            OrderStatistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(customer.Dbid, (OrderStatistic)null);
            // The same openInvoices flag chooses open orders against all orders.
            if (openInvoices)
            {
                statistic2.Value = stat.SaveOpenSum;
                statistic2.Total = stat.OpenSum;
            }
            else
            {
                statistic2.Value = stat.SaveSum;
                statistic2.Total = stat.Sum;
            }
        }

        /// <summary>
        /// Number of orders of the customer, open or all, from a separate query.
        /// </summary>
        private void LoadCountOrder()
        {
            statistic3.Postfix = "";
            statistic3.ValutaValues = false;
            statistic3.Max = 0;

            OrderStatistic stat = ((IStatistic)app.GetObjectMgr().GetCompanyList()).GetStatistic(customer.Dbid, (OrderStatistic)null);
            if (openInvoices)
            {
                statistic3.Value = stat.SaveOpen;
                statistic3.Total = stat.Open;
            }
            else
            {
                statistic3.Value = stat.SaveCount;
                statistic3.Total = stat.Count;
            }
        }
        #endregion

        #region Kundenhistory
        /// <summary>
        /// Value is the customer's figure for their top product of the day; Max, Total, comparison
        /// and caption are reset first so that a missing product leaves the gauge at zero with an
        /// empty caption.
        /// </summary>
        private void LoadTopSalesDayStatistic()
        {
            statistic1.Postfix = "";
            statistic1.ValutaValues = false;

            string productName;
            // productName comes back through the out parameter and decides whether the totals
            // below are read.
            statistic1.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(customer.Dbid, date, IDBC.Filter.Today, out productName);
            statistic1.Max = 0;
            statistic1.Total = 0;
            statistic1.DefaultValue = 0;
            statistic1.ValueCaption = "";
            if (!string.IsNullOrEmpty(productName))
            {
                statistic1.ValueCaption = productName;

                // Total is the product's sales count with 0 as the customer argument, while the
                // comparison value uses this customer's Dbid for the previous day.
                statistic1.Total = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, date, IDBC.Filter.Today);
                statistic1.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(customer.Dbid, productName, date.AddDays(-1), IDBC.Filter.Today);
            }
        }

        /// <summary>
        /// Monthly variant: the ThisMonth filter with the stored date, and the comparison uses the
        /// date moved back one month.
        /// </summary>
        private void LoadTopSalesMonthStatistic()
        {
            statistic1.Postfix = "";
            statistic1.ValutaValues = false;

            string productName;
            statistic1.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(customer.Dbid, date, IDBC.Filter.ThisMonth, out productName);
            statistic1.Max = 0;
            statistic1.Total = 0;
            statistic1.DefaultValue = 0;
            statistic1.ValueCaption = "";
            if (!string.IsNullOrEmpty(productName))
            {
                statistic1.ValueCaption = productName;

                statistic1.Total = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, date, IDBC.Filter.ThisMonth);
                statistic1.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(customer.Dbid, productName, date.AddMonths(-1), IDBC.Filter.ThisMonth);
            }
        }

        /// <summary>
        /// Yearly variant: the ThisYear filter with the stored date, and the comparison uses the
        /// date moved back one year.
        /// </summary>
        private void LoadTopSalesYearStatistic()
        {
            statistic1.Postfix = "";
            statistic1.ValutaValues = false;

            string productName;
            statistic1.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerTopSale(customer.Dbid, date, IDBC.Filter.ThisYear, out productName);
            statistic1.Max = 0;
            statistic1.Total = 0;
            statistic1.DefaultValue = 0;
            statistic1.ValueCaption = "";
            if (!string.IsNullOrEmpty(productName))
            {
                statistic1.ValueCaption = productName;

                statistic1.Total = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(0, productName, date, IDBC.Filter.ThisYear);
                statistic1.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetProductSalesCount(customer.Dbid, productName, date.AddYears(-1), IDBC.Filter.ThisYear);
            }
        }

       
      
        /// <summary>
        /// The return value of GetCustomerVisits becomes Value and its out parameter becomes Total;
        /// the previous day's return value becomes the comparison.
        /// </summary>
        private void LoadVisitCountDayStatistic()
        {
            statistic3.Postfix = "";
            statistic3.ValutaValues = false;

            int visitCount;
            statistic3.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date, IDBC.Filter.Today, out visitCount);

            statistic3.ValueCaption = "";
            statistic3.Max = 0;
            // Total must be taken before the second call, because that call writes visitCount
            // again with the previous day's count.
            statistic3.Total = visitCount;
            statistic3.DefaultValue = 0;
            statistic3.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date.AddDays(-1), IDBC.Filter.Today, out visitCount);
        }

        /// <summary>
        /// Monthly visits with the ThisMonth filter, compared with the month before.
        /// </summary>
        private void LoadVisitCountMonthStatistic()
        {
            statistic3.Postfix = "";
            statistic3.ValutaValues = false;

            int visitCount;
            statistic3.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date, IDBC.Filter.ThisMonth, out visitCount);

            statistic3.ValueCaption = "";
            statistic3.Max = 0;
            statistic3.Total = visitCount;
            statistic3.DefaultValue = 0;
            statistic3.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date.AddMonths(-1), IDBC.Filter.ThisMonth, out visitCount);
        }

        /// <summary>
        /// Yearly visits with the ThisYear filter, compared with the year before.
        /// </summary>
        private void LoadVisitCountYearStatistic()
        {
            statistic3.Postfix = "";
            statistic3.ValutaValues = false;

            int visitCount;
            statistic3.Value = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date, IDBC.Filter.ThisYear, out visitCount);

            statistic3.ValueCaption = "";
            statistic3.Max = 0;
            statistic3.Total = visitCount;
            statistic3.DefaultValue = 0;
            statistic3.DefaultValue = app.GetObjectMgr().GetStatisticMgr().GetCustomerVisits(customer.Dbid, date.AddYears(-1), IDBC.Filter.ThisYear, out visitCount);
        }

       
        #endregion
        #endregion
        #endregion


        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base dialog releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticPrintDlg));
			this.gbStatistic = new QUAVEFENGroupBox();
			this.picCount = new System.Windows.Forms.PictureBox();
			this.lab3 = new System.Windows.Forms.Label();
			this.lab2 = new System.Windows.Forms.Label();
			this.lab1 = new System.Windows.Forms.Label();
			this.picDiff = new System.Windows.Forms.PictureBox();
			this.picChangeMoney = new System.Windows.Forms.PictureBox();
			this.chbProduct = new System.Windows.Forms.CheckBox();
			this.chbSales = new System.Windows.Forms.CheckBox();
			this.chbCustomer = new System.Windows.Forms.CheckBox();
			this.statistic3 = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
			this.statistic2 = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
			this.statistic1 = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
			this.panel3 = new System.Windows.Forms.Panel();
			this.bnZoomMinus = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.bnZoomPlus = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bnPrintDoc = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ppControl = new System.Windows.Forms.PrintPreviewControl();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.picTopSales = new System.Windows.Forms.PictureBox();
			this.picVisitCount = new System.Windows.Forms.PictureBox();
			this.gbStatistic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDiff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picChangeMoney)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picTopSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picVisitCount)).BeginInit();
			this.SuspendLayout();
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// bnPrint
			// 
			this.bnPrint.Location = new System.Drawing.Point(648, 522);
			this.bnPrint.Visible = false;
			// 
			// gbStatistic
			// 
			this.gbStatistic.BackColor = System.Drawing.Color.White;
			this.gbStatistic.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			this.gbStatistic.BackgroundGradientColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.gbStatistic.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.gbStatistic.BorderThickness = 1F;
			this.gbStatistic.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.gbStatistic.CaptionForeColor = System.Drawing.Color.Black;
			this.gbStatistic.Controls.Add(this.picVisitCount);
			this.gbStatistic.Controls.Add(this.picTopSales);
			this.gbStatistic.Controls.Add(this.picCount);
			this.gbStatistic.Controls.Add(this.lab3);
			this.gbStatistic.Controls.Add(this.lab2);
			this.gbStatistic.Controls.Add(this.lab1);
			this.gbStatistic.Controls.Add(this.picDiff);
			this.gbStatistic.Controls.Add(this.picChangeMoney);
			this.gbStatistic.Controls.Add(this.chbProduct);
			this.gbStatistic.Controls.Add(this.chbSales);
			this.gbStatistic.Controls.Add(this.chbCustomer);
			this.gbStatistic.Controls.Add(this.statistic3);
			this.gbStatistic.Controls.Add(this.statistic2);
			this.gbStatistic.Controls.Add(this.statistic1);
			this.gbStatistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbStatistic.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbStatistic.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
			this.gbStatistic.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
			this.gbStatistic.HeaderHeight = 28;
			this.gbStatistic.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbStatistic.HeaderImage")));
			this.gbStatistic.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
			this.gbStatistic.HeaderText = "#Auswertungen#";
			this.gbStatistic.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gbStatistic.Location = new System.Drawing.Point(8, 8);
			this.gbStatistic.Name = "gbStatistic";
			this.gbStatistic.Padding = new System.Windows.Forms.Padding(5, 28, 5, 5);
			this.gbStatistic.PaintHeader = true;
			this.gbStatistic.RoundCorners = 3;
			this.gbStatistic.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbStatistic.ShadowControl = false;
			this.gbStatistic.ShadowThickness = 3;
			this.gbStatistic.Size = new System.Drawing.Size(361, 504);
			this.gbStatistic.TabIndex = 38;
			this.gbStatistic.XHeaderOffset = 20;
			this.gbStatistic.XOffsetToHeader = 0;
			this.gbStatistic.YOffsetToHeader = 10;
			// 
			// picCount
			// 
			this.picCount.Image = ((System.Drawing.Image)(resources.GetObject("picCount.Image")));
			this.picCount.Location = new System.Drawing.Point(330, 91);
			this.picCount.Name = "picCount";
			this.picCount.Size = new System.Drawing.Size(24, 24);
			this.picCount.TabIndex = 36;
			this.picCount.TabStop = false;
			this.picCount.Visible = false;
			// 
			// lab3
			// 
			this.lab3.AutoSize = true;
			this.lab3.Location = new System.Drawing.Point(43, 349);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(64, 13);
			this.lab3.TabIndex = 35;
			this.lab3.Text = "#Produkte#";
			// 
			// lab2
			// 
			this.lab2.AutoSize = true;
			this.lab2.Location = new System.Drawing.Point(43, 209);
			this.lab2.Name = "lab2";
			this.lab2.Size = new System.Drawing.Size(56, 13);
			this.lab2.TabIndex = 34;
			this.lab2.Text = "#Umsatz#";
			// 
			// lab1
			// 
			this.lab1.AutoSize = true;
			this.lab1.Location = new System.Drawing.Point(43, 69);
			this.lab1.Name = "lab1";
			this.lab1.Size = new System.Drawing.Size(58, 13);
			this.lab1.TabIndex = 33;
			this.lab1.Text = "#Kunden#";
			// 
			// picDiff
			// 
			this.picDiff.Image = ((System.Drawing.Image)(resources.GetObject("picDiff.Image")));
			this.picDiff.Location = new System.Drawing.Point(330, 61);
			this.picDiff.Name = "picDiff";
			this.picDiff.Size = new System.Drawing.Size(24, 24);
			this.picDiff.TabIndex = 32;
			this.picDiff.TabStop = false;
			this.picDiff.Visible = false;
			// 
			// picChangeMoney
			// 
			this.picChangeMoney.Image = ((System.Drawing.Image)(resources.GetObject("picChangeMoney.Image")));
			this.picChangeMoney.Location = new System.Drawing.Point(330, 31);
			this.picChangeMoney.Name = "picChangeMoney";
			this.picChangeMoney.Size = new System.Drawing.Size(24, 24);
			this.picChangeMoney.TabIndex = 31;
			this.picChangeMoney.TabStop = false;
			this.picChangeMoney.Visible = false;
			// 
			// chbProduct
			// 
			this.chbProduct.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbProduct.Checked = true;
			this.chbProduct.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbProduct.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbProduct.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbProduct.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbProduct.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbProduct.Image = ((System.Drawing.Image)(resources.GetObject("chbProduct.Image")));
			this.chbProduct.Location = new System.Drawing.Point(84, 31);
			this.chbProduct.Name = "chbProduct";
			this.chbProduct.Size = new System.Drawing.Size(32, 32);
			this.chbProduct.TabIndex = 30;
			this.chbProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbProduct.UseVisualStyleBackColor = true;
			this.chbProduct.Click += new System.EventHandler(this.chbProduct_Click);
			// 
			// chbSales
			// 
			this.chbSales.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbSales.Checked = true;
			this.chbSales.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbSales.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbSales.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbSales.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbSales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbSales.Image = ((System.Drawing.Image)(resources.GetObject("chbSales.Image")));
			this.chbSales.Location = new System.Drawing.Point(46, 31);
			this.chbSales.Name = "chbSales";
			this.chbSales.Size = new System.Drawing.Size(32, 32);
			this.chbSales.TabIndex = 29;
			this.chbSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbSales.UseVisualStyleBackColor = true;
			this.chbSales.Click += new System.EventHandler(this.chbSales_Click);
			// 
			// chbCustomer
			// 
			this.chbCustomer.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbCustomer.Checked = true;
			this.chbCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbCustomer.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbCustomer.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbCustomer.Image = ((System.Drawing.Image)(resources.GetObject("chbCustomer.Image")));
			this.chbCustomer.Location = new System.Drawing.Point(8, 31);
			this.chbCustomer.Name = "chbCustomer";
			this.chbCustomer.Size = new System.Drawing.Size(32, 32);
			this.chbCustomer.TabIndex = 28;
			this.chbCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbCustomer.UseVisualStyleBackColor = true;
			this.chbCustomer.Click += new System.EventHandler(this.chbCustomer_Click);
			// 
			// statistic3
			// 
			this.statistic3.BackGradientColor = System.Drawing.Color.White;
			this.statistic3.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
			this.statistic3.DefaultValue = 0F;
			this.statistic3.DefaultValueCaption = "Vortag";
			this.statistic3.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic3.DifferentBiggerColor = System.Drawing.Color.Maroon;
			this.statistic3.DifferentCaption = "";
			this.statistic3.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic3.DifferentSmallerColor = System.Drawing.Color.Green;
			this.statistic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic3.Location = new System.Drawing.Point(46, 365);
			this.statistic3.Max = 200F;
			this.statistic3.MaxCaption = "max";
			this.statistic3.MaxColor = System.Drawing.Color.White;
			this.statistic3.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic3.MaxRectHeight = 35;
			this.statistic3.Name = "statistic3";
			this.statistic3.OffsetToProgressBar = 5;
			this.statistic3.Postfix = "€";
			this.statistic3.Size = new System.Drawing.Size(268, 121);
			this.statistic3.TabIndex = 27;
			this.statistic3.Total = 0F;
			this.statistic3.TotalCaption = "Gesamt";
			this.statistic3.TotalColor = System.Drawing.Color.White;
			this.statistic3.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic3.UseDifferent = false;
			this.statistic3.Value = 100F;
			this.statistic3.ValueCaption = "Neue Filiale";
			this.statistic3.ValueColor = System.Drawing.Color.RoyalBlue;
			this.statistic3.ValutaValues = true;
			// 
			// statistic2
			// 
			this.statistic2.BackGradientColor = System.Drawing.Color.White;
			this.statistic2.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
			this.statistic2.DefaultValue = 0F;
			this.statistic2.DefaultValueCaption = "Vortag";
			this.statistic2.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic2.DifferentBiggerColor = System.Drawing.Color.Maroon;
			this.statistic2.DifferentCaption = "";
			this.statistic2.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic2.DifferentSmallerColor = System.Drawing.Color.Green;
			this.statistic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic2.Location = new System.Drawing.Point(46, 225);
			this.statistic2.Max = 200F;
			this.statistic2.MaxCaption = "max";
			this.statistic2.MaxColor = System.Drawing.Color.White;
			this.statistic2.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic2.MaxRectHeight = 35;
			this.statistic2.Name = "statistic2";
			this.statistic2.OffsetToProgressBar = 5;
			this.statistic2.Postfix = "€";
			this.statistic2.Size = new System.Drawing.Size(268, 121);
			this.statistic2.TabIndex = 24;
			this.statistic2.Total = 0F;
			this.statistic2.TotalCaption = "Gesamt";
			this.statistic2.TotalColor = System.Drawing.Color.White;
			this.statistic2.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic2.UseDifferent = false;
			this.statistic2.Value = 100F;
			this.statistic2.ValueCaption = "Neue Filiale";
			this.statistic2.ValueColor = System.Drawing.Color.RoyalBlue;
			this.statistic2.ValutaValues = true;
			// 
			// statistic1
			// 
			this.statistic1.BackGradientColor = System.Drawing.Color.White;
			this.statistic1.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
			this.statistic1.DefaultValue = 0F;
			this.statistic1.DefaultValueCaption = "Vortag";
			this.statistic1.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic1.DifferentBiggerColor = System.Drawing.Color.Maroon;
			this.statistic1.DifferentCaption = "";
			this.statistic1.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic1.DifferentSmallerColor = System.Drawing.Color.Green;
			this.statistic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic1.Location = new System.Drawing.Point(46, 85);
			this.statistic1.Max = 200F;
			this.statistic1.MaxCaption = "max";
			this.statistic1.MaxColor = System.Drawing.Color.White;
			this.statistic1.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic1.MaxRectHeight = 35;
			this.statistic1.Name = "statistic1";
			this.statistic1.OffsetToProgressBar = 5;
			this.statistic1.Postfix = "€";
			this.statistic1.Size = new System.Drawing.Size(268, 121);
			this.statistic1.TabIndex = 19;
			this.statistic1.Total = 0F;
			this.statistic1.TotalCaption = "Gesamt";
			this.statistic1.TotalColor = System.Drawing.Color.White;
			this.statistic1.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic1.UseDifferent = false;
			this.statistic1.Value = 100F;
			this.statistic1.ValueCaption = "Neue Filiale";
			this.statistic1.ValueColor = System.Drawing.Color.RoyalBlue;
			this.statistic1.ValutaValues = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.bnZoomMinus);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.bnZoomPlus);
			this.panel3.Controls.Add(this.panel2);
			this.panel3.Controls.Add(this.bnPrintDoc);
			this.panel3.Location = new System.Drawing.Point(375, 8);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.panel3.Size = new System.Drawing.Size(401, 35);
			this.panel3.TabIndex = 43;
			// 
			// bnZoomMinus
			// 
			this.bnZoomMinus.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnZoomMinus.Enabled = false;
			this.bnZoomMinus.Image = ((System.Drawing.Image)(resources.GetObject("bnZoomMinus.Image")));
			this.bnZoomMinus.Location = new System.Drawing.Point(82, 0);
			this.bnZoomMinus.Name = "bnZoomMinus";
			this.bnZoomMinus.Size = new System.Drawing.Size(36, 32);
			this.bnZoomMinus.TabIndex = 34;
			this.bnZoomMinus.UseVisualStyleBackColor = true;
			this.bnZoomMinus.Click += new System.EventHandler(this.bnZoomMinus_Click);
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(77, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(5, 32);
			this.panel4.TabIndex = 33;
			// 
			// bnZoomPlus
			// 
			this.bnZoomPlus.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnZoomPlus.Image = ((System.Drawing.Image)(resources.GetObject("bnZoomPlus.Image")));
			this.bnZoomPlus.Location = new System.Drawing.Point(41, 0);
			this.bnZoomPlus.Name = "bnZoomPlus";
			this.bnZoomPlus.Size = new System.Drawing.Size(36, 32);
			this.bnZoomPlus.TabIndex = 32;
			this.bnZoomPlus.UseVisualStyleBackColor = true;
			this.bnZoomPlus.Click += new System.EventHandler(this.bnZoomPlus_Click);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(36, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(5, 32);
			this.panel2.TabIndex = 39;
			// 
			// bnPrintDoc
			// 
			this.bnPrintDoc.Dock = System.Windows.Forms.DockStyle.Left;
			this.bnPrintDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnPrintDoc.Image = ((System.Drawing.Image)(resources.GetObject("bnPrintDoc.Image")));
			this.bnPrintDoc.Location = new System.Drawing.Point(0, 0);
			this.bnPrintDoc.Name = "bnPrintDoc";
			this.bnPrintDoc.Size = new System.Drawing.Size(36, 32);
			this.bnPrintDoc.TabIndex = 36;
			this.bnPrintDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bnPrintDoc.UseVisualStyleBackColor = true;
			this.bnPrintDoc.Click += new System.EventHandler(this.bnPrintDoc_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.ppControl);
			this.panel1.Location = new System.Drawing.Point(375, 49);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(401, 463);
			this.panel1.TabIndex = 0;
			// 
			// ppControl
			// 
			this.ppControl.AutoZoom = false;
			this.ppControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ppControl.Document = this.printDocument;
			this.ppControl.Location = new System.Drawing.Point(0, 0);
			this.ppControl.Name = "ppControl";
			this.ppControl.Size = new System.Drawing.Size(399, 461);
			this.ppControl.TabIndex = 45;
			this.ppControl.UseAntiAlias = true;
			this.ppControl.Zoom = 0.4D;
			// 
			// picTopSales
			// 
			this.picTopSales.Image = ((System.Drawing.Image)(resources.GetObject("picTopSales.Image")));
			this.picTopSales.Location = new System.Drawing.Point(330, 121);
			this.picTopSales.Name = "picTopSales";
			this.picTopSales.Size = new System.Drawing.Size(24, 24);
			this.picTopSales.TabIndex = 37;
			this.picTopSales.TabStop = false;
			this.picTopSales.Visible = false;
			// 
			// picVisitCount
			// 
			this.picVisitCount.Image = ((System.Drawing.Image)(resources.GetObject("picVisitCount.Image")));
			this.picVisitCount.Location = new System.Drawing.Point(330, 151);
			this.picVisitCount.Name = "picVisitCount";
			this.picVisitCount.Size = new System.Drawing.Size(24, 24);
			this.picVisitCount.TabIndex = 38;
			this.picVisitCount.TabStop = false;
			this.picVisitCount.Visible = false;
			// 
			// StatisticPrintDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 519);
			this.Controls.Add(this.gbStatistic);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "StatisticPrintDlg";
			this.Text = "#Auswertungen durcken#";
			this.Load += new System.EventHandler(this.ProductReportDlg_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
			this.Controls.SetChildIndex(this.panel3, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.gbStatistic, 0);
			this.Controls.SetChildIndex(this.bnPrint, 0);
			this.gbStatistic.ResumeLayout(false);
			this.gbStatistic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDiff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picChangeMoney)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picTopSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picVisitCount)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
