namespace brameTix
{
    partial class InvoiceDlg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceDlg));
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbSignPaid = new System.Windows.Forms.ToolStripButton();
            this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.filterOpened = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbSignNotPaid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbInvoiceView = new System.Windows.Forms.ToolStripButton();
            this.labCreateTime = new System.Windows.Forms.Label();
            this.txtCreateTime = new System.Windows.Forms.TextBox();
            this.laSignTime = new System.Windows.Forms.Label();
            this.txtSignTime = new System.Windows.Forms.TextBox();
            this.laSignFrom = new System.Windows.Forms.Label();
            this.txtSignFrom = new System.Windows.Forms.TextBox();
            this.headerActivityInfo = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.picNotPaid = new System.Windows.Forms.PictureBox();
            this.picPaid = new System.Windows.Forms.PictureBox();
            this.picSend = new System.Windows.Forms.PictureBox();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.labTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labOpentime = new System.Windows.Forms.Label();
            this.txtOpentime = new System.Windows.Forms.TextBox();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.paEntry.SuspendLayout();
            this.paData.SuspendLayout();
            this.paTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Caption = "#Rechnungen#";
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.labOpentime);
            this.paEntry.Controls.Add(this.txtOpentime);
            this.paEntry.Controls.Add(this.panel5);
            this.paEntry.Controls.Add(this.labTotal);
            this.paEntry.Controls.Add(this.txtTotal);
            this.paEntry.Controls.Add(this.labCustomer);
            this.paEntry.Controls.Add(this.txtCustomer);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.Add(this.picNotPaid);
            this.paEntry.Controls.Add(this.picPaid);
            this.paEntry.Controls.Add(this.picSend);
            this.paEntry.Controls.Add(this.picInfo);
            this.paEntry.Controls.Add(this.headerActivityInfo);
            this.paEntry.Controls.Add(this.labCreateTime);
            this.paEntry.Controls.Add(this.txtCreateTime);
            this.paEntry.Controls.Add(this.laSignTime);
            this.paEntry.Controls.Add(this.txtSignTime);
            this.paEntry.Controls.Add(this.laSignFrom);
            this.paEntry.Controls.Add(this.txtSignFrom);
            this.paEntry.Controls.SetChildIndex(this.txtSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.txtCreateTime, 0);
            this.paEntry.Controls.SetChildIndex(this.labCreateTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.headerActivityInfo, 0);
            this.paEntry.Controls.SetChildIndex(this.picInfo, 0);
            this.paEntry.Controls.SetChildIndex(this.picSend, 0);
            this.paEntry.Controls.SetChildIndex(this.picPaid, 0);
            this.paEntry.Controls.SetChildIndex(this.picNotPaid, 0);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.txtCustomer, 0);
            this.paEntry.Controls.SetChildIndex(this.labCustomer, 0);
            this.paEntry.Controls.SetChildIndex(this.txtTotal, 0);
            this.paEntry.Controls.SetChildIndex(this.labTotal, 0);
            this.paEntry.Controls.SetChildIndex(this.panel5, 0);
            this.paEntry.Controls.SetChildIndex(this.txtOpentime, 0);
            this.paEntry.Controls.SetChildIndex(this.labOpentime, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            this.paData.Location = new System.Drawing.Point(42, 0);
            this.paData.Size = new System.Drawing.Size(213, 334);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            this.paTool.Size = new System.Drawing.Size(42, 334);
            // 
            // link
            // 
            this.link.Text = "#Rechnungeinstellungen#";
            // 
            // bnResume
            // 
            this.bnResume.Visible = false;
            // 
            // bnCancel
            // 
            this.bnCancel.Visible = false;
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = System.Drawing.Color.DarkGray;
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName,
            this.ColTotal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle2;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(211, 332);
            this.table.TabIndex = 2;
            // 
            // ColIcon
            // 
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.Frozen = true;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIcon.Width = 30;
            // 
            // ColName
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.HeaderText = "Rechnung";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColTotal
            // 
            this.ColTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTotal.HeaderText = "Gesamt";
            this.ColTotal.MinimumWidth = 20;
            this.ColTotal.Name = "ColTotal";
            this.ColTotal.ReadOnly = true;
            // 
            // tbSignPaid
            // 
            this.tbSignPaid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSignPaid.Enabled = false;
            this.tbSignPaid.Image = ((System.Drawing.Image)(resources.GetObject("tbSignPaid.Image")));
            this.tbSignPaid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSignPaid.Name = "tbSignPaid";
            this.tbSignPaid.Size = new System.Drawing.Size(39, 28);
            this.tbSignPaid.ToolTipText = "#als erledigt markieren#";
            this.tbSignPaid.Click += new System.EventHandler(this.tbSignPaid_Click);
            // 
            // tbFilter
            // 
            this.tbFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterOpened,
            this.filterAll});
            this.tbFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbFilter.Image")));
            this.tbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(39, 28);
            // 
            // filterOpened
            // 
            this.filterOpened.Checked = true;
            this.filterOpened.CheckOnClick = true;
            this.filterOpened.CheckState = System.Windows.Forms.CheckState.Checked;
            this.filterOpened.Name = "filterOpened";
            this.filterOpened.Size = new System.Drawing.Size(192, 22);
            this.filterOpened.Text = "#offene Rechnungen#";
            this.filterOpened.Click += new System.EventHandler(this.filter_Click);
            // 
            // filterAll
            // 
            this.filterAll.CheckOnClick = true;
            this.filterAll.Name = "filterAll";
            this.filterAll.Size = new System.Drawing.Size(192, 22);
            this.filterAll.Text = "#alle Rechnungen#";
            this.filterAll.Click += new System.EventHandler(this.filter_Click);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSignPaid,
            this.tbSignNotPaid,
            this.toolStripSeparator1,
            this.tbFilter,
            this.tbInvoiceView});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(40, 334);
            this.toolBar.TabIndex = 31;
            // 
            // tbSignNotPaid
            // 
            this.tbSignNotPaid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSignNotPaid.Enabled = false;
            this.tbSignNotPaid.Image = ((System.Drawing.Image)(resources.GetObject("tbSignNotPaid.Image")));
            this.tbSignNotPaid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSignNotPaid.Name = "tbSignNotPaid";
            this.tbSignNotPaid.Size = new System.Drawing.Size(39, 28);
            this.tbSignNotPaid.ToolTipText = "#als erledigt markieren#";
            this.tbSignNotPaid.Click += new System.EventHandler(this.tbSignNotPaid_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(39, 6);
            // 
            // tbInvoiceView
            // 
            this.tbInvoiceView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbInvoiceView.Enabled = false;
            this.tbInvoiceView.Image = ((System.Drawing.Image)(resources.GetObject("tbInvoiceView.Image")));
            this.tbInvoiceView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbInvoiceView.Name = "tbInvoiceView";
            this.tbInvoiceView.Size = new System.Drawing.Size(39, 28);
            this.tbInvoiceView.ToolTipText = "#als erledigt markieren#";
            this.tbInvoiceView.Click += new System.EventHandler(this.tbInvoiceView_Click);
            // 
            // labCreateTime
            // 
            this.labCreateTime.Location = new System.Drawing.Point(6, 103);
            this.labCreateTime.Name = "labCreateTime";
            this.labCreateTime.Size = new System.Drawing.Size(147, 20);
            this.labCreateTime.TabIndex = 107;
            this.labCreateTime.Text = "#Erstellzeit#";
            this.labCreateTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtCreateTime.Location = new System.Drawing.Point(159, 103);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(193, 20);
            this.txtCreateTime.TabIndex = 106;
            // 
            // laSignTime
            // 
            this.laSignTime.Location = new System.Drawing.Point(11, 214);
            this.laSignTime.Name = "laSignTime";
            this.laSignTime.Size = new System.Drawing.Size(142, 20);
            this.laSignTime.TabIndex = 105;
            this.laSignTime.Text = "#erledigt am#";
            this.laSignTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignTime
            // 
            this.txtSignTime.Location = new System.Drawing.Point(159, 214);
            this.txtSignTime.Name = "txtSignTime";
            this.txtSignTime.ReadOnly = true;
            this.txtSignTime.Size = new System.Drawing.Size(193, 20);
            this.txtSignTime.TabIndex = 104;
            // 
            // laSignFrom
            // 
            this.laSignFrom.Location = new System.Drawing.Point(11, 188);
            this.laSignFrom.Name = "laSignFrom";
            this.laSignFrom.Size = new System.Drawing.Size(142, 20);
            this.laSignFrom.TabIndex = 103;
            this.laSignFrom.Text = "#erledigt von#";
            this.laSignFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignFrom
            // 
            this.txtSignFrom.Location = new System.Drawing.Point(159, 188);
            this.txtSignFrom.Name = "txtSignFrom";
            this.txtSignFrom.ReadOnly = true;
            this.txtSignFrom.Size = new System.Drawing.Size(193, 20);
            this.txtSignFrom.TabIndex = 102;
            // 
            // headerActivityInfo
            // 
            this.headerActivityInfo.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerActivityInfo.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerActivityInfo.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.headerActivityInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivityInfo.Caption = "#Rechnung wurde erstellt#";
            this.headerActivityInfo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerActivityInfo.CaptionForeColor = System.Drawing.Color.Black;
            this.headerActivityInfo.CaptionHeight = -1;
            this.headerActivityInfo.Description = "#Kassierer(in): Max Mustermann#";
            this.headerActivityInfo.DescriptionSpace = 0;
            this.headerActivityInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerActivityInfo.Image = ((System.Drawing.Image)(resources.GetObject("headerActivityInfo.Image")));
            this.headerActivityInfo.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerActivityInfo.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerActivityInfo.ImageWidth = 75;
            this.headerActivityInfo.ImageZoom = 1F;
            this.headerActivityInfo.Location = new System.Drawing.Point(0, 22);
            this.headerActivityInfo.Name = "headerActivityInfo";
            this.headerActivityInfo.OffsetRight = 0;
            this.headerActivityInfo.Size = new System.Drawing.Size(362, 42);
            this.headerActivityInfo.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerActivityInfo.TabIndex = 108;
            // 
            // picNotPaid
            // 
            this.picNotPaid.Image = ((System.Drawing.Image)(resources.GetObject("picNotPaid.Image")));
            this.picNotPaid.Location = new System.Drawing.Point(118, 295);
            this.picNotPaid.Name = "picNotPaid";
            this.picNotPaid.Size = new System.Drawing.Size(32, 32);
            this.picNotPaid.TabIndex = 112;
            this.picNotPaid.TabStop = false;
            this.picNotPaid.Visible = false;
            // 
            // picPaid
            // 
            this.picPaid.Image = ((System.Drawing.Image)(resources.GetObject("picPaid.Image")));
            this.picPaid.Location = new System.Drawing.Point(80, 295);
            this.picPaid.Name = "picPaid";
            this.picPaid.Size = new System.Drawing.Size(32, 32);
            this.picPaid.TabIndex = 111;
            this.picPaid.TabStop = false;
            this.picPaid.Visible = false;
            // 
            // picSend
            // 
            this.picSend.Image = ((System.Drawing.Image)(resources.GetObject("picSend.Image")));
            this.picSend.Location = new System.Drawing.Point(42, 295);
            this.picSend.Name = "picSend";
            this.picSend.Size = new System.Drawing.Size(32, 32);
            this.picSend.TabIndex = 110;
            this.picSend.TabStop = false;
            this.picSend.Visible = false;
            // 
            // picInfo
            // 
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(4, 295);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(32, 32);
            this.picInfo.TabIndex = 109;
            this.picInfo.TabStop = false;
            this.picInfo.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(6, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(356, 1);
            this.panel4.TabIndex = 113;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(11, 77);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(142, 20);
            this.labCustomer.TabIndex = 115;
            this.labCustomer.Text = "#Kunde#";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustomer.Location = new System.Drawing.Point(159, 77);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(193, 20);
            this.txtCustomer.TabIndex = 114;
            // 
            // labTotal
            // 
            this.labTotal.Location = new System.Drawing.Point(11, 155);
            this.labTotal.Name = "labTotal";
            this.labTotal.Size = new System.Drawing.Size(142, 20);
            this.labTotal.TabIndex = 117;
            this.labTotal.Text = "#Betrag#";
            this.labTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.Location = new System.Drawing.Point(159, 155);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(193, 20);
            this.txtTotal.TabIndex = 116;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(4, 181);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(356, 1);
            this.panel5.TabIndex = 118;
            // 
            // labOpentime
            // 
            this.labOpentime.Location = new System.Drawing.Point(11, 129);
            this.labOpentime.Name = "labOpentime";
            this.labOpentime.Size = new System.Drawing.Size(142, 20);
            this.labOpentime.TabIndex = 120;
            this.labOpentime.Text = "#Offenzeit#";
            this.labOpentime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOpentime
            // 
            this.txtOpentime.BackColor = System.Drawing.SystemColors.Control;
            this.txtOpentime.Location = new System.Drawing.Point(159, 129);
            this.txtOpentime.Name = "txtOpentime";
            this.txtOpentime.ReadOnly = true;
            this.txtOpentime.Size = new System.Drawing.Size(193, 20);
            this.txtOpentime.TabIndex = 119;
            // 
            // InvoiceDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InvoiceDlg";
            this.Text = "#Rechnungen#";
            this.Load += new System.EventHandler(this.InvoiceDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
            this.paEntry.PerformLayout();
            this.paData.ResumeLayout(false);
            this.paTool.ResumeLayout(false);
            this.paTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbSignPaid;
        private System.Windows.Forms.ToolStripSplitButton tbFilter;
        private System.Windows.Forms.ToolStripMenuItem filterOpened;
        private System.Windows.Forms.ToolStripMenuItem filterAll;
        private System.Windows.Forms.Label labCreateTime;
        private System.Windows.Forms.TextBox txtCreateTime;
        private System.Windows.Forms.Label laSignTime;
        private System.Windows.Forms.TextBox txtSignTime;
        private System.Windows.Forms.Label laSignFrom;
        private System.Windows.Forms.TextBox txtSignFrom;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerActivityInfo;
        private System.Windows.Forms.PictureBox picNotPaid;
        private System.Windows.Forms.PictureBox picPaid;
        private System.Windows.Forms.PictureBox picSend;
        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label labTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripButton tbSignNotPaid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbInvoiceView;
        private System.Windows.Forms.Label labOpentime;
        private System.Windows.Forms.TextBox txtOpentime;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTotal;
    }
}
