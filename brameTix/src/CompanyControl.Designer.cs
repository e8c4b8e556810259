namespace brameTix
{
    partial class CompanyControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyControl));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmCompanyListPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.splitMain1 = new System.Windows.Forms.SplitContainer();
            this.splitMain2 = new System.Windows.Forms.SplitContainer();
            this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.bnConfiguration = new System.Windows.Forms.Button();
            this.fpaFavorite = new System.Windows.Forms.FlowLayoutPanel();
            this.bnJanitor = new System.Windows.Forms.Button();
            this.bnClosure = new System.Windows.Forms.Button();
            this.bnSaleReport = new System.Windows.Forms.Button();
            this.bnInvoices = new System.Windows.Forms.Button();
            this.bnOrders = new System.Windows.Forms.Button();
            this.bnTablePlan = new System.Windows.Forms.Button();
            this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chbProduct = new System.Windows.Forms.CheckBox();
            this.chbSales = new System.Windows.Forms.CheckBox();
            this.chbCustomer = new System.Windows.Forms.CheckBox();
            this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.chbDay = new System.Windows.Forms.CheckBox();
            this.chbMonth = new System.Windows.Forms.CheckBox();
            this.chbYear = new System.Windows.Forms.CheckBox();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.labEmail = new System.Windows.Forms.Label();
            this.labFaxIcon = new System.Windows.Forms.Label();
            this.labFonIcon = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labFon = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labCountry = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labStreet2 = new System.Windows.Forms.Label();
            this.labStreet = new System.Windows.Forms.Label();
            this.headerAddress = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labDescription = new System.Windows.Forms.Label();
            this.tlTopStatistic = new System.Windows.Forms.TableLayoutPanel();
            this.headerProduct = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerSales = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerCustomer = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerCalendar = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.bnArchive = new System.Windows.Forms.Button();
            this.toolBar.SuspendLayout();
            this.splitMain1.Panel1.SuspendLayout();
            this.splitMain1.Panel2.SuspendLayout();
            this.splitMain1.SuspendLayout();
            this.splitMain2.Panel1.SuspendLayout();
            this.splitMain2.Panel2.SuspendLayout();
            this.splitMain2.SuspendLayout();
            this.gbFavorite.SuspendLayout();
            this.fpaFavorite.SuspendLayout();
            this.gbStatistic.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.tbbSeparator});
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
            this.tbmCompanyListPrint});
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
            this.tbmStatisticPrint.Text = "#Auswertungen durcken#";
            this.tbmStatisticPrint.Click += new System.EventHandler(this.statisticPrint_Click);
            // 
            // tbmCompanyListPrint
            // 
            this.tbmCompanyListPrint.Name = "tbmCompanyListPrint";
            this.tbmCompanyListPrint.Size = new System.Drawing.Size(211, 22);
            this.tbmCompanyListPrint.Text = "#Filialliste drucken#";
            this.tbmCompanyListPrint.Click += new System.EventHandler(this.companyListPrint_Click);
            // 
            // tbbSeparator
            // 
            this.tbbSeparator.Name = "tbbSeparator";
            this.tbbSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // splitMain1
            // 
            this.splitMain1.BackColor = System.Drawing.Color.White;
            this.splitMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain1.IsSplitterFixed = true;
            this.splitMain1.Location = new System.Drawing.Point(0, 31);
            this.splitMain1.Name = "splitMain1";
            this.splitMain1.Panel1.Controls.Add(this.splitMain2);
            this.splitMain1.Panel2.Controls.Add(this.gbInfo);
            this.splitMain1.Size = new System.Drawing.Size(740, 509);
            this.splitMain1.SplitterDistance = 361;
            this.splitMain1.TabIndex = 15;
            // 
            // splitMain2
            // 
            this.splitMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain2.Location = new System.Drawing.Point(0, 0);
            this.splitMain2.Name = "splitMain2";
            this.splitMain2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain2.Panel1.Controls.Add(this.gbFavorite);
            this.splitMain2.Panel2.Controls.Add(this.gbStatistic);
            this.splitMain2.Size = new System.Drawing.Size(361, 509);
            this.splitMain2.SplitterDistance = 269;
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
            this.gbFavorite.Controls.Add(this.bnConfiguration);
            this.gbFavorite.Controls.Add(this.fpaFavorite);
            this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbFavorite.HeaderHeight = 28;
            this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
            this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbFavorite.HeaderText = "#Schnellzugriff#";
            this.gbFavorite.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbFavorite.Location = new System.Drawing.Point(0, 0);
            this.gbFavorite.Name = "gbFavorite";
            this.gbFavorite.Padding = new System.Windows.Forms.Padding(1, 28, 1, 1);
            this.gbFavorite.PaintHeader = true;
            this.gbFavorite.RoundCorners = 3;
            this.gbFavorite.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbFavorite.ShadowControl = false;
            this.gbFavorite.ShadowThickness = 3;
            this.gbFavorite.Size = new System.Drawing.Size(361, 269);
            this.gbFavorite.TabIndex = 6;
            this.gbFavorite.XHeaderOffset = 20;
            this.gbFavorite.XOffsetToHeader = 0;
            this.gbFavorite.YOffsetToHeader = 10;
            this.gbFavorite.Resize += new System.EventHandler(this.gbFavorite_Resize);
            // 
            // bnConfiguration
            // 
            this.bnConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.bnConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("bnConfiguration.Image")));
            this.bnConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnConfiguration.Location = new System.Drawing.Point(235, 0);
            this.bnConfiguration.Name = "bnConfiguration";
            this.bnConfiguration.Size = new System.Drawing.Size(126, 28);
            this.bnConfiguration.TabIndex = 5;
            this.bnConfiguration.Text = "#Konfiguration#";
            this.bnConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnConfiguration.UseVisualStyleBackColor = false;
            this.bnConfiguration.Visible = false;
            this.bnConfiguration.Click += new System.EventHandler(this.bnConfiguration_Click);
            // 
            // fpaFavorite
            // 
            this.fpaFavorite.AutoScroll = true;
            this.fpaFavorite.AutoSize = true;
            this.fpaFavorite.BackColor = System.Drawing.SystemColors.Control;
            this.fpaFavorite.Controls.Add(this.bnJanitor);
            this.fpaFavorite.Controls.Add(this.bnClosure);
            this.fpaFavorite.Controls.Add(this.bnArchive);
            this.fpaFavorite.Controls.Add(this.bnSaleReport);
            this.fpaFavorite.Controls.Add(this.bnInvoices);
            this.fpaFavorite.Controls.Add(this.bnOrders);
            this.fpaFavorite.Controls.Add(this.bnTablePlan);
            this.fpaFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpaFavorite.Location = new System.Drawing.Point(1, 28);
            this.fpaFavorite.Name = "fpaFavorite";
            this.fpaFavorite.Size = new System.Drawing.Size(359, 240);
            this.fpaFavorite.TabIndex = 4;
            // 
            // bnJanitor
            // 
            this.bnJanitor.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnJanitor.FlatAppearance.BorderSize = 0;
            this.bnJanitor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnJanitor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnJanitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnJanitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnJanitor.Image = ((System.Drawing.Image)(resources.GetObject("bnJanitor.Image")));
            this.bnJanitor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnJanitor.Location = new System.Drawing.Point(3, 3);
            this.bnJanitor.Name = "bnJanitor";
            this.bnJanitor.Size = new System.Drawing.Size(106, 72);
            this.bnJanitor.TabIndex = 1;
            this.bnJanitor.Text = "#Hausmeister#";
            this.bnJanitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnJanitor.UseVisualStyleBackColor = true;
            this.bnJanitor.Click += new System.EventHandler(this.bnJanitor_Click);
            // 
            // bnClosure
            // 
            this.bnClosure.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnClosure.FlatAppearance.BorderSize = 0;
            this.bnClosure.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnClosure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnClosure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnClosure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnClosure.Image = ((System.Drawing.Image)(resources.GetObject("bnClosure.Image")));
            this.bnClosure.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnClosure.Location = new System.Drawing.Point(115, 3);
            this.bnClosure.Name = "bnClosure";
            this.bnClosure.Size = new System.Drawing.Size(108, 72);
            this.bnClosure.TabIndex = 3;
            this.bnClosure.Text = "#Abschluss#";
            this.bnClosure.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnClosure.UseVisualStyleBackColor = true;
            this.bnClosure.Click += new System.EventHandler(this.bnClosure_Click);
            // 
            // bnSaleReport
            // 
            this.bnSaleReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnSaleReport.FlatAppearance.BorderSize = 0;
            this.bnSaleReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnSaleReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnSaleReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSaleReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSaleReport.Image = ((System.Drawing.Image)(resources.GetObject("bnSaleReport.Image")));
            this.bnSaleReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnSaleReport.Location = new System.Drawing.Point(3, 81);
            this.bnSaleReport.Name = "bnSaleReport";
            this.bnSaleReport.Size = new System.Drawing.Size(107, 72);
            this.bnSaleReport.TabIndex = 2;
            this.bnSaleReport.Text = "#Umsatzbericht#";
            this.bnSaleReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnSaleReport.UseVisualStyleBackColor = true;
            this.bnSaleReport.Click += new System.EventHandler(this.bnSaleReport_Click);
            // 
            // bnInvoices
            // 
            this.bnInvoices.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnInvoices.FlatAppearance.BorderSize = 0;
            this.bnInvoices.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnInvoices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnInvoices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnInvoices.Image = ((System.Drawing.Image)(resources.GetObject("bnInvoices.Image")));
            this.bnInvoices.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnInvoices.Location = new System.Drawing.Point(116, 81);
            this.bnInvoices.Name = "bnInvoices";
            this.bnInvoices.Size = new System.Drawing.Size(107, 72);
            this.bnInvoices.TabIndex = 4;
            this.bnInvoices.Text = "#Rechnungen#";
            this.bnInvoices.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnInvoices.UseVisualStyleBackColor = true;
            this.bnInvoices.Click += new System.EventHandler(this.bnInvoices_Click);
            // 
            // bnOrders
            // 
            this.bnOrders.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnOrders.FlatAppearance.BorderSize = 0;
            this.bnOrders.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnOrders.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnOrders.Image = ((System.Drawing.Image)(resources.GetObject("bnOrders.Image")));
            this.bnOrders.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnOrders.Location = new System.Drawing.Point(229, 81);
            this.bnOrders.Name = "bnOrders";
            this.bnOrders.Size = new System.Drawing.Size(107, 72);
            this.bnOrders.TabIndex = 5;
            this.bnOrders.Text = "#Rechnungen#";
            this.bnOrders.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnOrders.UseVisualStyleBackColor = true;
            this.bnOrders.Click += new System.EventHandler(this.bnOrders_Click);
            // 
            // bnTablePlan
            // 
            this.bnTablePlan.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnTablePlan.FlatAppearance.BorderSize = 0;
            this.bnTablePlan.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnTablePlan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnTablePlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnTablePlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTablePlan.Image = ((System.Drawing.Image)(resources.GetObject("bnTablePlan.Image")));
            this.bnTablePlan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnTablePlan.Location = new System.Drawing.Point(3, 159);
            this.bnTablePlan.Name = "bnTablePlan";
            this.bnTablePlan.Size = new System.Drawing.Size(107, 72);
            this.bnTablePlan.TabIndex = 6;
            this.bnTablePlan.Text = "#Tischplan#";
            this.bnTablePlan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnTablePlan.UseVisualStyleBackColor = true;
            this.bnTablePlan.Click += new System.EventHandler(this.bnTablePlan_Click);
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
            this.gbStatistic.Size = new System.Drawing.Size(361, 236);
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
            this.tableLayoutPanel5.Controls.Add(this.chbCustomer, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.headerStatisticName, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.chbDay, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chbMonth, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.chbYear, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.statistic, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(5, 28);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(351, 203);
            this.tableLayoutPanel5.TabIndex = 8;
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
            this.chbProduct.TabIndex = 21;
            this.chbProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbProduct, "#Jahresübersicht#");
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
            this.chbSales.TabIndex = 20;
            this.chbSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbSales, "#Monatübersicht#");
            this.chbSales.UseVisualStyleBackColor = true;
            this.chbSales.Click += new System.EventHandler(this.chbSales_Click);
            // 
            // chbCustomer
            // 
            this.chbCustomer.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbCustomer.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbCustomer.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbCustomer.Image = ((System.Drawing.Image)(resources.GetObject("chbCustomer.Image")));
            this.chbCustomer.Location = new System.Drawing.Point(3, 3);
            this.chbCustomer.Name = "chbCustomer";
            this.chbCustomer.Size = new System.Drawing.Size(32, 32);
            this.chbCustomer.TabIndex = 19;
            this.chbCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbCustomer, "#Tagesübersicht#");
            this.chbCustomer.UseVisualStyleBackColor = true;
            this.chbCustomer.Click += new System.EventHandler(this.chbCustomer_Click);
            // 
            // headerStatisticName
            // 
            this.headerStatisticName.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerStatisticName.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerStatisticName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerStatisticName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerStatisticName.Caption = "#Umsatz#";
            this.headerStatisticName.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerStatisticName.CaptionForeColor = System.Drawing.Color.Black;
            this.headerStatisticName.CaptionHeight = -1;
            this.tableLayoutPanel5.SetColumnSpan(this.headerStatisticName, 3);
            this.headerStatisticName.Description = "#Monatsübersicht Mai 2011#";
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
            this.headerStatisticName.TabIndex = 13;
            // 
            // chbDay
            // 
            this.chbDay.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbDay.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbDay.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbDay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbDay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbDay.Location = new System.Drawing.Point(3, 168);
            this.chbDay.Name = "chbDay";
            this.chbDay.Size = new System.Drawing.Size(32, 32);
            this.chbDay.TabIndex = 7;
            this.chbDay.Text = "#T#";
            this.chbDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbDay, "#Tagesübersicht#");
            this.chbDay.UseVisualStyleBackColor = true;
            this.chbDay.Click += new System.EventHandler(this.chbDay_Click);
            // 
            // chbMonth
            // 
            this.chbMonth.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMonth.Checked = true;
            this.chbMonth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbMonth.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbMonth.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbMonth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbMonth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbMonth.Location = new System.Drawing.Point(41, 168);
            this.chbMonth.Name = "chbMonth";
            this.chbMonth.Size = new System.Drawing.Size(32, 32);
            this.chbMonth.TabIndex = 6;
            this.chbMonth.Text = "#M#";
            this.chbMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbMonth, "#Monatübersicht#");
            this.chbMonth.UseVisualStyleBackColor = true;
            this.chbMonth.Click += new System.EventHandler(this.chbMonth_Click);
            // 
            // chbYear
            // 
            this.chbYear.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbYear.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbYear.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbYear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbYear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbYear.Location = new System.Drawing.Point(79, 168);
            this.chbYear.Name = "chbYear";
            this.chbYear.Size = new System.Drawing.Size(32, 32);
            this.chbYear.TabIndex = 4;
            this.chbYear.Text = "#J#";
            this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbYear, "#Jahresübersicht#");
            this.chbYear.UseVisualStyleBackColor = true;
            this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
            // 
            // statistic
            // 
            this.statistic.BackGradientColor = System.Drawing.Color.White;
            this.statistic.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.tableLayoutPanel5.SetColumnSpan(this.statistic, 4);
            this.statistic.DefaultValue = 0F;
            this.statistic.DefaultValueCaption = "Vortag";
            this.statistic.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentBiggerColor = System.Drawing.Color.Maroon;
            this.statistic.DifferentCaption = "";
            this.statistic.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentSmallerColor = System.Drawing.Color.Green;
            this.statistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.Location = new System.Drawing.Point(41, 41);
            this.statistic.Max = 200F;
            this.statistic.MaxCaption = "max";
            this.statistic.MaxColor = System.Drawing.Color.White;
            this.statistic.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.MaxRectHeight = 35;
            this.statistic.Name = "statistic";
            this.statistic.OffsetToProgressBar = 5;
            this.statistic.Postfix = "€";
            this.statistic.Size = new System.Drawing.Size(268, 121);
            this.statistic.TabIndex = 18;
            this.statistic.Total = 0F;
            this.statistic.TotalCaption = "Gesamt";
            this.statistic.TotalColor = System.Drawing.Color.White;
            this.statistic.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.UseDifferent = false;
            this.statistic.Value = 100F;
            this.statistic.ValueCaption = "Neue Filiale";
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
            this.gbInfo.Controls.Add(this.tableLayoutPanel2);
            this.gbInfo.Controls.Add(this.tableLayoutPanel1);
            this.gbInfo.Controls.Add(this.headerAddress);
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
            this.gbInfo.HeaderText = "#Filiale 2#";
            this.gbInfo.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(10, 28, 10, 1);
            this.gbInfo.PaintHeader = true;
            this.gbInfo.RoundCorners = 3;
            this.gbInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbInfo.ShadowControl = false;
            this.gbInfo.ShadowThickness = 3;
            this.gbInfo.Size = new System.Drawing.Size(375, 509);
            this.gbInfo.TabIndex = 5;
            this.gbInfo.XHeaderOffset = 20;
            this.gbInfo.XOffsetToHeader = 0;
            this.gbInfo.YOffsetToHeader = 10;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labEmail, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labFaxIcon, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labFonIcon, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labFax, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labFon, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 419);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(355, 77);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Location = new System.Drawing.Point(3, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 37);
            this.label1.TabIndex = 10;
            // 
            // labEmail
            // 
            this.labEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.labEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labEmail.Location = new System.Drawing.Point(78, 40);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(274, 17);
            this.labEmail.TabIndex = 9;
            this.labEmail.Text = "#Email#";
            // 
            // labFaxIcon
            // 
            this.labFaxIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFaxIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFaxIcon.Image = ((System.Drawing.Image)(resources.GetObject("labFaxIcon.Image")));
            this.labFaxIcon.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labFaxIcon.Location = new System.Drawing.Point(3, 20);
            this.labFaxIcon.Name = "labFaxIcon";
            this.labFaxIcon.Size = new System.Drawing.Size(69, 20);
            this.labFaxIcon.TabIndex = 8;
            // 
            // labFonIcon
            // 
            this.labFonIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.labFonIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFonIcon.Image = ((System.Drawing.Image)(resources.GetObject("labFonIcon.Image")));
            this.labFonIcon.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labFonIcon.Location = new System.Drawing.Point(3, 0);
            this.labFonIcon.Name = "labFonIcon";
            this.labFonIcon.Size = new System.Drawing.Size(69, 17);
            this.labFonIcon.TabIndex = 7;
            // 
            // labFax
            // 
            this.labFax.Dock = System.Windows.Forms.DockStyle.Top;
            this.labFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labFax.Location = new System.Drawing.Point(78, 20);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(274, 17);
            this.labFax.TabIndex = 6;
            this.labFax.Text = "#Fax#";
            // 
            // labFon
            // 
            this.labFon.Dock = System.Windows.Forms.DockStyle.Top;
            this.labFon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labFon.Location = new System.Drawing.Point(78, 0);
            this.labFon.Name = "labFon";
            this.labFon.Size = new System.Drawing.Size(274, 17);
            this.labFon.TabIndex = 5;
            this.labFon.Text = "#Telefon#";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labCountry, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labCity, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labStreet2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labStreet, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 319);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(355, 100);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // labCountry
            // 
            this.labCountry.Dock = System.Windows.Forms.DockStyle.Top;
            this.labCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCountry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCountry.Location = new System.Drawing.Point(78, 60);
            this.labCountry.Name = "labCountry";
            this.labCountry.Size = new System.Drawing.Size(274, 17);
            this.labCountry.TabIndex = 7;
            this.labCountry.Text = "#Country#";
            // 
            // labCity
            // 
            this.labCity.Dock = System.Windows.Forms.DockStyle.Top;
            this.labCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCity.Location = new System.Drawing.Point(78, 40);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(274, 17);
            this.labCity.TabIndex = 6;
            this.labCity.Text = "#PLZ City#";
            // 
            // labStreet2
            // 
            this.labStreet2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labStreet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStreet2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStreet2.Location = new System.Drawing.Point(78, 20);
            this.labStreet2.Name = "labStreet2";
            this.labStreet2.Size = new System.Drawing.Size(274, 17);
            this.labStreet2.TabIndex = 5;
            this.labStreet2.Text = "#Strasse 2#";
            // 
            // labStreet
            // 
            this.labStreet.Dock = System.Windows.Forms.DockStyle.Top;
            this.labStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStreet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStreet.Location = new System.Drawing.Point(78, 0);
            this.labStreet.Name = "labStreet";
            this.labStreet.Size = new System.Drawing.Size(274, 17);
            this.labStreet.TabIndex = 4;
            this.labStreet.Text = "#Strasse 1#";
            // 
            // headerAddress
            // 
            this.headerAddress.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerAddress.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerAddress.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAddress.Caption = "#Adresse#";
            this.headerAddress.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerAddress.CaptionForeColor = System.Drawing.Color.Black;
            this.headerAddress.CaptionHeight = 32;
            this.headerAddress.Description = "";
            this.headerAddress.DescriptionSpace = 25;
            this.headerAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerAddress.Image = ((System.Drawing.Image)(resources.GetObject("headerAddress.Image")));
            this.headerAddress.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerAddress.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAddress.ImageWidth = 50;
            this.headerAddress.ImageZoom = 1F;
            this.headerAddress.Location = new System.Drawing.Point(10, 277);
            this.headerAddress.Name = "headerAddress";
            this.headerAddress.OffsetRight = 0;
            this.headerAddress.Size = new System.Drawing.Size(355, 42);
            this.headerAddress.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerAddress.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 253);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(355, 24);
            this.panel1.TabIndex = 15;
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
            this.labDescription.Size = new System.Drawing.Size(355, 75);
            this.labDescription.TabIndex = 9;
            this.labDescription.Text = "#Dies ist mein Text#";
            // 
            // tlTopStatistic
            // 
            this.tlTopStatistic.ColumnCount = 3;
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlTopStatistic.Controls.Add(this.headerProduct, 0, 0);
            this.tlTopStatistic.Controls.Add(this.headerSales, 0, 0);
            this.tlTopStatistic.Controls.Add(this.headerCustomer, 0, 0);
            this.tlTopStatistic.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlTopStatistic.Location = new System.Drawing.Point(10, 78);
            this.tlTopStatistic.Name = "tlTopStatistic";
            this.tlTopStatistic.Padding = new System.Windows.Forms.Padding(2);
            this.tlTopStatistic.RowCount = 1;
            this.tlTopStatistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTopStatistic.Size = new System.Drawing.Size(355, 100);
            this.tlTopStatistic.TabIndex = 8;
            // 
            // headerProduct
            // 
            this.headerProduct.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerProduct.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerProduct.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerProduct.Caption = "#285#";
            this.headerProduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerProduct.CaptionForeColor = System.Drawing.Color.Black;
            this.headerProduct.CaptionHeight = -1;
            this.headerProduct.Description = "#Artikel#";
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
            this.headerSales.Caption = "#12.283,97 €#";
            this.headerSales.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerSales.CaptionForeColor = System.Drawing.Color.Black;
            this.headerSales.CaptionHeight = -1;
            this.headerSales.Description = "#Umsatz#";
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
            // headerCustomer
            // 
            this.headerCustomer.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerCustomer.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerCustomer.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCustomer.Caption = "#29#";
            this.headerCustomer.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCustomer.CaptionForeColor = System.Drawing.Color.Black;
            this.headerCustomer.CaptionHeight = -1;
            this.headerCustomer.Description = "#Kunden#";
            this.headerCustomer.DescriptionSpace = 0;
            this.headerCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCustomer.Image = ((System.Drawing.Image)(resources.GetObject("headerCustomer.Image")));
            this.headerCustomer.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerCustomer.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCustomer.ImageWidth = 40;
            this.headerCustomer.ImageZoom = 1F;
            this.headerCustomer.Location = new System.Drawing.Point(5, 5);
            this.headerCustomer.Name = "headerCustomer";
            this.headerCustomer.OffsetRight = 0;
            this.headerCustomer.Size = new System.Drawing.Size(111, 90);
            this.headerCustomer.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerCustomer.TabIndex = 1;
            // 
            // headerCalendar
            // 
            this.headerCalendar.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerCalendar.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerCalendar.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerCalendar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCalendar.Caption = "#Heute#";
            this.headerCalendar.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCalendar.CaptionForeColor = System.Drawing.Color.Black;
            this.headerCalendar.CaptionHeight = -1;
            this.headerCalendar.Description = "#04.05.2011#";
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
            this.headerCalendar.TabIndex = 7;
            // 
            // bnArchive
            // 
            this.bnArchive.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnArchive.FlatAppearance.BorderSize = 0;
            this.bnArchive.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnArchive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnArchive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnArchive.Image = ((System.Drawing.Image)(resources.GetObject("bnArchive.Image")));
            this.bnArchive.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnArchive.Location = new System.Drawing.Point(229, 3);
            this.bnArchive.Name = "bnArchive";
            this.bnArchive.Size = new System.Drawing.Size(107, 72);
            this.bnArchive.TabIndex = 7;
            this.bnArchive.Text = "#Archive#";
            this.bnArchive.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnArchive.UseVisualStyleBackColor = true;
            this.bnArchive.Click += new System.EventHandler(this.bnArchive_Click);
            // 
            // CompanyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitMain1);
            this.Controls.Add(this.toolBar);
            this.DoubleBuffered = true;
            this.Name = "CompanyControl";
            this.Size = new System.Drawing.Size(740, 540);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitMain1.Panel1.ResumeLayout(false);
            this.splitMain1.Panel2.ResumeLayout(false);
            this.splitMain1.ResumeLayout(false);
            this.splitMain2.Panel1.ResumeLayout(false);
            this.splitMain2.Panel2.ResumeLayout(false);
            this.splitMain2.ResumeLayout(false);
            this.gbFavorite.ResumeLayout(false);
            this.gbFavorite.PerformLayout();
            this.fpaFavorite.ResumeLayout(false);
            this.gbStatistic.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlTopStatistic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSeparator tbbSeparator;
        private System.Windows.Forms.SplitContainer splitMain1;
        private System.Windows.Forms.SplitContainer splitMain2;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
        private System.Windows.Forms.FlowLayoutPanel fpaFavorite;
        private System.Windows.Forms.Button bnJanitor;
        private System.Windows.Forms.Button bnClosure;
        private System.Windows.Forms.Button bnSaleReport;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
        private System.Windows.Forms.Button bnConfiguration;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
        private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCustomer;
        private System.Windows.Forms.Label labDescription;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerAddress;
        private System.Windows.Forms.ToolStripSplitButton tbbPrint;
        private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
        private System.Windows.Forms.ToolStripMenuItem tbmCompanyListPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ToolTip toolTipView;
        private System.Windows.Forms.CheckBox chbYear;
        private System.Windows.Forms.CheckBox chbDay;
        private System.Windows.Forms.CheckBox chbMonth;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        private System.Windows.Forms.CheckBox chbSales;
        private System.Windows.Forms.CheckBox chbCustomer;
        private System.Windows.Forms.CheckBox chbProduct;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labCountry;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labStreet2;
        private System.Windows.Forms.Label labStreet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labFaxIcon;
        private System.Windows.Forms.Label labFonIcon;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labFon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bnInvoices;
        private System.Windows.Forms.Button bnOrders;
        private System.Windows.Forms.Button bnTablePlan;
        private System.Windows.Forms.Button bnArchive;
    }
}
