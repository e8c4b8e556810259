namespace brameTix
{
    partial class CustomerControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerControl));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tbNewsletter = new System.Windows.Forms.ToolStripButton();
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.chbProduct = new System.Windows.Forms.CheckBox();
            this.chbSales = new System.Windows.Forms.CheckBox();
            this.chbDay = new System.Windows.Forms.CheckBox();
            this.chbMonth = new System.Windows.Forms.CheckBox();
            this.chbYear = new System.Windows.Forms.CheckBox();
            this.splitMain1 = new System.Windows.Forms.SplitContainer();
            this.splitMain2 = new System.Windows.Forms.SplitContainer();
            this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.bnConfiguration = new System.Windows.Forms.Button();
            this.fpaFavorite = new System.Windows.Forms.FlowLayoutPanel();
            this.bnAddDiscount = new System.Windows.Forms.Button();
            this.bnAddSpecial = new System.Windows.Forms.Button();
            this.bnQuickReport = new System.Windows.Forms.Button();
            this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labMobileIcon = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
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
            this.paBoni = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.bnSpecial = new cashDESKi.QUAVEFEN.QUAVEFENImageButton();
            this.bnDiscount = new cashDESKi.QUAVEFEN.QUAVEFENImageButton();
            this.bnVoucher = new cashDESKi.QUAVEFEN.QUAVEFENImageButton();
            this.headerBoni = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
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
            this.fpaFavorite.SuspendLayout();
            this.gbStatistic.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.paBoni.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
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
            this.tbbSeparator,
            this.tbNewsletter});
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
            this.tbmStatisticPrint});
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
            // tbbSeparator
            // 
            this.tbbSeparator.Name = "tbbSeparator";
            this.tbbSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // tbNewsletter
            // 
            this.tbNewsletter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNewsletter.Image = ((System.Drawing.Image)(resources.GetObject("tbNewsletter.Image")));
            this.tbNewsletter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNewsletter.Name = "tbNewsletter";
            this.tbNewsletter.Size = new System.Drawing.Size(28, 28);
            this.tbNewsletter.ToolTipText = "#Newsletter#";
            this.tbNewsletter.Click += new System.EventHandler(this.Newsletter_Click);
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
            this.chbDay.Location = new System.Drawing.Point(3, 190);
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
            this.chbMonth.Location = new System.Drawing.Point(41, 190);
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
            this.chbYear.Location = new System.Drawing.Point(79, 190);
            this.chbYear.Name = "chbYear";
            this.chbYear.Size = new System.Drawing.Size(32, 32);
            this.chbYear.TabIndex = 4;
            this.chbYear.Text = "#J#";
            this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipView.SetToolTip(this.chbYear, "#Jahresübersicht#");
            this.chbYear.UseVisualStyleBackColor = true;
            this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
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
            this.splitMain2.Panel1.Controls.Add(this.gbFavorite);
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
            this.gbFavorite.Size = new System.Drawing.Size(361, 287);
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
            this.bnConfiguration.Click += new System.EventHandler(this.bnConfiguration_Click);
            // 
            // fpaFavorite
            // 
            this.fpaFavorite.AutoScroll = true;
            this.fpaFavorite.AutoSize = true;
            this.fpaFavorite.BackColor = System.Drawing.SystemColors.Control;
            this.fpaFavorite.Controls.Add(this.bnAddDiscount);
            this.fpaFavorite.Controls.Add(this.bnAddSpecial);
            this.fpaFavorite.Controls.Add(this.bnQuickReport);
            this.fpaFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpaFavorite.Location = new System.Drawing.Point(1, 28);
            this.fpaFavorite.Name = "fpaFavorite";
            this.fpaFavorite.Size = new System.Drawing.Size(359, 258);
            this.fpaFavorite.TabIndex = 4;
            // 
            // bnAddDiscount
            // 
            this.bnAddDiscount.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnAddDiscount.FlatAppearance.BorderSize = 0;
            this.bnAddDiscount.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnAddDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnAddDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnAddDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnAddDiscount.Image = ((System.Drawing.Image)(resources.GetObject("bnAddDiscount.Image")));
            this.bnAddDiscount.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnAddDiscount.Location = new System.Drawing.Point(3, 3);
            this.bnAddDiscount.Name = "bnAddDiscount";
            this.bnAddDiscount.Size = new System.Drawing.Size(106, 72);
            this.bnAddDiscount.TabIndex = 1;
            this.bnAddDiscount.Text = "#Nachlass hinzufügen#";
            this.bnAddDiscount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnAddDiscount.UseVisualStyleBackColor = true;
            this.bnAddDiscount.Click += new System.EventHandler(this.bnAddDiscount_Click);
            // 
            // bnAddSpecial
            // 
            this.bnAddSpecial.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnAddSpecial.FlatAppearance.BorderSize = 0;
            this.bnAddSpecial.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnAddSpecial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnAddSpecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnAddSpecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnAddSpecial.Image = ((System.Drawing.Image)(resources.GetObject("bnAddSpecial.Image")));
            this.bnAddSpecial.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnAddSpecial.Location = new System.Drawing.Point(115, 3);
            this.bnAddSpecial.Name = "bnAddSpecial";
            this.bnAddSpecial.Size = new System.Drawing.Size(106, 72);
            this.bnAddSpecial.TabIndex = 3;
            this.bnAddSpecial.Text = "#Angebot hinzufügen#";
            this.bnAddSpecial.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnAddSpecial.UseVisualStyleBackColor = true;
            this.bnAddSpecial.Visible = false;
            this.bnAddSpecial.Click += new System.EventHandler(this.bnAddSpecial_Click);
            // 
            // bnQuickReport
            // 
            this.bnQuickReport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.bnQuickReport.FlatAppearance.BorderSize = 0;
            this.bnQuickReport.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDark;
            this.bnQuickReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.bnQuickReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnQuickReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnQuickReport.Image = ((System.Drawing.Image)(resources.GetObject("bnQuickReport.Image")));
            this.bnQuickReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bnQuickReport.Location = new System.Drawing.Point(227, 3);
            this.bnQuickReport.Name = "bnQuickReport";
            this.bnQuickReport.Size = new System.Drawing.Size(107, 72);
            this.bnQuickReport.TabIndex = 2;
            this.bnQuickReport.Text = "#Quick-Report#";
            this.bnQuickReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnQuickReport.UseVisualStyleBackColor = true;
            this.bnQuickReport.Click += new System.EventHandler(this.bnQuickReport_Click);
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
            this.tableLayoutPanel5.Size = new System.Drawing.Size(351, 225);
            this.tableLayoutPanel5.TabIndex = 9;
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
            this.statistic.Size = new System.Drawing.Size(268, 143);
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
            this.gbInfo.Controls.Add(this.paBoni);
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
            this.gbInfo.HeaderText = "#Kunde#";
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
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labMobileIcon, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labMobile, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labEmail, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labFaxIcon, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labFonIcon, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labFax, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labFon, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 447);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(355, 84);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // labMobileIcon
            // 
            this.labMobileIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.labMobileIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMobileIcon.Image = ((System.Drawing.Image)(resources.GetObject("labMobileIcon.Image")));
            this.labMobileIcon.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labMobileIcon.Location = new System.Drawing.Point(3, 20);
            this.labMobileIcon.Name = "labMobileIcon";
            this.labMobileIcon.Size = new System.Drawing.Size(69, 17);
            this.labMobileIcon.TabIndex = 12;
            // 
            // labMobile
            // 
            this.labMobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.labMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMobile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMobile.Location = new System.Drawing.Point(78, 20);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(274, 17);
            this.labMobile.TabIndex = 11;
            this.labMobile.Text = "#Mobile#";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Location = new System.Drawing.Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 24);
            this.label1.TabIndex = 10;
            // 
            // labEmail
            // 
            this.labEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.labEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labEmail.Location = new System.Drawing.Point(78, 60);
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
            this.labFaxIcon.Location = new System.Drawing.Point(3, 40);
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
            this.labFax.Location = new System.Drawing.Point(78, 40);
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 347);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(355, 100);
            this.tableLayoutPanel1.TabIndex = 20;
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
            this.headerAddress.Location = new System.Drawing.Point(10, 305);
            this.headerAddress.Name = "headerAddress";
            this.headerAddress.OffsetRight = 0;
            this.headerAddress.Size = new System.Drawing.Size(355, 42);
            this.headerAddress.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerAddress.TabIndex = 19;
            // 
            // paBoni
            // 
            this.paBoni.Controls.Add(this.tableLayoutPanel3);
            this.paBoni.Controls.Add(this.headerBoni);
            this.paBoni.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBoni.Location = new System.Drawing.Point(10, 178);
            this.paBoni.Name = "paBoni";
            this.paBoni.Size = new System.Drawing.Size(355, 127);
            this.paBoni.TabIndex = 22;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.bnSpecial, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.bnDiscount, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.bnVoucher, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 42);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(355, 85);
            this.tableLayoutPanel3.TabIndex = 22;
            // 
            // bnSpecial
            // 
            this.bnSpecial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnSpecial.BackgroundImage")));
            this.bnSpecial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bnSpecial.BkgImage = ((System.Drawing.Image)(resources.GetObject("bnSpecial.BkgImage")));
            this.bnSpecial.BkgImageMouse = ((System.Drawing.Image)(resources.GetObject("bnSpecial.BkgImageMouse")));
            this.bnSpecial.BkgImageSelected = ((System.Drawing.Image)(resources.GetObject("bnSpecial.BkgImageSelected")));
            this.bnSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnSpecial.FlatAppearance.BorderSize = 0;
            this.bnSpecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSpecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSpecial.Location = new System.Drawing.Point(239, 5);
            this.bnSpecial.Name = "bnSpecial";
            this.bnSpecial.Size = new System.Drawing.Size(111, 75);
            this.bnSpecial.TabIndex = 22;
            this.bnSpecial.UseVisualStyleBackColor = true;
            this.bnSpecial.Visible = false;
            // 
            // bnDiscount
            // 
            this.bnDiscount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDiscount.BackgroundImage")));
            this.bnDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bnDiscount.BkgImage = ((System.Drawing.Image)(resources.GetObject("bnDiscount.BkgImage")));
            this.bnDiscount.BkgImageMouse = ((System.Drawing.Image)(resources.GetObject("bnDiscount.BkgImageMouse")));
            this.bnDiscount.BkgImageSelected = ((System.Drawing.Image)(resources.GetObject("bnDiscount.BkgImageSelected")));
            this.bnDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnDiscount.FlatAppearance.BorderSize = 0;
            this.bnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnDiscount.Location = new System.Drawing.Point(122, 5);
            this.bnDiscount.Name = "bnDiscount";
            this.bnDiscount.Size = new System.Drawing.Size(111, 75);
            this.bnDiscount.TabIndex = 7;
            this.bnDiscount.UseVisualStyleBackColor = true;
            // 
            // bnVoucher
            // 
            this.bnVoucher.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnVoucher.BackgroundImage")));
            this.bnVoucher.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bnVoucher.BkgImage = ((System.Drawing.Image)(resources.GetObject("bnVoucher.BkgImage")));
            this.bnVoucher.BkgImageMouse = ((System.Drawing.Image)(resources.GetObject("bnVoucher.BkgImageMouse")));
            this.bnVoucher.BkgImageSelected = ((System.Drawing.Image)(resources.GetObject("bnVoucher.BkgImageSelected")));
            this.bnVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnVoucher.FlatAppearance.BorderSize = 0;
            this.bnVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnVoucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnVoucher.Location = new System.Drawing.Point(5, 5);
            this.bnVoucher.Name = "bnVoucher";
            this.bnVoucher.Size = new System.Drawing.Size(111, 75);
            this.bnVoucher.TabIndex = 6;
            this.bnVoucher.UseVisualStyleBackColor = true;
            // 
            // headerBoni
            // 
            this.headerBoni.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerBoni.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerBoni.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerBoni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerBoni.Caption = "#Rabatte und Gutscheine#";
            this.headerBoni.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerBoni.CaptionForeColor = System.Drawing.Color.Black;
            this.headerBoni.CaptionHeight = 32;
            this.headerBoni.Description = "";
            this.headerBoni.DescriptionSpace = 25;
            this.headerBoni.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerBoni.Image = ((System.Drawing.Image)(resources.GetObject("headerBoni.Image")));
            this.headerBoni.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerBoni.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerBoni.ImageWidth = 50;
            this.headerBoni.ImageZoom = 1F;
            this.headerBoni.Location = new System.Drawing.Point(0, 0);
            this.headerBoni.Name = "headerBoni";
            this.headerBoni.OffsetRight = 0;
            this.headerBoni.Size = new System.Drawing.Size(355, 42);
            this.headerBoni.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerBoni.TabIndex = 20;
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
            this.headerSales.Caption = "#2.283,97 €#";
            this.headerSales.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerSales.CaptionForeColor = System.Drawing.Color.Black;
            this.headerSales.CaptionHeight = -1;
            this.headerSales.Description = "#Einkäufe#";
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
            this.headerTime.Caption = "#3 Jahre#";
            this.headerTime.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerTime.CaptionForeColor = System.Drawing.Color.Black;
            this.headerTime.CaptionHeight = -1;
            this.headerTime.Description = "#Kunde#";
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
            this.headerCalendar.Caption = "#Jahr 2011#";
            this.headerCalendar.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCalendar.CaptionForeColor = System.Drawing.Color.Black;
            this.headerCalendar.CaptionHeight = -1;
            this.headerCalendar.Description = "";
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
            // CustomerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitMain1);
            this.Controls.Add(this.toolBar);
            this.DoubleBuffered = true;
            this.Name = "CustomerControl";
            this.Size = new System.Drawing.Size(740, 580);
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
            this.paBoni.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tlTopStatistic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSeparator tbbSeparator;
        private System.Windows.Forms.ToolStripSplitButton tbbPrint;
        private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
        private System.Windows.Forms.ToolTip toolTipView;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
        private System.Windows.Forms.SplitContainer splitMain1;
        private System.Windows.Forms.SplitContainer splitMain2;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
        private System.Windows.Forms.Button bnConfiguration;
        private System.Windows.Forms.FlowLayoutPanel fpaFavorite;
        private System.Windows.Forms.Button bnAddDiscount;
        private System.Windows.Forms.Button bnQuickReport;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
        private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerTime;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labFaxIcon;
        private System.Windows.Forms.Label labFonIcon;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labFon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labCountry;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labStreet2;
        private System.Windows.Forms.Label labStreet;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox chbProduct;
        private System.Windows.Forms.CheckBox chbSales;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
        private System.Windows.Forms.CheckBox chbDay;
        private System.Windows.Forms.CheckBox chbMonth;
        private System.Windows.Forms.CheckBox chbYear;
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        private System.Windows.Forms.Panel paBoni;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerBoni;
        private System.Windows.Forms.Button bnAddSpecial;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labMobileIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private cashDESKi.QUAVEFEN.QUAVEFENImageButton bnSpecial;
        private cashDESKi.QUAVEFEN.QUAVEFENImageButton bnDiscount;
        private cashDESKi.QUAVEFEN.QUAVEFENImageButton bnVoucher;
        private System.Windows.Forms.ToolStripButton tbNewsletter;
    }
}
