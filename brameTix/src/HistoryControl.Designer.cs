namespace brameTix
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using cashDESKi;
    using cashDESKi.QUAVEFEN;
    using cashDESKlan;
    using brameTix.dlg.report;

    public partial class HistoryControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbAddInfoMgr = new System.Windows.Forms.ToolStripButton();
            this.splitMain2 = new System.Windows.Forms.SplitContainer();
            this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tabBon = new System.Windows.Forms.DataGridView();
            this.ColName = new cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2();
            this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chbDay = new System.Windows.Forms.CheckBox();
            this.chbMonth = new System.Windows.Forms.CheckBox();
            this.chbYear = new System.Windows.Forms.CheckBox();
            this.chbVisitCount = new System.Windows.Forms.CheckBox();
            this.chbTopSales = new System.Windows.Forms.CheckBox();
            this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
            this.splitMain1 = new System.Windows.Forms.SplitContainer();
            this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.picInvoicePayment = new System.Windows.Forms.PictureBox();
            this.picCashlessPayment = new System.Windows.Forms.PictureBox();
            this.picCashPayment = new System.Windows.Forms.PictureBox();
            this.picBackMoney = new System.Windows.Forms.PictureBox();
            this.picCanceling = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbHistory = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.headerAddInfo = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.paBooking = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.headerDetails = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
            this.picOrderPayment = new System.Windows.Forms.PictureBox();
            this.toolBar.SuspendLayout();
            this.splitMain2.Panel1.SuspendLayout();
            this.splitMain2.Panel2.SuspendLayout();
            this.splitMain2.SuspendLayout();
            this.gbFavorite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBon)).BeginInit();
            this.gbStatistic.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.splitMain1.Panel1.SuspendLayout();
            this.splitMain1.Panel2.SuspendLayout();
            this.splitMain1.SuspendLayout();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInvoicePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashlessPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanceling)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.Transparent;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbPrint,
            this.toolStripSeparator1,
            this.tbbAddInfoMgr});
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
            this.tbmStatisticPrint.Text = "#Auswertungen drucken#";
            this.tbmStatisticPrint.Click += new System.EventHandler(this.statisticPrint_Click);
            // 
            // tbbAddInfoMgr
            // 
            this.tbbAddInfoMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAddInfoMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbAddInfoMgr.Image")));
            this.tbbAddInfoMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbAddInfoMgr.Name = "tbbAddInfoMgr";
            this.tbbAddInfoMgr.Size = new System.Drawing.Size(28, 28);
            this.tbbAddInfoMgr.Click += new System.EventHandler(this.tbbAddInfoMgr_Click);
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
            this.gbFavorite.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbFavorite.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbFavorite.BorderThickness = 1F;
            this.gbFavorite.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbFavorite.CaptionForeColor = System.Drawing.Color.Black;
            this.gbFavorite.Controls.Add(this.tabBon);
            this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.gbFavorite.HeaderHeight = 28;
            this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
            this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
            this.gbFavorite.HeaderText = "#Bons#";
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
            // tabBon
            // 
            this.tabBon.AllowUserToAddRows = false;
            this.tabBon.AllowUserToDeleteRows = false;
            this.tabBon.AllowUserToResizeColumns = false;
            this.tabBon.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(211)))), ((int)(((byte)(227)))));
            this.tabBon.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tabBon.BackgroundColor = System.Drawing.SystemColors.Control;
            this.tabBon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabBon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tabBon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabBon.ColumnHeadersVisible = false;
            this.tabBon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tabBon.DefaultCellStyle = dataGridViewCellStyle3;
            this.tabBon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBon.Location = new System.Drawing.Point(1, 28);
            this.tabBon.MultiSelect = false;
            this.tabBon.Name = "tabBon";
            this.tabBon.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabBon.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tabBon.RowHeadersVisible = false;
            this.tabBon.RowTemplate.Height = 24;
            this.tabBon.RowTemplate.ReadOnly = true;
            this.tabBon.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabBon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabBon.Size = new System.Drawing.Size(359, 258);
            this.tabBon.TabIndex = 24;
            this.tabBon.SelectionChanged += new System.EventHandler(this.tabBon_SelectionChanged);
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.BackGModeSelectionOnly = true;
            this.ColName.BackGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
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
            this.gbStatistic.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbStatistic.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbStatistic.BorderThickness = 1F;
            this.gbStatistic.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbStatistic.CaptionForeColor = System.Drawing.Color.Black;
            this.gbStatistic.Controls.Add(this.tableLayoutPanel5);
            this.gbStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStatistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatistic.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbStatistic.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbStatistic.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.gbStatistic.HeaderHeight = 28;
            this.gbStatistic.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbStatistic.HeaderImage")));
            this.gbStatistic.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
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
            this.tableLayoutPanel5.Controls.Add(this.chbDay, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chbMonth, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chbYear, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chbVisitCount, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.chbTopSales, 1, 0);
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
            this.tableLayoutPanel5.TabIndex = 12;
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
            this.chbDay.TabIndex = 27;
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
            this.chbMonth.TabIndex = 26;
            this.chbMonth.Text = "#M#";
            this.chbMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.chbYear.TabIndex = 25;
            this.chbYear.Text = "#J#";
            this.chbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbYear.UseVisualStyleBackColor = true;
            this.chbYear.Click += new System.EventHandler(this.chbYear_Click);
            // 
            // chbVisitCount
            // 
            this.chbVisitCount.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbVisitCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbVisitCount.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbVisitCount.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbVisitCount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbVisitCount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbVisitCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbVisitCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbVisitCount.Image = ((System.Drawing.Image)(resources.GetObject("chbVisitCount.Image")));
            this.chbVisitCount.Location = new System.Drawing.Point(79, 3);
            this.chbVisitCount.Name = "chbVisitCount";
            this.chbVisitCount.Size = new System.Drawing.Size(32, 32);
            this.chbVisitCount.TabIndex = 24;
            this.chbVisitCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbVisitCount.UseVisualStyleBackColor = true;
            this.chbVisitCount.Click += new System.EventHandler(this.chbVisitCount_Click);
            // 
            // chbTopSales
            // 
            this.chbTopSales.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbTopSales.Checked = true;
            this.chbTopSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTopSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbTopSales.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.chbTopSales.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.chbTopSales.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.chbTopSales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.chbTopSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbTopSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbTopSales.Image = ((System.Drawing.Image)(resources.GetObject("chbTopSales.Image")));
            this.chbTopSales.Location = new System.Drawing.Point(41, 3);
            this.chbTopSales.Name = "chbTopSales";
            this.chbTopSales.Size = new System.Drawing.Size(32, 32);
            this.chbTopSales.TabIndex = 23;
            this.chbTopSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbTopSales.UseVisualStyleBackColor = true;
            this.chbTopSales.Click += new System.EventHandler(this.chbTopSales_Click);
            // 
            // headerStatisticName
            // 
            this.headerStatisticName.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerStatisticName.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerStatisticName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.headerStatisticName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerStatisticName.Caption = "#Meistgekauftes#";
            this.headerStatisticName.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerStatisticName.CaptionForeColor = System.Drawing.Color.Black;
            this.headerStatisticName.CaptionHeight = -1;
            this.tableLayoutPanel5.SetColumnSpan(this.headerStatisticName, 3);
            this.headerStatisticName.Description = "#Monatsübersicht#";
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
            this.statistic.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.tableLayoutPanel5.SetColumnSpan(this.statistic, 4);
            this.statistic.DefaultValue = 0F;
            this.statistic.DefaultValueCaption = "Vormonat";
            this.statistic.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentBiggerColor = System.Drawing.Color.Maroon;
            this.statistic.DifferentCaption = "";
            this.statistic.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.DifferentSmallerColor = System.Drawing.Color.Green;
            this.statistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.Location = new System.Drawing.Point(41, 41);
            this.statistic.Max = 100F;
            this.statistic.MaxCaption = "Gesamt";
            this.statistic.MaxColor = System.Drawing.Color.White;
            this.statistic.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.MaxRectHeight = 35;
            this.statistic.Name = "statistic";
            this.statistic.OffsetToProgressBar = 5;
            this.statistic.Postfix = "";
            this.statistic.Size = new System.Drawing.Size(268, 143);
            this.statistic.TabIndex = 18;
            this.statistic.Total = 0F;
            this.statistic.TotalCaption = "";
            this.statistic.TotalColor = System.Drawing.Color.White;
            this.statistic.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statistic.UseDifferent = false;
            this.statistic.Value = 4F;
            this.statistic.ValueCaption = "Waschen / Schneiden / Fönen";
            this.statistic.ValueColor = System.Drawing.Color.RoyalBlue;
            this.statistic.ValutaValues = false;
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
            // gbInfo
            // 
            this.gbInfo.BackColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbInfo.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.gbInfo.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.gbInfo.Controls.Add(this.picOrderPayment);
            this.gbInfo.Controls.Add(this.picInvoicePayment);
            this.gbInfo.Controls.Add(this.picCashlessPayment);
            this.gbInfo.Controls.Add(this.picCashPayment);
            this.gbInfo.Controls.Add(this.picBackMoney);
            this.gbInfo.Controls.Add(this.picCanceling);
            this.gbInfo.Controls.Add(this.panel2);
            this.gbInfo.Controls.Add(this.panel4);
            this.gbInfo.Controls.Add(this.panel1);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInfo.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbInfo.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
            this.gbInfo.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.gbInfo.HeaderHeight = 28;
            this.gbInfo.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbInfo.HeaderImage")));
            this.gbInfo.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
            this.gbInfo.HeaderText = "#Details#";
            this.gbInfo.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(1, 28, 1, 1);
            this.gbInfo.PaintHeader = true;
            this.gbInfo.RoundCorners = 3;
            this.gbInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbInfo.ShadowControl = false;
            this.gbInfo.ShadowThickness = 3;
            this.gbInfo.Size = new System.Drawing.Size(375, 549);
            this.gbInfo.TabIndex = 6;
            this.gbInfo.XHeaderOffset = 20;
            this.gbInfo.XOffsetToHeader = 0;
            this.gbInfo.YOffsetToHeader = 10;
            // 
            // picInvoicePayment
            // 
            this.picInvoicePayment.BackColor = System.Drawing.SystemColors.Control;
            this.picInvoicePayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picInvoicePayment.Image = ((System.Drawing.Image)(resources.GetObject("picInvoicePayment.Image")));
            this.picInvoicePayment.Location = new System.Drawing.Point(286, 8);
            this.picInvoicePayment.Name = "picInvoicePayment";
            this.picInvoicePayment.Size = new System.Drawing.Size(52, 21);
            this.picInvoicePayment.TabIndex = 119;
            this.picInvoicePayment.TabStop = false;
            this.picInvoicePayment.Visible = false;
            // 
            // picCashlessPayment
            // 
            this.picCashlessPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picCashlessPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCashlessPayment.Image = ((System.Drawing.Image)(resources.GetObject("picCashlessPayment.Image")));
            this.picCashlessPayment.Location = new System.Drawing.Point(246, 3);
            this.picCashlessPayment.Name = "picCashlessPayment";
            this.picCashlessPayment.Size = new System.Drawing.Size(52, 21);
            this.picCashlessPayment.TabIndex = 118;
            this.picCashlessPayment.TabStop = false;
            this.picCashlessPayment.Visible = false;
            // 
            // picCashPayment
            // 
            this.picCashPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picCashPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCashPayment.Image = ((System.Drawing.Image)(resources.GetObject("picCashPayment.Image")));
            this.picCashPayment.Location = new System.Drawing.Point(188, 3);
            this.picCashPayment.Name = "picCashPayment";
            this.picCashPayment.Size = new System.Drawing.Size(52, 21);
            this.picCashPayment.TabIndex = 117;
            this.picCashPayment.TabStop = false;
            this.picCashPayment.Visible = false;
            // 
            // picBackMoney
            // 
            this.picBackMoney.BackColor = System.Drawing.SystemColors.Control;
            this.picBackMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBackMoney.Image = ((System.Drawing.Image)(resources.GetObject("picBackMoney.Image")));
            this.picBackMoney.Location = new System.Drawing.Point(130, 3);
            this.picBackMoney.Name = "picBackMoney";
            this.picBackMoney.Size = new System.Drawing.Size(52, 21);
            this.picBackMoney.TabIndex = 116;
            this.picBackMoney.TabStop = false;
            this.picBackMoney.Visible = false;
            // 
            // picCanceling
            // 
            this.picCanceling.BackColor = System.Drawing.SystemColors.Control;
            this.picCanceling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picCanceling.Image = ((System.Drawing.Image)(resources.GetObject("picCanceling.Image")));
            this.picCanceling.Location = new System.Drawing.Point(72, 3);
            this.picCanceling.Name = "picCanceling";
            this.picCanceling.Size = new System.Drawing.Size(52, 17);
            this.picCanceling.TabIndex = 115;
            this.picCanceling.TabStop = false;
            this.picCanceling.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbHistory);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.headerAddInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 272);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(373, 276);
            this.panel2.TabIndex = 25;
            // 
            // lbHistory
            // 
            this.lbHistory.BackColor = System.Drawing.Color.White;
            this.lbHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHistory.FormattingEnabled = true;
            this.lbHistory.HorizontalScrollbar = true;
            this.lbHistory.ItemHeight = 16;
            this.lbHistory.Location = new System.Drawing.Point(10, 57);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(353, 209);
            this.lbHistory.TabIndex = 27;
            this.lbHistory.DoubleClick += new System.EventHandler(this.tbbAddInfoMgr_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(353, 5);
            this.panel3.TabIndex = 26;
            // 
            // headerAddInfo
            // 
            this.headerAddInfo.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerAddInfo.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerAddInfo.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.headerAddInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAddInfo.Caption = "#Vorlieben / Nützliches#";
            this.headerAddInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerAddInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.headerAddInfo.CaptionHeight = 32;
            this.headerAddInfo.Description = "";
            this.headerAddInfo.DescriptionSpace = 25;
            this.headerAddInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerAddInfo.Image = ((System.Drawing.Image)(resources.GetObject("headerAddInfo.Image")));
            this.headerAddInfo.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerAddInfo.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAddInfo.ImageWidth = 50;
            this.headerAddInfo.ImageZoom = 1F;
            this.headerAddInfo.Location = new System.Drawing.Point(10, 10);
            this.headerAddInfo.Name = "headerAddInfo";
            this.headerAddInfo.OffsetRight = 0;
            this.headerAddInfo.Size = new System.Drawing.Size(353, 42);
            this.headerAddInfo.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerAddInfo.TabIndex = 25;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.paBooking);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.headerDetails);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 29);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(373, 243);
            this.panel4.TabIndex = 26;
            // 
            // paBooking
            // 
            this.paBooking.AutoScroll = true;
            this.paBooking.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.paBooking.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBooking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paBooking.Location = new System.Drawing.Point(10, 57);
            this.paBooking.Name = "paBooking";
            this.paBooking.Size = new System.Drawing.Size(353, 176);
            this.paBooking.TabIndex = 71;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(10, 52);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(353, 5);
            this.panel5.TabIndex = 26;
            // 
            // headerDetails
            // 
            this.headerDetails.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerDetails.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerDetails.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.headerDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerDetails.Caption = "#16.05.2012 11:54:23 (Max Mustermann)#";
            this.headerDetails.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerDetails.CaptionForeColor = System.Drawing.Color.Black;
            this.headerDetails.CaptionHeight = -1;
            this.headerDetails.Description = "Gesamt 34,08 €";
            this.headerDetails.DescriptionSpace = 25;
            this.headerDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerDetails.Image = ((System.Drawing.Image)(resources.GetObject("headerDetails.Image")));
            this.headerDetails.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerDetails.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerDetails.ImageWidth = 50;
            this.headerDetails.ImageZoom = 1F;
            this.headerDetails.Location = new System.Drawing.Point(10, 10);
            this.headerDetails.Name = "headerDetails";
            this.headerDetails.OffsetRight = 0;
            this.headerDetails.Size = new System.Drawing.Size(353, 42);
            this.headerDetails.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerDetails.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 1);
            this.panel1.TabIndex = 24;
            // 
            // picOrderPayment
            // 
            this.picOrderPayment.BackColor = System.Drawing.SystemColors.Control;
            this.picOrderPayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picOrderPayment.Image = ((System.Drawing.Image)(resources.GetObject("picOrderPayment.Image")));
            this.picOrderPayment.Location = new System.Drawing.Point(312, 12);
            this.picOrderPayment.Name = "picOrderPayment";
            this.picOrderPayment.Size = new System.Drawing.Size(52, 21);
            this.picOrderPayment.TabIndex = 120;
            this.picOrderPayment.TabStop = false;
            this.picOrderPayment.Visible = false;
            // 
            // HistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitMain1);
            this.Controls.Add(this.toolBar);
            this.DoubleBuffered = true;
            this.Name = "HistoryControl";
            this.Size = new System.Drawing.Size(740, 580);
            this.Load += new System.EventHandler(this.HistoryControl_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitMain2.Panel1.ResumeLayout(false);
            this.splitMain2.Panel2.ResumeLayout(false);
            this.splitMain2.ResumeLayout(false);
            this.gbFavorite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabBon)).EndInit();
            this.gbStatistic.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.splitMain1.Panel1.ResumeLayout(false);
            this.splitMain1.Panel2.ResumeLayout(false);
            this.splitMain1.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInvoicePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashlessPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCashPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanceling)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOrderPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolBar;
        private ToolStripSplitButton tbbPrint;
        private ToolStripMenuItem tbmStatisticPrint;
        private SplitContainer splitMain2;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
        private DataGridView tabBon;
        private cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn2 ColName;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chbVisitCount;
        private CheckBox chbTopSales;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
        private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
        private SplitContainer splitMain1;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
        private Panel panel1;
        private Panel panel2;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerAddInfo;
        private Panel panel3;
        private CheckBox chbDay;
        private CheckBox chbMonth;
        private CheckBox chbYear;
        private Panel panel4;
        private Panel panel5;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerDetails;
        private FlowLayoutPanel paBooking;
        private ToolTip toolTipView;
        private PictureBox picInvoicePayment;
        private PictureBox picCashlessPayment;
        private PictureBox picCashPayment;
        private PictureBox picBackMoney;
        private PictureBox picCanceling;
        private ToolStripButton tbbAddInfoMgr;
        private ListBox lbHistory;
        private PictureBox picOrderPayment;
    }
}
