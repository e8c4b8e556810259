#pragma warning disable 1591

namespace brameTix
{
    partial class MainControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.paTrennlinieOben = new System.Windows.Forms.Panel();
            this.split1 = new System.Windows.Forms.SplitContainer();
            this.gbCompany = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.tabCompany = new System.Windows.Forms.DataGridView();
            this.ColName = new cashDESKi.QUAVEFEN.RWTdgvHeaderColumn();
            this.tbFiliale = new System.Windows.Forms.ToolStrip();
            this.tbbFilialeMgr = new System.Windows.Forms.ToolStripButton();
            this.calendar = new System.Windows.Forms.MonthCalendar();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.companyControl = new CompanyControl();
            this.employeeControl = new EmployeeControl();
            this.productControl = new ProductControl();
            this.cashControl = new CashControl();
            this.reportControl = new ReportControl();
            this.split1.Panel1.SuspendLayout();
            this.split1.Panel2.SuspendLayout();
            this.split1.SuspendLayout();
            this.gbCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCompany)).BeginInit();
            this.tbFiliale.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // paTrennlinieOben
            // 
            this.paTrennlinieOben.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paTrennlinieOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.paTrennlinieOben.Location = new System.Drawing.Point( 5, 5 );
            this.paTrennlinieOben.Name = "paTrennlinieOben";
            this.paTrennlinieOben.Size = new System.Drawing.Size( 955, 1 );
            this.paTrennlinieOben.TabIndex = 8;
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.split1.IsSplitterFixed = true;
            this.split1.Location = new System.Drawing.Point( 5, 6 );
            this.split1.Name = "split1";
            // 
            // split1.Panel1
            // 
            this.split1.Panel1.AutoScroll = true;
            this.split1.Panel1.AutoScrollMinSize = new System.Drawing.Size( 100, 0 );
            this.split1.Panel1.Controls.Add( this.gbCompany );
            this.split1.Panel1.Controls.Add( this.calendar );
            this.split1.Panel1.Padding = new System.Windows.Forms.Padding( 0, 5, 0, 0 );
            // 
            // split1.Panel2
            // 
            this.split1.Panel2.Controls.Add( this.tab );
            this.split1.Panel2.Padding = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
            this.split1.Size = new System.Drawing.Size( 955, 584 );
            this.split1.SplitterDistance = 200;
            this.split1.TabIndex = 11;
            // 
            // gbCompany
            // 
            this.gbCompany.BackgroundColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 254 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
            this.gbCompany.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbCompany.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.gbCompany.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbCompany.BorderThickness = 1F;
            this.gbCompany.CaptionFont = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold );
            this.gbCompany.CaptionForeColor = System.Drawing.Color.Black;
            this.gbCompany.Controls.Add( this.tabCompany );
            this.gbCompany.Controls.Add( this.tbFiliale );
            this.gbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCompany.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.gbCompany.HeaderColor = System.Drawing.SystemColors.Control;
            this.gbCompany.HeaderGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.gbCompany.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbCompany.HeaderHeight = 32;
            this.gbCompany.HeaderImage = null;
            this.gbCompany.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
            this.gbCompany.HeaderText = "#Filialen#";
            this.gbCompany.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbCompany.Location = new System.Drawing.Point( 0, 5 );
            this.gbCompany.Name = "gbCompany";
            this.gbCompany.Padding = new System.Windows.Forms.Padding( 2, 32, 2, 2 );
            this.gbCompany.PaintHeader = true;
            this.gbCompany.RoundCorners = 3;
            this.gbCompany.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbCompany.ShadowControl = false;
            this.gbCompany.ShadowThickness = 3;
            this.gbCompany.Size = new System.Drawing.Size( 200, 417 );
            this.gbCompany.TabIndex = 0;
            this.gbCompany.XHeaderOffset = 20;
            this.gbCompany.XOffsetToHeader = 0;
            this.gbCompany.YOffsetToHeader = 10;
            // 
            // tabCompany
            // 
            this.tabCompany.AllowUserToAddRows = false;
            this.tabCompany.AllowUserToDeleteRows = false;
            this.tabCompany.AllowUserToResizeColumns = false;
            this.tabCompany.AllowUserToResizeRows = false;
            this.tabCompany.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tabCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabCompany.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabCompany.ColumnHeadersVisible = false;
            this.tabCompany.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName} );
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tabCompany.DefaultCellStyle = dataGridViewCellStyle1;
            this.tabCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCompany.Location = new System.Drawing.Point( 2, 63 );
            this.tabCompany.MultiSelect = false;
            this.tabCompany.Name = "tabCompany";
            this.tabCompany.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tabCompany.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tabCompany.RowHeadersVisible = false;
            this.tabCompany.RowTemplate.Height = 50;
            this.tabCompany.RowTemplate.ReadOnly = true;
            this.tabCompany.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tabCompany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabCompany.Size = new System.Drawing.Size( 196, 352 );
            this.tabCompany.TabIndex = 20;
            this.tabCompany.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.tabCompany_CellDoubleClick );
            this.tabCompany.SelectionChanged += new System.EventHandler( this.tabCompany_SelectionChanged );
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.BackGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.ColName.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ColName.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColName.DescFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ColName.DescForeColor = System.Drawing.SystemColors.ControlDarkDark;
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
            // tbFiliale
            // 
            this.tbFiliale.BackColor = System.Drawing.Color.White;
            this.tbFiliale.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbFiliale.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.tbFiliale.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tbbFilialeMgr} );
            this.tbFiliale.Location = new System.Drawing.Point( 2, 32 );
            this.tbFiliale.Name = "tbFiliale";
            this.tbFiliale.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbFiliale.Size = new System.Drawing.Size( 196, 31 );
            this.tbFiliale.TabIndex = 12;
            // 
            // tbbFilialeMgr
            // 
            this.tbbFilialeMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbFilialeMgr.Image = ((System.Drawing.Image)(resources.GetObject( "tbbFilialeMgr.Image" )));
            this.tbbFilialeMgr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbFilialeMgr.Name = "tbbFilialeMgr";
            this.tbbFilialeMgr.Size = new System.Drawing.Size( 28, 28 );
            this.tbbFilialeMgr.ToolTipText = "#Filialverwaltung#";
            this.tbbFilialeMgr.Click += new System.EventHandler( this.tbbFilialeMgr_Click );
            // 
            // calendar
            // 
            this.calendar.BackColor = System.Drawing.Color.White;
            this.calendar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.calendar.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.calendar.Location = new System.Drawing.Point( 0, 422 );
            this.calendar.Margin = new System.Windows.Forms.Padding( 10 );
            this.calendar.MaxSelectionCount = 1;
            this.calendar.Name = "calendar";
            this.calendar.ShowWeekNumbers = true;
            this.calendar.TabIndex = 17;
            this.calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler( this.calendar_DateChanged );
            // 
            // tab
            // 
            this.tab.Controls.Add( this.tabPage1 );
            this.tab.Controls.Add( this.tabPage2 );
            this.tab.Controls.Add( this.tabPage3 );
            this.tab.Controls.Add( this.tabPage4 );
            this.tab.Controls.Add( this.tabPage5 );
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tab.ItemSize = new System.Drawing.Size( 140, 30 );
            this.tab.Location = new System.Drawing.Point( 0, 3 );
            this.tab.Multiline = true;
            this.tab.Name = "tab";
            this.tab.Padding = new System.Drawing.Point( 15, 3 );
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size( 751, 581 );
            this.tab.TabIndex = 0;
            this.tab.SelectedIndexChanged += new System.EventHandler( this.tab_SelectedIndexChanged );
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add( this.companyControl );
            this.tabPage1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage1.Location = new System.Drawing.Point( 4, 34 );
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
            this.tabPage1.Size = new System.Drawing.Size( 743, 543 );
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Überblick";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add( this.employeeControl );
            this.tabPage2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage2.Location = new System.Drawing.Point( 4, 34 );
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
            this.tabPage2.Size = new System.Drawing.Size( 743, 543 );
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Mitarbeiter";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add( this.productControl );
            this.tabPage3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage3.Location = new System.Drawing.Point( 4, 34 );
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
            this.tabPage3.Size = new System.Drawing.Size( 743, 543 );
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sortiment";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add( this.cashControl );
            this.tabPage4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage4.Location = new System.Drawing.Point( 4, 34 );
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
            this.tabPage4.Size = new System.Drawing.Size( 743, 543 );
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Kassensysteme";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add( this.reportControl );
            this.tabPage5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage5.Location = new System.Drawing.Point( 4, 34 );
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 5 );
            this.tabPage5.Size = new System.Drawing.Size( 743, 543 );
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Reports";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject( "imageList.ImageStream" )));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName( 0, "dummy12.png" );
            this.imageList.Images.SetKeyName( 1, "ok_16.png" );
            this.imageList.Images.SetKeyName( 2, "ok_grey_16.png" );
            this.imageList.Images.SetKeyName( 3, "cancel_16.png" );
            this.imageList.Images.SetKeyName( 4, "locked_16.png" );
            this.imageList.Images.SetKeyName( 5, "status_blue_16.png" );
            this.imageList.Images.SetKeyName( 6, "status_green_16.png" );
            this.imageList.Images.SetKeyName( 7, "status_yellow_16.png" );
            this.imageList.Images.SetKeyName( 8, "status_red_16.png" );
            // 
            // companyControl
            // 
            this.companyControl.BackColor = System.Drawing.Color.Transparent;
            this.companyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyControl.Location = new System.Drawing.Point( 5, 0 );
            this.companyControl.Name = "companyControl";
            this.companyControl.Size = new System.Drawing.Size( 733, 538 );
            this.companyControl.TabIndex = 0;
            // 
            // employeeControl
            // 
            this.employeeControl.BackColor = System.Drawing.Color.Transparent;
            this.employeeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeeControl.FilterEmployee = 0;
            this.employeeControl.Location = new System.Drawing.Point( 5, 0 );
            this.employeeControl.Name = "employeeControl";
            this.employeeControl.SelectedEmployee = null;
            this.employeeControl.Size = new System.Drawing.Size( 733, 538 );
            this.employeeControl.TabIndex = 0;
            // 
            // productControl
            // 
            this.productControl.BackColor = System.Drawing.Color.Transparent;
            this.productControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productControl.FilterProductGroup = 0;
            this.productControl.Location = new System.Drawing.Point( 5, 0 );
            this.productControl.Name = "productControl";
            this.productControl.SelectedProduct = null;
            this.productControl.SelectedProductGroup = null;
            this.productControl.Size = new System.Drawing.Size( 733, 538 );
            this.productControl.TabIndex = 0;
            // 
            // cashControl
            // 
            this.cashControl.BackColor = System.Drawing.Color.Transparent;
            this.cashControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cashControl.Location = new System.Drawing.Point( 5, 0 );
            this.cashControl.Name = "cashControl";
            this.cashControl.SelectedKasse = null;
            this.cashControl.Size = new System.Drawing.Size( 733, 538 );
            this.cashControl.TabIndex = 0;
            // 
            // reportControl
            // 
            this.reportControl.BackColor = System.Drawing.Color.Transparent;
            this.reportControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl.Location = new System.Drawing.Point( 5, 0 );
            this.reportControl.Name = "reportControl";
            this.reportControl.Size = new System.Drawing.Size( 733, 538 );
            this.reportControl.TabIndex = 0;
            // 
            // MainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.split1 );
            this.Controls.Add( this.paTrennlinieOben );
            this.DoubleBuffered = true;
            this.Name = "MainControl";
            this.Padding = new System.Windows.Forms.Padding( 5 );
            this.Size = new System.Drawing.Size( 965, 595 );
            this.Load += new System.EventHandler( this.FilialeControl_Load );
            this.split1.Panel1.ResumeLayout( false );
            this.split1.Panel2.ResumeLayout( false );
            this.split1.ResumeLayout( false );
            this.gbCompany.ResumeLayout( false );
            this.gbCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCompany)).EndInit();
            this.tbFiliale.ResumeLayout( false );
            this.tbFiliale.PerformLayout();
            this.tab.ResumeLayout( false );
            this.tabPage1.ResumeLayout( false );
            this.tabPage2.ResumeLayout( false );
            this.tabPage3.ResumeLayout( false );
            this.tabPage4.ResumeLayout( false );
            this.tabPage5.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel paTrennlinieOben;
        private System.Windows.Forms.SplitContainer split1;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbCompany;
        private System.Windows.Forms.ToolStrip tbFiliale;
        private System.Windows.Forms.ToolStripButton tbbFilialeMgr;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView tabCompany;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.MonthCalendar calendar;
        private cashDESKi.QUAVEFEN.RWTdgvHeaderColumn ColName;
        private System.Windows.Forms.ImageList imageList;
        private CompanyControl companyControl;
        private EmployeeControl employeeControl;
        private ProductControl productControl;
        private CashControl cashControl;
        private ReportControl reportControl;
    }
}
#pragma warning restore 1591
