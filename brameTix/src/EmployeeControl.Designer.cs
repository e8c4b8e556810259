namespace brameTix
{
	partial class EmployeeControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeControl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.tbbEmployeeAdd = new System.Windows.Forms.ToolStripButton();
			this.tbbEmployeeRemove = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
			this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.tbmEmployeeListPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbEmployeeFilter = new System.Windows.Forms.ToolStripSplitButton();
			this.tbbmAllEmployee = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbmCompanyOnly = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbEmployeeMgr = new System.Windows.Forms.ToolStripButton();
			this.splitMain1 = new System.Windows.Forms.SplitContainer();
			this.splitMain2 = new System.Windows.Forms.SplitContainer();
			this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.tabEmployee = new System.Windows.Forms.DataGridView();
			this.ColStateImage = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColName = new cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn();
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
			this.labFon2Icon = new System.Windows.Forms.Label();
			this.labFonIcon = new System.Windows.Forms.Label();
			this.labFon2 = new System.Windows.Forms.Label();
			this.labFon = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labCountry = new System.Windows.Forms.Label();
			this.labCity = new System.Windows.Forms.Label();
			this.labStreet2 = new System.Windows.Forms.Label();
			this.labStreet = new System.Windows.Forms.Label();
			this.headerAddress = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.paDesc = new System.Windows.Forms.Panel();
			this.tlTopStatistic = new System.Windows.Forms.TableLayoutPanel();
			this.headerProduct = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerSales = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerCustomer = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerCalendar = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.toolBar.SuspendLayout();
			this.splitMain1.Panel1.SuspendLayout();
			this.splitMain1.Panel2.SuspendLayout();
			this.splitMain1.SuspendLayout();
			this.splitMain2.Panel1.SuspendLayout();
			this.splitMain2.Panel2.SuspendLayout();
			this.splitMain2.SuspendLayout();
			this.gbFavorite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabEmployee)).BeginInit();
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
			this.tbbEmployeeAdd,
			this.tbbEmployeeRemove,
			this.toolStripSeparator1,
			this.tbbPrint,
			this.tbbEmployeeFilter,
			this.tbbEmployeeMgr});
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolBar.Size = new System.Drawing.Size(740, 31);
			this.toolBar.TabIndex = 14;
			// 
			// tbbEmployeeAdd
			// 
			this.tbbEmployeeAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbEmployeeAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbbEmployeeAdd.Image")));
			this.tbbEmployeeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbEmployeeAdd.Name = "tbbEmployeeAdd";
			this.tbbEmployeeAdd.Size = new System.Drawing.Size(28, 28);
			this.tbbEmployeeAdd.Click += new System.EventHandler(this.tbbEmployeeAdd_Click);
			// 
			// tbbEmployeeRemove
			// 
			this.tbbEmployeeRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbEmployeeRemove.Image = ((System.Drawing.Image)(resources.GetObject("tbbEmployeeRemove.Image")));
			this.tbbEmployeeRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbEmployeeRemove.Name = "tbbEmployeeRemove";
			this.tbbEmployeeRemove.Size = new System.Drawing.Size(28, 28);
			this.tbbEmployeeRemove.Click += new System.EventHandler(this.tbbEmployeeRemove_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
			// 
			// tbbPrint
			// 
			this.tbbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbmStatisticPrint,
			this.tbmEmployeeListPrint});
			this.tbbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbbPrint.Image")));
			this.tbbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbPrint.Name = "tbbPrint";
			this.tbbPrint.Size = new System.Drawing.Size(40, 28);
			this.tbbPrint.ButtonClick += new System.EventHandler(this.tbmStatisticPrint_Click);
			// 
			// tbmStatisticPrint
			// 
			this.tbmStatisticPrint.Name = "tbmStatisticPrint";
			this.tbmStatisticPrint.Size = new System.Drawing.Size(213, 22);
			this.tbmStatisticPrint.Text = "#Auswertungen durcken#";
			this.tbmStatisticPrint.Click += new System.EventHandler(this.tbmStatisticPrint_Click);
			// 
			// tbmEmployeeListPrint
			// 
			this.tbmEmployeeListPrint.Name = "tbmEmployeeListPrint";
			this.tbmEmployeeListPrint.Size = new System.Drawing.Size(213, 22);
			this.tbmEmployeeListPrint.Text = "#Mitarbeiterliste drucken#";
			this.tbmEmployeeListPrint.Click += new System.EventHandler(this.tbmEmployeeListPrint_Click);
			// 
			// tbbEmployeeFilter
			// 
			this.tbbEmployeeFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbEmployeeFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbbmAllEmployee,
			this.tbbmCompanyOnly});
			this.tbbEmployeeFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbbEmployeeFilter.Image")));
			this.tbbEmployeeFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbEmployeeFilter.Name = "tbbEmployeeFilter";
			this.tbbEmployeeFilter.Size = new System.Drawing.Size(40, 28);
			this.tbbEmployeeFilter.ToolTipText = "#Filter#";
			// 
			// tbbmAllEmployee
			// 
			this.tbbmAllEmployee.Checked = true;
			this.tbbmAllEmployee.CheckOnClick = true;
			this.tbbmAllEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tbbmAllEmployee.Name = "tbbmAllEmployee";
			this.tbbmAllEmployee.Size = new System.Drawing.Size(220, 22);
			this.tbbmAllEmployee.Text = "#alle Mitarbeiter anzeigen#";
			this.tbbmAllEmployee.Click += new System.EventHandler(this.tbbmAllEmployee_Click);
			// 
			// tbbmCompanyOnly
			// 
			this.tbbmCompanyOnly.CheckOnClick = true;
			this.tbbmCompanyOnly.Name = "tbbmCompanyOnly";
			this.tbbmCompanyOnly.Size = new System.Drawing.Size(220, 22);
			this.tbbmCompanyOnly.Text = "#Filialmitarbeiter anzeigen#";
			this.tbbmCompanyOnly.Click += new System.EventHandler(this.tbbmFilialeOnly_Click);
			// 
			// tbbEmployeeMgr
			// 
			this.tbbEmployeeMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbEmployeeMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbEmployeeMgr.Image")));
			this.tbbEmployeeMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbEmployeeMgr.Name = "tbbEmployeeMgr";
			this.tbbEmployeeMgr.Size = new System.Drawing.Size(28, 28);
			this.tbbEmployeeMgr.ToolTipText = "#Mitarbeiterverwaltung#";
			this.tbbEmployeeMgr.Click += new System.EventHandler(this.tbbEmployeeMgr_Click);
			// 
			// splitMain1
			// 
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
			this.gbFavorite.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gbFavorite.BackgroundGradientColor = System.Drawing.SystemColors.Control;
			this.gbFavorite.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.gbFavorite.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.gbFavorite.BorderThickness = 1F;
			this.gbFavorite.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.gbFavorite.CaptionForeColor = System.Drawing.Color.Black;
			this.gbFavorite.Controls.Add(this.tabEmployee);
			this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
			this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.gbFavorite.HeaderHeight = 28;
			this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
			this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
			this.gbFavorite.HeaderText = "#Mitarbeiter#";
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
			this.gbFavorite.TabIndex = 2;
			this.gbFavorite.XHeaderOffset = 20;
			this.gbFavorite.XOffsetToHeader = 0;
			this.gbFavorite.YOffsetToHeader = 10;
			// 
			// tabEmployee
			// 
			this.tabEmployee.AllowUserToAddRows = false;
			this.tabEmployee.AllowUserToDeleteRows = false;
			this.tabEmployee.AllowUserToResizeColumns = false;
			this.tabEmployee.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(211)))), ((int)(((byte)(227)))));
			this.tabEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.tabEmployee.BackgroundColor = System.Drawing.SystemColors.Control;
			this.tabEmployee.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tabEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.tabEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.tabEmployee.ColumnHeadersVisible = false;
			this.tabEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColStateImage,
			this.ColName});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.tabEmployee.DefaultCellStyle = dataGridViewCellStyle3;
			this.tabEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEmployee.Location = new System.Drawing.Point(1, 28);
			this.tabEmployee.MultiSelect = false;
			this.tabEmployee.Name = "tabEmployee";
			this.tabEmployee.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGray;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tabEmployee.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.tabEmployee.RowHeadersVisible = false;
			this.tabEmployee.RowTemplate.Height = 24;
			this.tabEmployee.RowTemplate.ReadOnly = true;
			this.tabEmployee.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.tabEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.tabEmployee.Size = new System.Drawing.Size(359, 240);
			this.tabEmployee.TabIndex = 21;
			this.tabEmployee.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabEmployee_CellDoubleClick);
			this.tabEmployee.SelectionChanged += new System.EventHandler(this.tabEmployee_SelectionChanged);
			// 
			// ColStateImage
			// 
			this.ColStateImage.FillWeight = 30F;
			this.ColStateImage.Frozen = true;
			this.ColStateImage.HeaderText = "";
			this.ColStateImage.MinimumWidth = 30;
			this.ColStateImage.Name = "ColStateImage";
			this.ColStateImage.ReadOnly = true;
			this.ColStateImage.Width = 30;
			// 
			// ColName
			// 
			this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColName.BackGModeSelectionOnly = true;
			this.ColName.BackGradientColor = System.Drawing.Color.White;
			this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColName.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColName.DescFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColName.DescForeColor = System.Drawing.SystemColors.ControlDarkDark;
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
			this.gbStatistic.TabIndex = 1;
			this.gbStatistic.XHeaderOffset = 20;
			this.gbStatistic.XOffsetToHeader = 0;
			this.gbStatistic.YOffsetToHeader = 10;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.Control;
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
			this.tableLayoutPanel5.TabIndex = 9;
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
			this.gbInfo.Controls.Add(this.paDesc);
			this.gbInfo.Controls.Add(this.tlTopStatistic);
			this.gbInfo.Controls.Add(this.headerCalendar);
			this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbInfo.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbInfo.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
			this.gbInfo.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.gbInfo.HeaderHeight = 28;
			this.gbInfo.HeaderImage = null;
			this.gbInfo.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
			this.gbInfo.HeaderText = "#Erika Beispiel#";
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
			this.gbInfo.TabIndex = 2;
			this.gbInfo.XHeaderOffset = 20;
			this.gbInfo.XOffsetToHeader = 0;
			this.gbInfo.YOffsetToHeader = 10;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.labEmail, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.labFon2Icon, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.labFonIcon, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.labFon2, 1, 1);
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
			this.tableLayoutPanel2.TabIndex = 23;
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
			// labFon2Icon
			// 
			this.labFon2Icon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labFon2Icon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFon2Icon.Image = ((System.Drawing.Image)(resources.GetObject("labFon2Icon.Image")));
			this.labFon2Icon.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.labFon2Icon.Location = new System.Drawing.Point(3, 20);
			this.labFon2Icon.Name = "labFon2Icon";
			this.labFon2Icon.Size = new System.Drawing.Size(69, 20);
			this.labFon2Icon.TabIndex = 8;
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
			// labFon2
			// 
			this.labFon2.Dock = System.Windows.Forms.DockStyle.Top;
			this.labFon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFon2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labFon2.Location = new System.Drawing.Point(78, 20);
			this.labFon2.Name = "labFon2";
			this.labFon2.Size = new System.Drawing.Size(274, 17);
			this.labFon2.TabIndex = 6;
			this.labFon2.Text = "#Mobile#";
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
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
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
			this.tableLayoutPanel1.TabIndex = 22;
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
			this.headerAddress.BackColor = System.Drawing.SystemColors.Control;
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
			this.headerAddress.TabIndex = 21;
			// 
			// paDesc
			// 
			this.paDesc.BackColor = System.Drawing.SystemColors.Control;
			this.paDesc.Dock = System.Windows.Forms.DockStyle.Top;
			this.paDesc.Location = new System.Drawing.Point(10, 178);
			this.paDesc.Name = "paDesc";
			this.paDesc.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
			this.paDesc.Size = new System.Drawing.Size(355, 99);
			this.paDesc.TabIndex = 7;
			// 
			// tlTopStatistic
			// 
			this.tlTopStatistic.BackColor = System.Drawing.SystemColors.Control;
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
			this.tlTopStatistic.TabIndex = 20;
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
			this.headerCalendar.BackColor = System.Drawing.SystemColors.Control;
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
			this.headerCalendar.TabIndex = 19;
			// 
			// EmployeeControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.splitMain1);
			this.Controls.Add(this.toolBar);
			this.Name = "EmployeeControl";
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
			((System.ComponentModel.ISupportInitialize)(this.tabEmployee)).EndInit();
			this.gbStatistic.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.gbInfo.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tlTopStatistic.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolStrip toolBar;
		private System.Windows.Forms.SplitContainer splitMain1;
		private System.Windows.Forms.SplitContainer splitMain2;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
		private System.Windows.Forms.ToolStripButton tbbEmployeeMgr;
		private System.Windows.Forms.ToolStripButton tbbEmployeeAdd;
		private System.Windows.Forms.ToolStripButton tbbEmployeeRemove;
		private System.Windows.Forms.ToolStripSplitButton tbbEmployeeFilter;
		private System.Windows.Forms.ToolStripMenuItem tbbmAllEmployee;
		private System.Windows.Forms.ToolStripMenuItem tbbmCompanyOnly;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
		private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCustomer;
		private System.Windows.Forms.Panel paDesc;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerAddress;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labCountry;
		private System.Windows.Forms.Label labCity;
		private System.Windows.Forms.Label labStreet2;
		private System.Windows.Forms.Label labStreet;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labEmail;
		private System.Windows.Forms.Label labFon2Icon;
		private System.Windows.Forms.Label labFonIcon;
		private System.Windows.Forms.Label labFon2;
		private System.Windows.Forms.Label labFon;
		private System.Windows.Forms.ToolStripSplitButton tbbPrint;
		private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
		private System.Windows.Forms.ToolStripMenuItem tbmEmployeeListPrint;
		private System.Windows.Forms.DataGridView tabEmployee;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.CheckBox chbProduct;
		private System.Windows.Forms.CheckBox chbSales;
		private System.Windows.Forms.CheckBox chbCustomer;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
		private System.Windows.Forms.CheckBox chbDay;
		private System.Windows.Forms.CheckBox chbMonth;
		private System.Windows.Forms.CheckBox chbYear;
		private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
		private System.Windows.Forms.ToolTip toolTipView;
		private System.Windows.Forms.DataGridViewImageColumn ColStateImage;
		private cashDESKi.QUAVEFEN.RWTdgvAffiliationColumn ColName;
	}
}
