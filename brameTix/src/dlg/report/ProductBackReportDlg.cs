/*
 * A dialog that fetches the product report for a date range from one company or from the company
 * list, condenses the rows into a printable list and a two-column on-screen summary, and prints
 * them either as paged output or to a receipt printer. The form's Load event calls LoadData, which
 * sets month mode, the picker bounds and the info caption, then runs the first Reload through the
 * company toggle handler. Event handlers adjust mode, captions or filters and run Reload only when
 * given a non-null sender, so LoadData can call them with null to set state without fetching.
 * Reload turns the pickers into a from/to range by granularity, picks the data source, and stores
 * the output of CheckReportData in the data field, which printDocument_PrintPage and BonPrint
 * read. Paging depends on Reload resetting currentPage and maxPage before each print run.
 */
using cashDESKi;
using cashDESKlan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using cashDESKi.QUAVEFEN;
using cashDESKi.device;

namespace brameTix.dlg.report
{
    /// <summary>
    /// Uses header, splitMain, paData, panel3, ppControl, printDocument, bnPrint, maxPage,
    /// currentPage, DataChanged, FreeArea, CASH_DESK_STR and the Print helpers from the base
    /// dialog.
    /// </summary>
    public class ProductBackReportDlg : QUAVEFENReportDialog
    {
        #region "IDE managed Code"
        /// <summary>
        /// Container for designer components such as the tooltip, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTipView;
        private Panel panel8;
        private QUAVEFENHeader headerCompany;
        private Panel panel7;
        private QUAVEFENHeader info;
        /// <summary>
        /// rbCompact and rbAll are read inside CheckReportData to choose between the ten-row
        /// summary and the full list; Reload makes the same fetch for both.
        /// </summary>
        private RadioButton rbAll;
        private RadioButton rbCompact;
        private Label labTo;
        private Label labFrom;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        /// <summary>
        /// Checked means Reload reads only from the company given to the constructor; unchecked
        /// means it reads from the company list, optionally filtered by the employee chosen in
        /// cbEmployee.
        /// </summary>
        private CheckBox bnCompanyOnly;
        /// <summary>
        /// chbDay, chbMonth and chbYear are kept mutually exclusive by their Click handlers and
        /// decide how Reload widens the picked dates.
        /// </summary>
        private CheckBox chbDay;
        private CheckBox chbMonth;
        private CheckBox chbYear;
        /// <summary>
        /// lbDesc and labSData form a two-column summary filled one line at a time by
        /// CheckReportData: captions on the left, whole-number values on the right.
        /// </summary>
        private ListBox lbDesc;
        private Label labSData;
        /// <summary>
        /// Item 0 is a leading non-employee entry; item n maps to the employee at index n - 1 of
        /// the array stored in Tag.
        /// </summary>
        private ComboBox cbEmployee;

        override protected void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; the pickers' maximum dates and the start value are reset in the
        /// constructor, and the bracketed texts are replaced by SetText.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductBackReportDlg));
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
            // ProductBackReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductBackReportDlg";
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
        #endregion

        #region Members
        /// <summary>
        /// Company passed to the constructor; source of company-only report data and of the company
        /// name shown in headerCompany.
        /// </summary>
        private ICompany company;
        /// <summary>
        /// Rows from the last Reload, as returned by CheckReportData; read by paging and BonPrint,
        /// and set to null at the start of each Reload.
        /// </summary>
        private object[] data;
        /// <summary>
        /// Employee chosen in cbEmployee, kept in sync by CheckInfoCaption; null means the
        /// company-list fetch runs without an employee filter.
        /// </summary>
        private IEmployee selectedEmployee;
        protected BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>
        /// Rows per printed page; Reload divides data.Length by it for maxPage and
        /// printDocument_PrintPage uses it to find page breaks.
        /// </summary>
        private readonly Int32 maxLine = 65;

        #endregion


