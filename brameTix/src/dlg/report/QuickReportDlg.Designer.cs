namespace brameTix.dlg.report
{
    partial class QuickReportDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickReportDlg));
            this.chbDay = new System.Windows.Forms.CheckBox();
            this.chbMonth = new System.Windows.Forms.CheckBox();
            this.chbYear = new System.Windows.Forms.CheckBox();
            this.info = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.labFrom = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.labSData = new System.Windows.Forms.Label();
            this.lbDesc = new System.Windows.Forms.ListBox();
            this.headerCompany = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnCompanyOnly = new System.Windows.Forms.CheckBox();
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.chbChangeMoney = new System.Windows.Forms.CheckBox();
            this.chbCustomer = new System.Windows.Forms.CheckBox();
            this.chbProducts = new System.Windows.Forms.CheckBox();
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
            this.splitMain.SplitterDistance = 311;
            // 
            // paData
            // 
            this.paData.Controls.Add(this.chbProducts);
            this.paData.Controls.Add(this.chbCustomer);
            this.paData.Controls.Add(this.chbChangeMoney);
            this.paData.Controls.Add(this.panel8);
            this.paData.Controls.Add(this.panel7);
            this.paData.Controls.Add(this.info);
            this.paData.Controls.Add(this.labFrom);
            this.paData.Controls.Add(this.dtFrom);
            this.paData.Size = new System.Drawing.Size(311, 467);
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(459, 35);
            // 
            // ppControl
            // 
            this.ppControl.Size = new System.Drawing.Size(457, 465);
            // 
            // printDocument
            // 
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // bnReload
            // 
            this.bnReload.Visible = false;
            // 
            // chbDay
            // 
            this.chbDay.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbDay.Checked = true;
            this.chbDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDay.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbDay.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbDay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbDay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbDay.Location = new System.Drawing.Point(38, 0);
            this.chbDay.Name = "chbDay";
            this.chbDay.Size = new System.Drawing.Size(32, 32);
            this.chbDay.TabIndex = 21;
            this.chbDay.Text = "#T#";
            this.chbDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbDay.UseVisualStyleBackColor = true;
            this.chbDay.Click += new System.EventHandler(this.chbDay_Click);
            // 
            // chbMonth
            // 
            this.chbMonth.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMonth.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbMonth.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbMonth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbMonth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbMonth.Location = new System.Drawing.Point(76, 0);
            this.chbMonth.Name = "chbMonth";
            this.chbMonth.Size = new System.Drawing.Size(32, 32);
            this.chbMonth.TabIndex = 20;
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
            this.chbYear.TabIndex = 19;
            this.chbYear.Text = "#J#";
            this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbYear.UseVisualStyleBackColor = true;
            this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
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
            this.info.TabIndex = 41;
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(3, 3);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(101, 20);
            this.labFrom.TabIndex = 36;
            this.labFrom.Text = "#von#";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "MMMM yyyy";
            this.dtFrom.Location = new System.Drawing.Point(110, 3);
            this.dtFrom.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtFrom.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(195, 20);
            this.dtFrom.TabIndex = 34;
            this.dtFrom.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtFrom.ValueChanged += new System.EventHandler(this.dtFrom_ValueChanged);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(6, 204);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(299, 1);
            this.panel7.TabIndex = 42;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.statistic);
            this.panel8.Controls.Add(this.labSData);
            this.panel8.Controls.Add(this.lbDesc);
            this.panel8.Controls.Add(this.headerCompany);
            this.panel8.Location = new System.Drawing.Point(6, 211);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(299, 237);
            this.panel8.TabIndex = 43;
            // 
            // statistic
            // 
            this.statistic.BackColor = System.Drawing.Color.White;
            this.statistic.BackGradientColor = System.Drawing.Color.Silver;
            this.statistic.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.statistic.DefaultValue = 0F;
            this.statistic.DefaultValueCaption = "Vortag";
            this.statistic.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentBiggerColor = System.Drawing.Color.Maroon;
            this.statistic.DifferentCaption = "";
            this.statistic.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentSmallerColor = System.Drawing.Color.Green;
            this.statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.Location = new System.Drawing.Point(3, 110);
            this.statistic.Max = 200F;
            this.statistic.MaxCaption = "max";
            this.statistic.MaxColor = System.Drawing.Color.White;
            this.statistic.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.MaxRectHeight = 35;
            this.statistic.Name = "statistic";
            this.statistic.OffsetToProgressBar = 5;
            this.statistic.Postfix = "€";
            this.statistic.Size = new System.Drawing.Size(293, 141);
            this.statistic.TabIndex = 46;
            this.statistic.Total = 0F;
            this.statistic.TotalCaption = "Gesamt";
            this.statistic.TotalColor = System.Drawing.Color.DimGray;
            this.statistic.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.UseDifferent = false;
            this.statistic.Value = 100F;
            this.statistic.ValueCaption = "Neue Filiale";
            this.statistic.ValueColor = System.Drawing.Color.RoyalBlue;
            this.statistic.ValutaValues = true;
            this.statistic.Visible = false;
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
            this.labSData.TabIndex = 37;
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
            this.lbDesc.TabIndex = 48;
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
            this.bnCompanyOnly.TabIndex = 44;
            this.bnCompanyOnly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bnCompanyOnly.UseVisualStyleBackColor = true;
            this.bnCompanyOnly.Click += new System.EventHandler(this.bnCompanyOnly_Click);
            // 
            // chbChangeMoney
            // 
            this.chbChangeMoney.AutoSize = true;
            this.chbChangeMoney.Checked = true;
            this.chbChangeMoney.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbChangeMoney.Location = new System.Drawing.Point(110, 78);
            this.chbChangeMoney.Name = "chbChangeMoney";
            this.chbChangeMoney.Size = new System.Drawing.Size(102, 17);
            this.chbChangeMoney.TabIndex = 44;
            this.chbChangeMoney.Text = "#Wechselgeld#";
            this.chbChangeMoney.UseVisualStyleBackColor = true;
            this.chbChangeMoney.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbCustomer
            // 
            this.chbCustomer.AutoSize = true;
            this.chbCustomer.Checked = true;
            this.chbCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCustomer.Location = new System.Drawing.Point(110, 101);
            this.chbCustomer.Name = "chbCustomer";
            this.chbCustomer.Size = new System.Drawing.Size(77, 17);
            this.chbCustomer.TabIndex = 45;
            this.chbCustomer.Text = "#Kunden#";
            this.chbCustomer.UseVisualStyleBackColor = true;
            this.chbCustomer.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbProducts
            // 
            this.chbProducts.AutoSize = true;
            this.chbProducts.Checked = true;
            this.chbProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbProducts.Location = new System.Drawing.Point(110, 124);
            this.chbProducts.Name = "chbProducts";
            this.chbProducts.Size = new System.Drawing.Size(131, 17);
            this.chbProducts.TabIndex = 0;
            this.chbProducts.Text = "#verkaufte Produkte#";
            this.chbProducts.UseVisualStyleBackColor = true;
            this.chbProducts.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // QuickReportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickReportDlg";
            this.Text = "#Umsatzbericht#";
            this.Load += new System.EventHandler(this.QuickDlg_Load);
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

        private System.Windows.Forms.CheckBox chbDay;
        private System.Windows.Forms.CheckBox chbMonth;
        private System.Windows.Forms.CheckBox chbYear;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader info;
        private System.Windows.Forms.Label labFrom;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labSData;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCompany;
        private System.Windows.Forms.CheckBox bnCompanyOnly;
        private System.Windows.Forms.ToolTip toolTipView;
        private System.Windows.Forms.CheckBox chbProducts;
        private System.Windows.Forms.CheckBox chbCustomer;
        private System.Windows.Forms.CheckBox chbChangeMoney;
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        private System.Windows.Forms.ListBox lbDesc;
    }
}
