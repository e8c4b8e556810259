namespace brameTix
{
	partial class MainCustomerControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainCustomerControl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.paTrennlinieOben = new System.Windows.Forms.Panel();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.split1 = new System.Windows.Forms.SplitContainer();
			this.gbCustomer = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
			this.tabCustomer = new System.Windows.Forms.DataGridView();
			this.ColName = new cashDESKi.QUAVEFEN.RWTdgvHeaderColumn();
			this.tbCustomer = new System.Windows.Forms.ToolStrip();
			this.tbbCustomerMgr = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSearchCustomer = new System.Windows.Forms.ToolStripButton();
			this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
			this.calendar = new System.Windows.Forms.MonthCalendar();
			this.tab = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.customerControl = new brameTix.CustomerControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.invoiceControl = new brameTix.InvoiceControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.orderControl1 = new brameTix.OrderControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.historyControl = new brameTix.HistoryControl();
			this.split1.Panel1.SuspendLayout();
			this.split1.Panel2.SuspendLayout();
			this.split1.SuspendLayout();
			this.gbCustomer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabCustomer)).BeginInit();
			this.tbCustomer.SuspendLayout();
			this.tab.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			//
			// paTrennlinieOben
			//
			this.paTrennlinieOben.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paTrennlinieOben.Dock = System.Windows.Forms.DockStyle.Top;
			this.paTrennlinieOben.Location = new System.Drawing.Point(5, 5);
			this.paTrennlinieOben.Name = "paTrennlinieOben";
			this.paTrennlinieOben.Size = new System.Drawing.Size(941, 1);
			this.paTrennlinieOben.TabIndex = 4;
			//
			// imageList
			//
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "ok_grey_16.png");
			this.imageList.Images.SetKeyName(1, "ok_16.png");
			this.imageList.Images.SetKeyName(2, "status_yellow_16.png");
			//
			// split1
			//
			this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.split1.IsSplitterFixed = true;
			this.split1.Location = new System.Drawing.Point(5, 6);
			this.split1.Name = "split1";
			//
			// split1.Panel1
			//
			this.split1.Panel1.AutoScroll = true;
			this.split1.Panel1.AutoScrollMinSize = new System.Drawing.Size(100, 0);
			this.split1.Panel1.Controls.Add(this.gbCustomer);
			this.split1.Panel1.Controls.Add(this.calendar);
			this.split1.Panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			//
			// split1.Panel2
			//
			this.split1.Panel2.Controls.Add(this.tab);
			this.split1.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.split1.Size = new System.Drawing.Size(941, 646);
			this.split1.SplitterDistance = 200;
			this.split1.TabIndex = 12;
			//
			// gbCustomer
			//
			this.gbCustomer.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.gbCustomer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			this.gbCustomer.BackgroundGradientColor = System.Drawing.SystemColors.Control;
			this.gbCustomer.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
			this.gbCustomer.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.gbCustomer.BorderThickness = 1F;
			this.gbCustomer.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.gbCustomer.CaptionForeColor = System.Drawing.Color.Black;
			this.gbCustomer.Controls.Add(this.tabCustomer);
			this.gbCustomer.Controls.Add(this.tbCustomer);
			this.gbCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.gbCustomer.HeaderColor = System.Drawing.SystemColors.Control;
			this.gbCustomer.HeaderGradientColor = System.Drawing.SystemColors.ScrollBar;
			this.gbCustomer.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
			this.gbCustomer.HeaderHeight = 32;
			this.gbCustomer.HeaderImage = null;
			this.gbCustomer.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
			this.gbCustomer.HeaderText = "#Kunden#";
			this.gbCustomer.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gbCustomer.Location = new System.Drawing.Point(0, 5);
			this.gbCustomer.Name = "gbCustomer";
			this.gbCustomer.Padding = new System.Windows.Forms.Padding(2, 32, 2, 2);
			this.gbCustomer.PaintHeader = true;
			this.gbCustomer.RoundCorners = 3;
			this.gbCustomer.ShadowColor = System.Drawing.Color.DarkGray;
			this.gbCustomer.ShadowControl = false;
			this.gbCustomer.ShadowThickness = 3;
			this.gbCustomer.Size = new System.Drawing.Size(200, 479);
			this.gbCustomer.TabIndex = 0;
			this.gbCustomer.XHeaderOffset = 20;
			this.gbCustomer.XOffsetToHeader = 0;
			this.gbCustomer.YOffsetToHeader = 10;
			//
			// tabCustomer
			//
			this.tabCustomer.AllowUserToAddRows = false;
			this.tabCustomer.AllowUserToDeleteRows = false;
			this.tabCustomer.AllowUserToResizeColumns = false;
			this.tabCustomer.AllowUserToResizeRows = false;
			this.tabCustomer.BackgroundColor = System.Drawing.SystemColors.Window;
			this.tabCustomer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tabCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.tabCustomer.ColumnHeadersVisible = false;
			this.tabCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.tabCustomer.DefaultCellStyle = dataGridViewCellStyle1;
			this.tabCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCustomer.Location = new System.Drawing.Point(2, 63);
			this.tabCustomer.MultiSelect = false;
			this.tabCustomer.Name = "tabCustomer";
			this.tabCustomer.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tabCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.tabCustomer.RowHeadersVisible = false;
			this.tabCustomer.RowTemplate.Height = 50;
			this.tabCustomer.RowTemplate.ReadOnly = true;
			this.tabCustomer.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.tabCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.tabCustomer.Size = new System.Drawing.Size(196, 414);
			this.tabCustomer.TabIndex = 19;
			this.tabCustomer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabCustomer_CellDoubleClick);
			this.tabCustomer.SelectionChanged += new System.EventHandler(this.tabCustomer_SelectionChanged);
			//
			// ColName
			//
			this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColName.BackGradientColor = System.Drawing.SystemColors.ScrollBar;
			this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.ColName.DefaultCellStyle = dataGridViewCellStyle3;
			this.ColName.DescFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ColName.DescForeColor = System.Drawing.SystemColors.ControlDark;
			this.ColName.DescSelectedForeColor = System.Drawing.SystemColors.Window;
			this.ColName.DescSpace = 10;
			this.ColName.FillWeight = 250F;
			this.ColName.HeaderText = "#Name / Firma#";
			this.ColName.MinimumWidth = 30;
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColName.ShowRightSign = true;
			this.ColName.ValueHeight = -1;
			this.ColName.ValueImageWidth = 0;
			//
			// tbCustomer
			//
			this.tbCustomer.BackColor = System.Drawing.Color.White;
			this.tbCustomer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbCustomer.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tbCustomer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbCustomerMgr,
            this.toolStripSeparator1,
            this.tbSearchCustomer,
            this.txtSearch});
			this.tbCustomer.Location = new System.Drawing.Point(2, 32);
			this.tbCustomer.Name = "tbCustomer";
			this.tbCustomer.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tbCustomer.Size = new System.Drawing.Size(196, 31);
			this.tbCustomer.TabIndex = 12;
			//
			// tbbCustomerMgr
			//
			this.tbbCustomerMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbCustomerMgr.Image = ((System.Drawing.Image)(resources.GetObject("tbbCustomerMgr.Image")));
			this.tbbCustomerMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbCustomerMgr.Name = "tbbCustomerMgr";
			this.tbbCustomerMgr.Size = new System.Drawing.Size(28, 28);
			this.tbbCustomerMgr.ToolTipText = "#Kundenverwaltung#";
			this.tbbCustomerMgr.Click += new System.EventHandler(this.tbbCustomerMgr_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
			//
			// tbSearchCustomer
			//
			this.tbSearchCustomer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("tbSearchCustomer.Image")));
			this.tbSearchCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSearchCustomer.Name = "tbSearchCustomer";
			this.tbSearchCustomer.Size = new System.Drawing.Size(28, 28);
			this.tbSearchCustomer.Click += new System.EventHandler(this.tbSearchCustomer_Click);
			//
			// txtSearch
			//
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(100, 31);
			this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
			//
			// calendar
			//
			this.calendar.BackColor = System.Drawing.Color.White;
			this.calendar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.calendar.Location = new System.Drawing.Point(0, 484);
			this.calendar.Margin = new System.Windows.Forms.Padding(10);
			this.calendar.MaxSelectionCount = 1;
			this.calendar.Name = "calendar";
			this.calendar.ShowWeekNumbers = true;
			this.calendar.TabIndex = 18;
			this.calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendar_DateChanged);
			//
			// tab
			//
			this.tab.Controls.Add(this.tabPage1);
			this.tab.Controls.Add(this.tabPage2);
			this.tab.Controls.Add(this.tabPage4);
			this.tab.Controls.Add(this.tabPage3);
			this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.tab.ItemSize = new System.Drawing.Size(140, 30);
			this.tab.Location = new System.Drawing.Point(0, 3);
			this.tab.Multiline = true;
			this.tab.Name = "tab";
			this.tab.Padding = new System.Drawing.Point(15, 3);
			this.tab.SelectedIndex = 0;
			this.tab.Size = new System.Drawing.Size(737, 643);
			this.tab.TabIndex = 1;
			//
			// tabPage1
			//
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.customerControl);
			this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tabPage1.Location = new System.Drawing.Point(4, 34);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tabPage1.Size = new System.Drawing.Size(729, 605);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Überblick";
			//
			// customerControl
			//
			this.customerControl.BackColor = System.Drawing.Color.Transparent;
			this.customerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customerControl.Location = new System.Drawing.Point(5, 0);
			this.customerControl.Name = "customerControl";
			this.customerControl.Size = new System.Drawing.Size(719, 600);
			this.customerControl.TabIndex = 0;
			//
			// tabPage2
			//
			this.tabPage2.Controls.Add(this.invoiceControl);
			this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tabPage2.Location = new System.Drawing.Point(4, 34);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tabPage2.Size = new System.Drawing.Size(729, 605);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Rechnungen";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			// invoiceControl
			//
			this.invoiceControl.BackColor = System.Drawing.Color.Transparent;
			this.invoiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoiceControl.FilterInvoice = cashDESKi.InvoiceSelection.All;
			this.invoiceControl.Location = new System.Drawing.Point(5, 0);
			this.invoiceControl.Name = "invoiceControl";
			this.invoiceControl.SelectedInvoice = null;
			this.invoiceControl.Size = new System.Drawing.Size(719, 600);
			this.invoiceControl.TabIndex = 0;
			//
			// tabPage4
			//
			this.tabPage4.Controls.Add(this.orderControl1);
			this.tabPage4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tabPage4.Location = new System.Drawing.Point(4, 34);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tabPage4.Size = new System.Drawing.Size(729, 605);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "#Aufträge#";
			this.tabPage4.UseVisualStyleBackColor = true;
			//
			// orderControl1
			//
			this.orderControl1.BackColor = System.Drawing.Color.Transparent;
			this.orderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.orderControl1.FilterOrder = cashDESKi.OrderSelection.All;
			this.orderControl1.Location = new System.Drawing.Point(5, 0);
			this.orderControl1.Margin = new System.Windows.Forms.Padding(4);
			this.orderControl1.Name = "orderControl1";
			this.orderControl1.SelectedOrder = null;
			this.orderControl1.Size = new System.Drawing.Size(719, 600);
			this.orderControl1.TabIndex = 0;
			//
			// tabPage3
			//
			this.tabPage3.Controls.Add(this.historyControl);
			this.tabPage3.Location = new System.Drawing.Point(4, 34);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tabPage3.Size = new System.Drawing.Size(729, 605);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "#History#";
			this.tabPage3.UseVisualStyleBackColor = true;
			//
			// historyControl
			//
			this.historyControl.BackColor = System.Drawing.Color.Transparent;
			this.historyControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.historyControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.historyControl.Location = new System.Drawing.Point(5, 0);
			this.historyControl.Margin = new System.Windows.Forms.Padding(4);
			this.historyControl.Name = "historyControl";
			this.historyControl.SelectedBon = null;
			this.historyControl.Size = new System.Drawing.Size(719, 600);
			this.historyControl.TabIndex = 0;
			//
			// MainCustomerControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.split1);
			this.Controls.Add(this.paTrennlinieOben);
			this.Name = "MainCustomerControl";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Size = new System.Drawing.Size(951, 657);
			this.Load += new System.EventHandler(this.CustomerControl_Load);
			this.split1.Panel1.ResumeLayout(false);
			this.split1.Panel2.ResumeLayout(false);
			this.split1.ResumeLayout(false);
			this.gbCustomer.ResumeLayout(false);
			this.gbCustomer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabCustomer)).EndInit();
			this.tbCustomer.ResumeLayout(false);
			this.tbCustomer.PerformLayout();
			this.tab.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel paTrennlinieOben;
		private System.Windows.Forms.SplitContainer split1;
		private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbCustomer;
		private System.Windows.Forms.ToolStrip tbCustomer;
		private System.Windows.Forms.ToolStripButton tbbCustomerMgr;
		private System.Windows.Forms.DataGridView tabCustomer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.TabControl tab;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private CustomerControl customerControl;
		public System.Windows.Forms.MonthCalendar calendar;
		private cashDESKi.QUAVEFEN.RWTdgvHeaderColumn ColName;
		private System.Windows.Forms.ToolStripTextBox txtSearch;
		private System.Windows.Forms.ToolStripButton tbSearchCustomer;
		private InvoiceControl invoiceControl;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.TabPage tabPage3;
		private HistoryControl historyControl;
		private System.Windows.Forms.TabPage tabPage4;
		private OrderControl orderControl1;
	}
}