        #region Constructor
        // ****************************************************************************
        /// <summary>		
        /// Constructor
        /// </summary>
        public ProductBackReportDlg(ICompany filiale)
        {
            // A null company is rejected before any control exists, since captions and
            // company-only reports read from it.
            if (filiale == null)
            {
                throw new InvalidArgumentException("company object");
            }
            this.company = filiale;

            // Controls must exist before SetText and the enable checks below touch them.
            this.InitializeComponent();
            this.SetText();

            // Printing is enabled only for users allowed this function id, and the company toggle
            // only for administrators.
            this.bnPrint.Enabled = App.User.IsFunctionAllowed(10101);
            this.bnCompanyOnly.Enabled = App.IsUserAdmin;


            // Both pickers may reach the last millisecond of today, so a range ending today
            // remains selectable whatever the picker's time part.
            DateTime curTime = DateTime.Now;
            DateTime curTime99 = new DateTime(curTime.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 999);
            this.dtFrom.MaxDate = curTime99;
            this.dtTo.MaxDate = curTime99;

            this.dtFrom.Value = DateTime.Now;

        }
        #endregion

        #region Event Handling
        // ****************************************************************************
        /// <summary>		
        /// form load event
        /// </summary>
        private void ProductReportDlg_Load(object sender,
                                            EventArgs e)
        {
        // check function and activate/deactivate the dialog elements      
            if (!App.User.IsFunctionAllowed(10301))
            {
                // if in reporting function / person not allowed
                App.ShowFunctionNotAllowed(10301);
                // Without the reporting function the dialog closes before any data is loaded.
                this.Close();
                return;
            }
            try
            {
                // The wait cursor covers the first fetch; the finally block restores it even if
                // LoadData throws.
                this.Cursor = Cursors.WaitCursor;
                this.LoadData();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills all visible texts from the language manager; header.Description is cleared here
        /// and later filled by the day, month or year handler.
        /// </summary>
        public void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 35);

            header.Caption = LanMgr.Text(LanMgr.Section.Label, 172);
            header.Description = "";

            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

            // Clears any earlier tooltips before assigning them anew, so repeated calls stay
            // consistent.
            toolTipView.RemoveAll();
            toolTipView.SetToolTip(this.chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
            toolTipView.SetToolTip(this.chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
            toolTipView.SetToolTip(this.chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
            toolTipView.SetToolTip(this.bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));

            labFrom.Text = LanMgr.Text(LanMgr.Section.Label, 153);
            labTo.Text = LanMgr.Text(LanMgr.Section.Label, 154);

            rbCompact.Text = LanMgr.Text(LanMgr.Section.Label, 163);
            rbAll.Text = LanMgr.Text(LanMgr.Section.Label, 156);
        }

        /// <summary>
        /// Each granularity handler forces its own button checked and the other two unchecked,
        /// because a button-style CheckBox would otherwise toggle on its own; it also shows the
        /// granularity name in the header and switches the picker format, Long here, month-year or
        /// year in the others.
        /// </summary>
        private void chbDay_Click(object sender, EventArgs e)
        {
            this.DataChanged = true;
            this.chbDay.Checked = true;
            this.chbMonth.Checked = false;
            this.chbYear.Checked = false;
            this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 57);

            dtFrom.Format = DateTimePickerFormat.Long;
            dtTo.Format = DateTimePickerFormat.Long;

            // LoadData calls this with a null sender to set the mode without fetching; a user
            // click passes the control and reloads at once.
            if (sender != null) this.Reload();
        }

        private void chbMonth_Click(object sender, EventArgs e)
        {
            this.DataChanged = true;
            this.chbDay.Checked = false;
            this.chbMonth.Checked = true;
            this.chbYear.Checked = false;
            this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 58);

            // Only the display changes; the stored Value keeps its day, and Reload widens the
            // range to whole months.
            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "MMMM yyyy";
            dtTo.Format = DateTimePickerFormat.Custom;
            dtTo.CustomFormat = "MMMM yyyy";

            if (sender != null) this.Reload();
        }

        private void chbYear_Click(object sender, EventArgs e)
        {
            this.DataChanged = true;
            this.chbDay.Checked = false;
            this.chbMonth.Checked = false;
            this.chbYear.Checked = true;
            this.header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 59);

            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "yyyy";
            dtTo.Format = DateTimePickerFormat.Custom;
            dtTo.CustomFormat = "yyyy";

            if (sender != null) this.Reload();
        }

        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;

            // Keeps the end picker from being set earlier than the start.
            this.dtTo.MinDate = dtFrom.Value;

