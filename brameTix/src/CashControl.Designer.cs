namespace brameTix
{
	partial class CashControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashControl));
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.tbbPrint = new System.Windows.Forms.ToolStripSplitButton();
			this.tbmStatisticPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbFavorite = new System.Windows.Forms.ToolStripButton();
			this.tbbSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.tbbKasseMgr = new System.Windows.Forms.ToolStripButton();
			this.tbbCheck = new System.Windows.Forms.ToolStripButton();
			this.split1 = new System.Windows.Forms.SplitContainer();
			this.split2 = new System.Windows.Forms.SplitContainer();
			this.gbFavorite = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.picCashStationError = new System.Windows.Forms.PictureBox();
			this.fpaFavorite = new System.Windows.Forms.FlowLayoutPanel();
			this.hSample = new cashDESKi.QUAVEFEN.QUAVEFENHeaderItem();
			this.picCashStation = new System.Windows.Forms.PictureBox();
			this.gbStatistic = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.chbChangeMoney = new System.Windows.Forms.CheckBox();
			this.chbDifferent = new System.Windows.Forms.CheckBox();
			this.headerStatisticName = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.chbDay = new System.Windows.Forms.CheckBox();
			this.chbMonth = new System.Windows.Forms.CheckBox();
			this.chbYear = new System.Windows.Forms.CheckBox();
			this.statistic = new cashDESKi.QUAVEFEN.QUAVEFENStatistic();
			this.gbInfo = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.lbHistory = new System.Windows.Forms.ListBox();
			this.headerHistory = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.statisticBar = new cashDESKi.QUAVEFEN.QUAVEFENStatisticBar();
			this.headerSession = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.tlTopStatistic = new System.Windows.Forms.TableLayoutPanel();
			this.headerProduct = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerSales = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerCustomer = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.headerCalendar = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.toolTipView = new System.Windows.Forms.ToolTip(this.components);
			this.toolBar.SuspendLayout();
			this.split1.Panel1.SuspendLayout();
			this.split1.Panel2.SuspendLayout();
			this.split1.SuspendLayout();
			this.split2.Panel1.SuspendLayout();
			this.split2.Panel2.SuspendLayout();
			this.split2.SuspendLayout();
			this.gbFavorite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCashStationError)).BeginInit();
			this.fpaFavorite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCashStation)).BeginInit();
			this.gbStatistic.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.gbInfo.SuspendLayout();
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
				this.tbbFavorite,
				this.tbbSeparator,
				this.tbbKasseMgr,
				this.tbbCheck});
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolBar.Size = new System.Drawing.Size(740, 31);
			this.toolBar.TabIndex = 15;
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
			this.tbbPrint.ButtonClick += new System.EventHandler(this.tbmStatisticPrint_Click);
			// 
			// tbmStatisticPrint
			// 
			this.tbmStatisticPrint.Name = "tbmStatisticPrint";
			this.tbmStatisticPrint.Size = new System.Drawing.Size(211, 22);
			this.tbmStatisticPrint.Text = "#Auswertungen durcken#";
			this.tbmStatisticPrint.Click += new System.EventHandler(this.tbmStatisticPrint_Click);
			// 
			// tbbFavorite
			// 
			this.tbbFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbFavorite.Image = ((System.Drawing.Image)(resources.GetObject("tbbFavorite.Image")));
			this.tbbFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbFavorite.Name = "tbbFavorite";
			this.tbbFavorite.Size = new System.Drawing.Size(28, 28);
			this.tbbFavorite.ToolTipText = "#Favoritenliste#";
			this.tbbFavorite.Click += new System.EventHandler(this.tbbFavorite_Click);
			// 
			// tbbSeparator
			// 
			this.tbbSeparator.Name = "tbbSeparator";
			this.tbbSeparator.Size = new System.Drawing.Size(6, 31);
			// 
			// tbbKasseMgr
			// 
			this.tbbKasseMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbKasseMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbKasseMgr.Image")));
			this.tbbKasseMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbKasseMgr.Name = "tbbKasseMgr";
			this.tbbKasseMgr.Size = new System.Drawing.Size(28, 28);
			this.tbbKasseMgr.ToolTipText = "#Kassenverwaltung#";
			this.tbbKasseMgr.Click += new System.EventHandler(this.tbbKasseMgr_Click);
			// 
			// tbbCheck
			// 
			this.tbbCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbCheck.Enabled = false;
			this.tbbCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbbCheck.Image")));
			this.tbbCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbCheck.Name = "tbbCheck";
			this.tbbCheck.Size = new System.Drawing.Size(28, 28);
			this.tbbCheck.ToolTipText = "#Abrechnung#";
			this.tbbCheck.Click += new System.EventHandler(this.tbbCheck_Click);
			// 
			// split1
			// 
			this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split1.IsSplitterFixed = true;
			this.split1.Location = new System.Drawing.Point(0, 31);
			this.split1.Name = "split1";
			this.split1.Panel1.Controls.Add(this.split2);
			this.split1.Panel2.Controls.Add(this.gbInfo);
			this.split1.Size = new System.Drawing.Size(740, 509);
			this.split1.SplitterDistance = 361;
			this.split1.TabIndex = 16;
			// 
			// split2
			// 
			this.split2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split2.Location = new System.Drawing.Point(0, 0);
			this.split2.Name = "split2";
			this.split2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.split2.Panel1.Controls.Add(this.gbFavorite);
			this.split2.Panel2.Controls.Add(this.gbStatistic);
			this.split2.Size = new System.Drawing.Size(361, 509);
			this.split2.SplitterDistance = 269;
			this.split2.TabIndex = 0;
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
			this.gbFavorite.Controls.Add(this.picCashStationError);
			this.gbFavorite.Controls.Add(this.fpaFavorite);
			this.gbFavorite.Controls.Add(this.picCashStation);
			this.gbFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbFavorite.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbFavorite.HeaderGradientColor = System.Drawing.SystemColors.ControlDark;
			this.gbFavorite.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.gbFavorite.HeaderHeight = 28;
			this.gbFavorite.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gbFavorite.HeaderImage")));
			this.gbFavorite.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
			this.gbFavorite.HeaderText = "#Kassensysteme#";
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
			this.gbFavorite.TabIndex = 0;
			this.gbFavorite.XHeaderOffset = 20;
			this.gbFavorite.XOffsetToHeader = 0;
			this.gbFavorite.YOffsetToHeader = 10;
			// 
			// picCashStationError
			// 
			this.picCashStationError.Image = ((System.Drawing.Image)(resources.GetObject("picCashStationError.Image")));
			this.picCashStationError.Location = new System.Drawing.Point(198, 0);
			this.picCashStationError.Name = "picCashStationError";
			this.picCashStationError.Size = new System.Drawing.Size(32, 32);
			this.picCashStationError.TabIndex = 6;
			this.picCashStationError.TabStop = false;
			this.picCashStationError.Visible = false;
			// 
			// fpaFavorite
			// 
			this.fpaFavorite.AutoScroll = true;
			this.fpaFavorite.AutoSize = true;
			this.fpaFavorite.BackColor = System.Drawing.SystemColors.Control;
			this.fpaFavorite.Controls.Add(this.hSample);
			this.fpaFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpaFavorite.Location = new System.Drawing.Point(1, 28);
			this.fpaFavorite.Name = "fpaFavorite";
			this.fpaFavorite.Size = new System.Drawing.Size(359, 240);
			this.fpaFavorite.TabIndex = 5;
			this.fpaFavorite.Paint += new System.Windows.Forms.PaintEventHandler(this.fpaFavorite_Paint);
			// 
			// hSample
			// 
			this.hSample.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Vertical;
			this.hSample.AutoDeselected = false;
			this.hSample.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.hSample.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.hSample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.hSample.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.hSample.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
			this.hSample.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
			this.hSample.Caption = "#Kasse 1#";
			this.hSample.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hSample.CaptionForeColor = System.Drawing.Color.Black;
			this.hSample.CaptionHeight = -1;
			this.hSample.Description = "";
			this.hSample.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hSample.DescriptionSpace = 10;
			this.hSample.Image = ((System.Drawing.Image)(resources.GetObject("hSample.Image")));
			this.hSample.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.hSample.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.hSample.ImageWidth = 37;
			this.hSample.ImageZoom = 1F;
			this.hSample.Location = new System.Drawing.Point(0, 0);
			this.hSample.Margin = new System.Windows.Forms.Padding(0);
			this.hSample.Name = "hSample";
			this.hSample.Selected = false;
			this.hSample.Size = new System.Drawing.Size(107, 72);
			this.hSample.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.hSample.TabIndex = 3;
			this.hSample.Visible = false;
			// 
			// picCashStation
			// 
			this.picCashStation.Image = ((System.Drawing.Image)(resources.GetObject("picCashStation.Image")));
			this.picCashStation.Location = new System.Drawing.Point(160, 0);
			this.picCashStation.Name = "picCashStation";
			this.picCashStation.Size = new System.Drawing.Size(32, 32);
			this.picCashStation.TabIndex = 3;
			this.picCashStation.TabStop = false;
			this.picCashStation.Visible = false;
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
			this.tableLayoutPanel5.Controls.Add(this.chbChangeMoney, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.chbDifferent, 0, 0);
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
			// chbChangeMoney
			// 
			this.chbChangeMoney.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbChangeMoney.Checked = true;
			this.chbChangeMoney.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbChangeMoney.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chbChangeMoney.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbChangeMoney.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbChangeMoney.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbChangeMoney.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbChangeMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbChangeMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbChangeMoney.Image = ((System.Drawing.Image)(resources.GetObject("chbChangeMoney.Image")));
			this.chbChangeMoney.Location = new System.Drawing.Point(41, 3);
			this.chbChangeMoney.Name = "chbChangeMoney";
			this.chbChangeMoney.Size = new System.Drawing.Size(32, 32);
			this.chbChangeMoney.TabIndex = 20;
			this.chbChangeMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbChangeMoney.UseVisualStyleBackColor = true;
			this.chbChangeMoney.Click += new System.EventHandler(this.chbChangeMoney_Click);
			// 
			// chbDifferent
			// 
			this.chbDifferent.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbDifferent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chbDifferent.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chbDifferent.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
			this.chbDifferent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			this.chbDifferent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.chbDifferent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chbDifferent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbDifferent.Image = ((System.Drawing.Image)(resources.GetObject("chbDifferent.Image")));
			this.chbDifferent.Location = new System.Drawing.Point(3, 3);
			this.chbDifferent.Name = "chbDifferent";
			this.chbDifferent.Size = new System.Drawing.Size(32, 32);
			this.chbDifferent.TabIndex = 19;
			this.chbDifferent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbDifferent.UseVisualStyleBackColor = true;
			this.chbDifferent.Click += new System.EventHandler(this.chbDifferent_Click);
			// 
			// headerStatisticName
			// 
			this.headerStatisticName.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.headerStatisticName.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.headerStatisticName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.headerStatisticName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerStatisticName.Caption = "#Wechselgeld#";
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
			this.statistic.DefaultValue = 85F;
			this.statistic.DefaultValueCaption = "Vortag";
			this.statistic.DefaultValueFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic.DifferentBiggerColor = System.Drawing.Color.Maroon;
			this.statistic.DifferentCaption = "";
			this.statistic.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic.DifferentSmallerColor = System.Drawing.Color.Green;
			this.statistic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic.Location = new System.Drawing.Point(41, 41);
			this.statistic.Max = 100F;
			this.statistic.MaxCaption = "max";
			this.statistic.MaxColor = System.Drawing.Color.Transparent;
			this.statistic.MaxFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic.MaxRectHeight = 35;
			this.statistic.Name = "statistic";
			this.statistic.OffsetToProgressBar = 5;
			this.statistic.Postfix = "€";
			this.statistic.Size = new System.Drawing.Size(268, 121);
			this.statistic.TabIndex = 18;
			this.statistic.Total = 0F;
			this.statistic.TotalCaption = "Gesamt";
			this.statistic.TotalColor = System.Drawing.Color.DimGray;
			this.statistic.TotalFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statistic.UseDifferent = true;
			this.statistic.Value = 90F;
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
			this.gbInfo.Controls.Add(this.lbHistory);
			this.gbInfo.Controls.Add(this.headerHistory);
			this.gbInfo.Controls.Add(this.statisticBar);
			this.gbInfo.Controls.Add(this.headerSession);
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
			this.gbInfo.HeaderText = "#Kasse 2#";
			this.gbInfo.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gbInfo.Location = new System.Drawing.Point(0, 0);
			this.gbInfo.Name = "gbInfo";
			this.gbInfo.Padding = new System.Windows.Forms.Padding(10, 28, 10, 10);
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
			// lbHistory
			// 
			this.lbHistory.BackColor = System.Drawing.Color.White;
			this.lbHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbHistory.FormattingEnabled = true;
			this.lbHistory.HorizontalScrollbar = true;
			this.lbHistory.ItemHeight = 16;
			this.lbHistory.Location = new System.Drawing.Point(10, 379);
			this.lbHistory.Name = "lbHistory";
			this.lbHistory.Size = new System.Drawing.Size(355, 120);
			this.lbHistory.TabIndex = 26;
			// 
			// headerHistory
			// 
			this.headerHistory.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.headerHistory.BackColor = System.Drawing.SystemColors.Control;
			this.headerHistory.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.headerHistory.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.headerHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerHistory.Caption = "#History#";
			this.headerHistory.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerHistory.CaptionForeColor = System.Drawing.Color.Black;
			this.headerHistory.CaptionHeight = 32;
			this.headerHistory.Description = "";
			this.headerHistory.DescriptionSpace = 25;
			this.headerHistory.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerHistory.Image = ((System.Drawing.Image)(resources.GetObject("headerHistory.Image")));
			this.headerHistory.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.headerHistory.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerHistory.ImageWidth = 50;
			this.headerHistory.ImageZoom = 1F;
			this.headerHistory.Location = new System.Drawing.Point(10, 337);
			this.headerHistory.Name = "headerHistory";
			this.headerHistory.OffsetRight = 0;
			this.headerHistory.Size = new System.Drawing.Size(355, 42);
			this.headerHistory.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
			this.headerHistory.TabIndex = 25;
			// 
			// statisticBar
			// 
			this.statisticBar.BackColor = System.Drawing.SystemColors.Control;
			this.statisticBar.BackGradientColor = System.Drawing.Color.White;
			this.statisticBar.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.statisticBar.DifferentBottomColor = System.Drawing.Color.Yellow;
			this.statisticBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.statisticBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statisticBar.Location = new System.Drawing.Point(10, 228);
			this.statisticBar.Name = "statisticBar";
			this.statisticBar.OffsetToProgressBar = 10;
			this.statisticBar.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.statisticBar.Size = new System.Drawing.Size(355, 109);
			this.statisticBar.TabIndex = 24;
			this.statisticBar.ValueDifferentCaption = "#Differenz#";
			this.statisticBar.ValueLeft = 0F;
			this.statisticBar.ValueLeftCaption = "";
			this.statisticBar.ValueLeftColor = System.Drawing.Color.Green;
			this.statisticBar.ValueLeftFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statisticBar.ValueLeftUseColorByFont = true;
			this.statisticBar.ValueRight = 0F;
			this.statisticBar.ValueRightCaption = "#Sollbetrag#";
			this.statisticBar.ValueRightColor = System.Drawing.Color.Red;
			this.statisticBar.ValueRightFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statisticBar.ValueRightUseColorByFont = false;
			this.statisticBar.ValueTop = 0F;
			this.statisticBar.ValueTopCaption = "#Wechselgeld#";
			this.statisticBar.ValueTopColor = System.Drawing.Color.Transparent;
			this.statisticBar.ValueTopFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statisticBar.ValueTopUseColorByFont = false;
			this.statisticBar.Valuta = "";
			// 
			// headerSession
			// 
			this.headerSession.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.headerSession.BackColor = System.Drawing.SystemColors.Control;
			this.headerSession.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.headerSession.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.headerSession.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerSession.Caption = "#offene Sitzung#";
			this.headerSession.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerSession.CaptionForeColor = System.Drawing.Color.Black;
			this.headerSession.CaptionHeight = -1;
			this.headerSession.Description = "#seit 04.05.2011 07:23:15    alle Mitarbeiter#";
			this.headerSession.DescriptionSpace = 25;
			this.headerSession.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerSession.Image = ((System.Drawing.Image)(resources.GetObject("headerSession.Image")));
			this.headerSession.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.headerSession.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.headerSession.ImageWidth = 50;
			this.headerSession.ImageZoom = 1F;
			this.headerSession.Location = new System.Drawing.Point(10, 178);
			this.headerSession.Name = "headerSession";
			this.headerSession.OffsetRight = 0;
			this.headerSession.Size = new System.Drawing.Size(355, 50);
			this.headerSession.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
			this.headerSession.TabIndex = 23;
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
			this.tlTopStatistic.TabIndex = 21;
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
			this.headerCalendar.TabIndex = 20;
			// 
			// CashControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.split1);
			this.Controls.Add(this.toolBar);
			this.Name = "CashControl";
			this.Size = new System.Drawing.Size(740, 540);
			this.Load += new System.EventHandler(this.CashControl_Load);
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.split1.Panel1.ResumeLayout(false);
			this.split1.Panel2.ResumeLayout(false);
			this.split1.ResumeLayout(false);
			this.split2.Panel1.ResumeLayout(false);
			this.split2.Panel2.ResumeLayout(false);
			this.split2.ResumeLayout(false);
			this.gbFavorite.ResumeLayout(false);
			this.gbFavorite.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCashStationError)).EndInit();
			this.fpaFavorite.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picCashStation)).EndInit();
			this.gbStatistic.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.gbInfo.ResumeLayout(false);
			this.tlTopStatistic.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolBar;
		private System.Windows.Forms.ToolStripSeparator tbbSeparator;
		private System.Windows.Forms.SplitContainer split1;
		private System.Windows.Forms.SplitContainer split2;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbFavorite;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbStatistic;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbInfo;
		private System.Windows.Forms.ToolStripButton tbbKasseMgr;
		private System.Windows.Forms.FlowLayoutPanel fpaFavorite;
		private System.Windows.Forms.ToolStripSplitButton tbbPrint;
		private System.Windows.Forms.ToolStripMenuItem tbmStatisticPrint;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCalendar;
		private System.Windows.Forms.TableLayoutPanel tlTopStatistic;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSales;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCustomer;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerSession;
		private cashDESKi.QUAVEFEN.QUAVEFENStatisticBar statisticBar;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerHistory;
		private System.Windows.Forms.ListBox lbHistory;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.CheckBox chbChangeMoney;
		private System.Windows.Forms.CheckBox chbDifferent;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader headerStatisticName;
		private System.Windows.Forms.CheckBox chbDay;
		private System.Windows.Forms.CheckBox chbMonth;
		private System.Windows.Forms.CheckBox chbYear;
		private cashDESKi.QUAVEFEN.QUAVEFENStatistic statistic;
		private System.Windows.Forms.PictureBox picCashStation;
		private System.Windows.Forms.ToolStripButton tbbCheck;
		private System.Windows.Forms.ToolTip toolTipView;
		private cashDESKi.QUAVEFEN.QUAVEFENHeaderItem hSample;
		private System.Windows.Forms.ToolStripButton tbbFavorite;
		private System.Windows.Forms.PictureBox picCashStationError;
	}
}