            if (sender != null) this.Reload();
        }
        
        private void dtTo_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;

            if (sender != null) this.Reload();
        }

        /// <summary>
        /// Switching the pair raises CheckedChanged on both buttons, so the info caption is set
        /// only by the one becoming checked while each of them runs Reload.
        /// </summary>
        private void rbCompact_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCompact.Checked) CheckInfo();

            if (sender != null) this.Reload();
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAll.Checked) CheckInfo();

            if (sender != null) this.Reload();
        }
        
        /// <summary>
        /// When raised by a user click the CheckBox has already toggled, so LoadEmployee and
        /// CheckInfoCaption see the new state; LoadData calls this directly with the control as
        /// sender, so the first Reload happens here with the designer's checked state.
        /// </summary>
        private void bnCompanyOnly_Click(object sender, EventArgs e)
        {
            this.LoadEmployee();            
            this.CheckInfoCaption();

            if (sender != null) this.Reload();
        }

        /// <summary>
        /// Also raised when LoadEmployee sets SelectedIndex to 0, giving a reload there before
        /// bnCompanyOnly_Click runs its own.
        /// </summary>
        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CheckInfoCaption();

            if (sender != null) this.Reload();
        }
        /// <summary>
        /// Opens the compiled help file at a fixed topic id passed as a string.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "400");
        }
        #endregion

        #region I_Dialog
        /// <summary>
        /// Order matters: month mode, the end picker's lower bound, the info caption, then the
        /// company toggle, the only call with a sender and so the one that runs Reload.
        /// </summary>
        public void LoadData()
        {
            this.chbMonth_Click(null, null);
            dtFrom_ValueChanged(null, null);
            CheckInfo();
            this.bnCompanyOnly_Click(bnCompanyOnly, null);
        }

        public override void Reload()
        {
            // Old rows and the summary are cleared before fetching; CheckReportData refills the
            // summary.
            this.data = null;
            labSData.Text = "";
            lbDesc.Items.Clear();

        // set the dates to process
            DateTime from, to;

            // Day range: start of the from day through the last millisecond of the to day, so both
            // whole days are included.
            from = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, this.dtFrom.Value.Day, 0, 0, 0, 0);
            to = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, this.dtTo.Value.Day, 23, 59, 59, 999);
            // The day branch keeps the range above, while the month and year branches rebuild it;
            // only one button is checked, so only one branch sets the description.
            if (this.chbDay.Checked)
            {
                // A single day shows one date in the company header, otherwise a from - to text
                // built from the pickers' displayed text.
                if ((to.Year == from.Year) && (to.DayOfYear == from.DayOfYear))
                {
                    headerCompany.Description = this.dtFrom.Text;
                }
                else
                {
                    headerCompany.Description = this.dtFrom.Text + " - " + this.dtTo.Text;
                }
            }

            // Example: any day of month 3 to any day of month 5 gives day 1 of month 3 at 00:00
            // through day 31 of month 5 at 23:59:59.999; DaysInMonth supplies 28 to 31 as needed.
            if (this.chbMonth.Checked)
            {
                // first day in month
                from = new DateTime(this.dtFrom.Value.Year, this.dtFrom.Value.Month, 1, 0, 0, 0, 0);
                // last day in month
                to = new DateTime(this.dtTo.Value.Year, this.dtTo.Value.Month, DateTime.DaysInMonth(this.dtTo.Value.Year, this.dtTo.Value.Month), 23, 59, 59, 999);
                if ((to.Year == from.Year) && (to.Month == from.Month))
                {
                    headerCompany.Description = this.dtFrom.Text;
                }
                else
                {
                    headerCompany.Description = this.dtFrom.Text + " - " + this.dtTo.Text;
                }

            }
            else if (this.chbYear.Checked)
            {
                // first day in year
                from = new DateTime(this.dtFrom.Value.Year, 1, 1, 0, 0, 0, 0);
                // last day in year
                to = new DateTime(this.dtTo.Value.Year, 12, DateTime.DaysInMonth(this.dtTo.Value.Year, 12), 23, 59, 59, 999);

                // Year mode spans 1 January of the from year to 31 December of the to year; a
                // single year shows one label.
                if (to.Year == from.Year)
                {
                    headerCompany.Description = this.dtFrom.Text;
                }
                else
                {
                    headerCompany.Description = this.dtFrom.Text + " - " + this.dtTo.Text;
                }
            }


            // Both branches make identical fetches, since scope only matters inside
            // CheckReportData; without company-only the selected employee's Dbid filters the list
            // query only when a real employee, index above 0, is chosen, otherwise null requests
            // all.
            if (rbCompact.Checked)
            {
                if (this.bnCompanyOnly.Checked)
                {
                    this.data = CheckReportData((object[])this.company.GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, null));
                }
                else
                {
                    // gab es schon einen Datensatz selektiert, keine Anmeldung(Zuweisung) hoffentlich vorhanden)
                    if (this.selectedEmployee != null && this.cbEmployee.SelectedIndex > 0)
                    {
                        this.data = CheckReportData((object[])this.App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, this.selectedEmployee.Dbid));
                    }
                    else
                    {
                        this.data = CheckReportData((object[])this.App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, null));
                    }
                }
            }
            else
            {
                if (this.bnCompanyOnly.Checked)
                {
                    this.data = CheckReportData((object[])this.company.GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, null));
                }
                else
                {
                    // gab es schon einen Datensatz selektiert, keine Anmeldung(Zuweisung) hoffentlich vorhanden)
                    if (this.selectedEmployee != null && this.cbEmployee.SelectedIndex > 0)
                    {
                        this.data = CheckReportData((object[])this.App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, this.selectedEmployee.Dbid));
                    }
                    else
                    {
                        this.data = CheckReportData((object[])this.App.GetObjectMgr().GetCompanyList().GetReportData(ReportObj.REPORT_TYPE.PRODUCT_BACK, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, from, to, null));
                    }
                }
            }
            // Example: 70 rows give ceil(70 / 65) = 2 pages; CheckReportData always returns at
            // least three rows, so at least one page results.
            this.maxPage = (Int32)Math.Ceiling(((Double)this.data.Length) / this.maxLine);
            if (this.maxPage <= 0)
            {
                this.maxPage = 1;
            }
            // Restarts paging so the next print run begins at page 1.
            this.ppControl.Columns = this.maxPage;
            this.currentPage = 1;
            base.Reload();
        }

        /// <summary>
        /// Sends the same rows to a receipt printer: header caption, the chosen scope text and a
        /// blank line as info lines, then every row with its value as a whole number.
        /// </summary>
        public override void BonPrint(CashDESKPrinter bonPrinter)
        {
            List<string> infoList = new List<string>();

            infoList.Add(this.header.Caption);
            if (rbCompact.Checked)
            {
                infoList.Add(this.rbCompact.Text);
            }
            else
            {
                infoList.Add(this.rbAll.Text);
            }
            infoList.Add("");

        // print reportheader
            bonPrinter.PrintReportHeader(infoList.ToArray(), this.headerCompany.Caption, this.header.Description, this.headerCompany.Description, CASH_DESK_STR);

            for (Int32 i = 0; i < this.data.Length; i++)
            {
                ReportObj t = (ReportObj)this.data[i];
                bonPrinter.PrintReportItem(t.IDNo, t.Caption, Convert.ToInt32(t.Value).ToString(), t.Flag);
            }
        }
        #endregion

        #region PageHandling
        // ****************************************************************************
        /// <summary>		
        /// print a new page
        /// </summary>
        private void printDocument_PrintPage(object sender,
                                            PrintPageEventArgs e)
        {

            // Prints one page per call, starting at row (currentPage - 1) * maxLine and stopping
            // at the next multiple of maxLine while pages remain.
            Graphics gr = e.Graphics;

            // set the base free area regarding the printer margins
            base.FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            Brush br = new SolidBrush(this.ForeColor);
            Pen pen = new Pen(br, 2);
            // print the heading
            base.PrintHeader(gr, br, this.header.Image,
                                String.Format("{0}. {1}", this.header.Caption, this.headerCompany.Caption),
                                String.Format("{0}, {1}", this.header.Description, this.headerCompany.Description));
            // line
            base.PrintLine(true, gr, pen);

            // print the resolution class line
            base.PrintLine(false, gr, pen);

            // set the free area for the data lines
            base.FreeArea = new Rectangle(base.FreeArea.Left + header.Image.Width + 20,
                                            base.FreeArea.Top + 20,
                                            base.FreeArea.Width - header.Image.Width - 20,
                                            base.FreeArea.Height - 20);

            // Example with 70 rows: page 1 prints indices 0 to 64 and breaks at i = 64 with
            // HasMorePages set; page 2 starts at 65 and runs to 69. On the last page no break is
            // taken, so the loop just ends.
            for (Int32 i = (currentPage - 1) * maxLine; i < this.data.Length; i++)
            {
                ReportObj t = (ReportObj)this.data[i];
                base.PrintItem(gr, br, pen, t.IDNo, t.Caption, Convert.ToInt32(t.Value).ToString(), t.Flag);
                if ((i + 1) % maxLine == 0)
                {
                    if (currentPage < maxPage)
                    {
                        e.HasMorePages = true;
                        break;
                    }
                }
            }
            // Advanced after every page so the next PrintPage call continues where this one
            // stopped; Reload resets it.
            currentPage += 1;
            // Pen and brush are created per page and released here.
            pen.Dispose();
            br.Dispose();
        }
        #endregion

        #region Help Functions

        /// <summary>
        /// Turns raw report rows into the row list and fills the side summary; rows whose caption
        /// equals label 53 text are merged into one row: the first such object is itself modified,
        /// later values are added to it, and its caption becomes label 162 text.
        /// </summary>
        object[] CheckReportData(object[] dataArray)
        {
            this.lbDesc.Items.Clear();
            this.labSData.Text = "";
            
            List<ReportObj> tempList = new List<ReportObj>();
            ReportObj rest = null;
            // A null input skips to the trailing rows, giving two blank rows and a zero-valued
            // summary row.
            if (dataArray != null)
            {
        // process the report entries
                if (this.rbAll.Checked)
                {
                    // All mode keeps every other row in input order; the side summary shows only
                    // those at input index below 10, so a merged row among the first ten leaves
                    // fewer than ten summary lines.
                    for (Int32 i = 0; i < dataArray.Length; i++)
                    {
                        ReportObj t = (ReportObj)dataArray[i];

            // if name "Rest"
                        if (t.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
                        {
                            if (rest == null)
                            {
                                rest = t;
                            }    
                            else
                            {
                                rest.Value += t.Value;
                            }
                            rest.Caption = LanMgr.Text(LanMgr.Section.Label, 162);                                                        
                        }
                        else
                        {
                            tempList.Add(t);
                            if (i < 10)
                            {
                                this.lbDesc.Items.Add(tempList[tempList.Count - 1].Caption);
                                this.labSData.Text += Convert.ToInt32(tempList[tempList.Count - 1].Value).ToString() + "\n";

                            }
                        }
                    }
                    // Ends the listed part with an ellipsis line when more than ten rows were
                    // kept, else with an empty line, keeping both columns aligned.
                    if (tempList.Count > 10)
                    {
                        this.lbDesc.Items.Add("...");
                        this.labSData.Text += "...\n";
                    }
                    else
                    {
                        this.lbDesc.Items.Add("");
                        this.labSData.Text += "\n";
                    }
                }
                else
                {
                    // Compact mode walks backwards from the last row and keeps at most ten rows,
                    // so the result holds the ten rows nearest the end in reverse order; rows
                    // beyond those are dropped, yet every matching row is still merged. Example:
                    // regular rows at indices 1 to 15 and a matching row at 0 keep indices 15 down
                    // to 6 and return 10 + 3 rows.
                    for (Int32 i = dataArray.Length - 1; i >= 0; i--)
                    {
                        ReportObj t = (ReportObj)dataArray[i];

                    // if name "Rest"
                        if (t.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 53)))
                        {
                            if (rest == null)
                            {
                                rest = t;
                            }    
                            else
                            {
                                rest.Value += t.Value;
                            }
                            rest.Caption = LanMgr.Text(LanMgr.Section.Label, 162); 
                        }
                        else if ( tempList.Count < 10 )
                        {
                            tempList.Add(t);
                            this.lbDesc.Items.Add(tempList[tempList.Count - 1].Caption);
                            this.labSData.Text += Convert.ToInt32(tempList[tempList.Count - 1].Value).ToString() + "\n";
                        }
                    }
                    if (tempList.Count > 10)
                    {
                        this.lbDesc.Items.Add("...");
                        this.labSData.Text += "...\n";
                        tempList.Add(new ReportObj("", "...", 0, 0));
                    }
                    else
                    {
                        this.lbDesc.Items.Add("");
                        this.labSData.Text += "\n";
                    }
                }
            }
            // Two blank rows separate the list from the summary row that closes every result.
            tempList.Add(new ReportObj());
            tempList.Add(new ReportObj());

            if (rest != null)
            {
                tempList.Add(rest);
                this.lbDesc.Items.Add(rest.Caption);
                this.labSData.Text += ((int)rest.Value).ToString() + "\n";
            }
            else
            {
                // With no merged row, a zero-valued one flagged FLAG_CAPTION_FONT | FLAG_U2 is
                // added so the summary row is always present.
                rest = new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 162), 0, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2);
                tempList.Add(rest);
                this.lbDesc.Items.Add(rest.Caption);
                this.labSData.Text += ((int)rest.Value).ToString() + "\n";
            }
            
            return tempList.ToArray();
        }

        /// <summary>
        /// Fills cbEmployee only when company-only is off: a leading label 123 entry, then each
        /// employee's name, with the employee array kept in Tag for CheckInfoCaption; with
        /// company-only on the list is just emptied.
        /// </summary>
        private void LoadEmployee()
        {
            this.cbEmployee.Items.Clear();
            if (this.bnCompanyOnly.Checked == false)
            {
                try
                {
                    this.cbEmployee.Items.Add(LanMgr.Text(LanMgr.Section.Label, 123));

                // load employees
                    IEmployeeList employeeList = this.App.GetObjectMgr().GetEmployeeList();
                    // The order returned for this application's GUID fixes the index mapping used
                    // by CheckInfoCaption.
                    IDBO[] employees = employeeList.GetAllClientsObj(this.App.GUID);

                    for (Int32 i = 0; i < employees.Length; i++)
                    {
                        IEmployee employee = (IEmployee)employees[i];
                        this.cbEmployee.Items.Add(employee.GetPerson().NameBeginLast);
                    }
                    this.cbEmployee.Tag = employees;
                    this.cbEmployee.SelectedIndex = 0;
                    this.cbEmployee.Update();
                }
                catch (CashDeskException cdEx)
                {
                    LogMgr.Error(cdEx.Message);
                    MessageBox.Show(cdEx.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Marks the data as changed and sets the info caption to match whichever scope button is
        /// checked.
        /// </summary>
        void CheckInfo()
        {
            this.DataChanged = true;
            if (rbCompact.Checked)
            {
                this.info.Caption = LanMgr.Text(LanMgr.Section.HeaderD, 58);
            }
            else
            {
                this.info.Caption = LanMgr.Text(LanMgr.Section.HeaderD, 59);
            }
        }
        /// <summary>
        /// Derives selectedEmployee from cbEmployee, where index n maps to Tag[n - 1] and index 0
        /// or -1 means none, then builds the company header as an optional first-name prefix plus
        /// either the company name or label 161 text, swaps the toggle's tooltip between those two
        /// texts, and enables cbEmployee only when company-only is off.
        /// </summary>
        void CheckInfoCaption()
        {
            this.selectedEmployee = null;
            if (this.cbEmployee.SelectedIndex > 0)
            {
                IDBO[] employees = (IDBO[])this.cbEmployee.Tag;
                this.selectedEmployee = (IEmployee)employees[this.cbEmployee.SelectedIndex - 1];
            }
            String name = this.selectedEmployee == null ? "" : this.selectedEmployee.GetPerson().NameBeginFirst + ", ";

            if (bnCompanyOnly.Checked)
            {
                this.headerCompany.Caption = name + this.company.GetPerson().Company;
                this.toolTipView.SetToolTip(this.bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
                this.cbEmployee.Enabled = false;
            }
            else
            {
                this.headerCompany.Caption = name + LanMgr.Text(LanMgr.Section.Label, 161);
        	this.toolTipView.SetToolTip(this.bnCompanyOnly, company.GetPerson().Company);
                this.cbEmployee.Enabled = true;
            }
        }
        #endregion
    }
}
