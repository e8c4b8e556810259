namespace brameTix
{
    partial class KasseAbschlussDlg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KasseAbschlussDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbBon = new System.Windows.Forms.ToolStripButton();
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbFiliale = new System.Windows.Forms.ComboBox();
            this.bnCloseSession = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.bnIst = new System.Windows.Forms.Button();
            this.bnChangeMoney = new System.Windows.Forms.Button();
            this.txtDifferent = new System.Windows.Forms.TextBox();
            this.labMoney3 = new System.Windows.Forms.Label();
            this.txtIst = new System.Windows.Forms.TextBox();
            this.laIst = new System.Windows.Forms.Label();
            this.labMoney2 = new System.Windows.Forms.Label();
            this.txtSoll = new System.Windows.Forms.TextBox();
            this.laSoll = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbOneEmployee = new System.Windows.Forms.RadioButton();
            this.rbAllEmployee = new System.Windows.Forms.RadioButton();
            this.labMoney = new System.Windows.Forms.Label();
            this.txtChangeMoney = new System.Windows.Forms.TextBox();
            this.laChangeMoney = new System.Windows.Forms.Label();
            this.cbEmployee = new System.Windows.Forms.ComboBox();
            this.headerLastClose = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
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
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHeader.Panel2
            // 
            this.splitHeader.Panel2.Controls.Add(this.cbFiliale);
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 409;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(409, 40);
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.bnCloseSession);
            this.paEntry.Controls.Add(this.headerLastClose);
            this.paEntry.Controls.Add(this.panel6);
            this.paEntry.Controls.Add(this.bnIst);
            this.paEntry.Controls.Add(this.bnChangeMoney);
            this.paEntry.Controls.Add(this.txtDifferent);
            this.paEntry.Controls.Add(this.labMoney3);
            this.paEntry.Controls.Add(this.txtIst);
            this.paEntry.Controls.Add(this.laIst);
            this.paEntry.Controls.Add(this.labMoney2);
            this.paEntry.Controls.Add(this.txtSoll);
            this.paEntry.Controls.Add(this.laSoll);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.Add(this.rbOneEmployee);
            this.paEntry.Controls.Add(this.rbAllEmployee);
            this.paEntry.Controls.Add(this.labMoney);
            this.paEntry.Controls.Add(this.txtChangeMoney);
            this.paEntry.Controls.Add(this.laChangeMoney);
            this.paEntry.Controls.Add(this.cbEmployee);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.cbEmployee, 0);
            this.paEntry.Controls.SetChildIndex(this.laChangeMoney, 0);
            this.paEntry.Controls.SetChildIndex(this.txtChangeMoney, 0);
            this.paEntry.Controls.SetChildIndex(this.labMoney, 0);
            this.paEntry.Controls.SetChildIndex(this.rbAllEmployee, 0);
            this.paEntry.Controls.SetChildIndex(this.rbOneEmployee, 0);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.laSoll, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSoll, 0);
            this.paEntry.Controls.SetChildIndex(this.labMoney2, 0);
            this.paEntry.Controls.SetChildIndex(this.laIst, 0);
            this.paEntry.Controls.SetChildIndex(this.txtIst, 0);
            this.paEntry.Controls.SetChildIndex(this.labMoney3, 0);
            this.paEntry.Controls.SetChildIndex(this.txtDifferent, 0);
            this.paEntry.Controls.SetChildIndex(this.bnChangeMoney, 0);
            this.paEntry.Controls.SetChildIndex(this.bnIst, 0);
            this.paEntry.Controls.SetChildIndex(this.panel6, 0);
            this.paEntry.Controls.SetChildIndex(this.headerLastClose, 0);
            this.paEntry.Controls.SetChildIndex(this.bnCloseSession, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            // 
            // link
            // 
            this.link.Visible = true;
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete,
            this.tbBon,
            this.tbPrint});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 10;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neu#";
            this.tbNew.Visible = false;
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.ToolTipText = "#Löschen#";
            this.tbDelete.Visible = false;
            // 
            // tbBon
            // 
            this.tbBon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBon.Image = ((System.Drawing.Image)(resources.GetObject("tbBon.Image")));
            this.tbBon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBon.Name = "tbBon";
            this.tbBon.Size = new System.Drawing.Size(27, 28);
            this.tbBon.Click += new System.EventHandler(this.bnSlips_Click);
            // 
            // tbPrint
            // 
            this.tbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbPrint.Image")));
            this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Size = new System.Drawing.Size(27, 28);
            this.tbPrint.Click += new System.EventHandler(this.bnPrint_Click);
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
            this.ColName});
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
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 2;
            // 
            // ColIcon
            // 
            this.ColIcon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.FillWeight = 200F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cbFiliale
            // 
            this.cbFiliale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbFiliale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiliale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFiliale.FormattingEnabled = true;
            this.cbFiliale.ItemHeight = 16;
            this.cbFiliale.Items.AddRange(new object[] {
            "asdf",
            "asdf",
            "asdf"});
            this.cbFiliale.Location = new System.Drawing.Point(3, 8);
            this.cbFiliale.Name = "cbFiliale";
            this.cbFiliale.Size = new System.Drawing.Size(206, 24);
            this.cbFiliale.TabIndex = 1;
            this.cbFiliale.SelectedIndexChanged += new System.EventHandler(this.cbFiliale_SelectedIndexChanged);
            // 
            // bnCloseSession
            // 
            this.bnCloseSession.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnCloseSession.Image = ((System.Drawing.Image)(resources.GetObject("bnCloseSession.Image")));
            this.bnCloseSession.Location = new System.Drawing.Point(159, 264);
            this.bnCloseSession.Name = "bnCloseSession";
            this.bnCloseSession.Size = new System.Drawing.Size(190, 51);
            this.bnCloseSession.TabIndex = 165;
            this.bnCloseSession.Text = "#abrechnen#";
            this.bnCloseSession.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnCloseSession.UseVisualStyleBackColor = true;
            this.bnCloseSession.Click += new System.EventHandler(this.bnClosure_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(3, 191);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(346, 1);
            this.panel6.TabIndex = 153;
            // 
            // bnIst
            // 
            this.bnIst.Image = ((System.Drawing.Image)(resources.GetObject("bnIst.Image")));
            this.bnIst.Location = new System.Drawing.Point(283, 224);
            this.bnIst.Name = "bnIst";
            this.bnIst.Size = new System.Drawing.Size(66, 24);
            this.bnIst.TabIndex = 161;
            this.bnIst.UseVisualStyleBackColor = true;
            this.bnIst.Click += new System.EventHandler(this.bnAddIst_Click);
            // 
            // bnChangeMoney
            // 
            this.bnChangeMoney.Image = ((System.Drawing.Image)(resources.GetObject("bnChangeMoney.Image")));
            this.bnChangeMoney.Location = new System.Drawing.Point(283, 161);
            this.bnChangeMoney.Name = "bnChangeMoney";
            this.bnChangeMoney.Size = new System.Drawing.Size(66, 24);
            this.bnChangeMoney.TabIndex = 160;
            this.bnChangeMoney.UseVisualStyleBackColor = true;
            this.bnChangeMoney.Click += new System.EventHandler(this.bnAddWechselgeld_Click);
            // 
            // txtDifferent
            // 
            this.txtDifferent.BackColor = System.Drawing.SystemColors.Control;
            this.txtDifferent.Location = new System.Drawing.Point(283, 198);
            this.txtDifferent.Name = "txtDifferent";
            this.txtDifferent.ReadOnly = true;
            this.txtDifferent.Size = new System.Drawing.Size(66, 20);
            this.txtDifferent.TabIndex = 159;
            this.txtDifferent.Text = "0,00";
            this.txtDifferent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labMoney3
            // 
            this.labMoney3.AutoSize = true;
            this.labMoney3.Location = new System.Drawing.Point(251, 227);
            this.labMoney3.Name = "labMoney3";
            this.labMoney3.Size = new System.Drawing.Size(13, 13);
            this.labMoney3.TabIndex = 158;
            this.labMoney3.Text = "€";
            // 
            // txtIst
            // 
            this.txtIst.BackColor = System.Drawing.SystemColors.Control;
            this.txtIst.Location = new System.Drawing.Point(159, 224);
            this.txtIst.Name = "txtIst";
            this.txtIst.ReadOnly = true;
            this.txtIst.Size = new System.Drawing.Size(86, 20);
            this.txtIst.TabIndex = 157;
            this.txtIst.Text = "0,00";
            this.txtIst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laIst
            // 
            this.laIst.Location = new System.Drawing.Point(8, 227);
            this.laIst.Name = "laIst";
            this.laIst.Size = new System.Drawing.Size(145, 20);
            this.laIst.TabIndex = 156;
            this.laIst.Text = "#Ist-Bestand#";
            this.laIst.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labMoney2
            // 
            this.labMoney2.AutoSize = true;
            this.labMoney2.Location = new System.Drawing.Point(251, 201);
            this.labMoney2.Name = "labMoney2";
            this.labMoney2.Size = new System.Drawing.Size(13, 13);
            this.labMoney2.TabIndex = 155;
            this.labMoney2.Text = "€";
            // 
            // txtSoll
            // 
            this.txtSoll.BackColor = System.Drawing.SystemColors.Control;
            this.txtSoll.Location = new System.Drawing.Point(159, 198);
            this.txtSoll.Name = "txtSoll";
            this.txtSoll.ReadOnly = true;
            this.txtSoll.Size = new System.Drawing.Size(86, 20);
            this.txtSoll.TabIndex = 154;
            this.txtSoll.Text = "0,00";
            this.txtSoll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laSoll
            // 
            this.laSoll.Location = new System.Drawing.Point(0, 201);
            this.laSoll.Name = "laSoll";
            this.laSoll.Size = new System.Drawing.Size(153, 18);
            this.laSoll.TabIndex = 152;
            this.laSoll.Text = "#Soll-Bestand#";
            this.laSoll.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(3, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(346, 1);
            this.panel4.TabIndex = 151;
            // 
            // rbOneEmployee
            // 
            this.rbOneEmployee.AutoSize = true;
            this.rbOneEmployee.Location = new System.Drawing.Point(54, 106);
            this.rbOneEmployee.Name = "rbOneEmployee";
            this.rbOneEmployee.Size = new System.Drawing.Size(179, 17);
            this.rbOneEmployee.TabIndex = 150;
            this.rbOneEmployee.Text = "#nur einen Mitarbeiter zulassen#";
            this.rbOneEmployee.UseVisualStyleBackColor = true;
            this.rbOneEmployee.Click += new System.EventHandler(this.chb_Click);
            // 
            // rbAllEmployee
            // 
            this.rbAllEmployee.AutoSize = true;
            this.rbAllEmployee.Checked = true;
            this.rbAllEmployee.Location = new System.Drawing.Point(54, 83);
            this.rbAllEmployee.Name = "rbAllEmployee";
            this.rbAllEmployee.Size = new System.Drawing.Size(173, 17);
            this.rbAllEmployee.TabIndex = 149;
            this.rbAllEmployee.TabStop = true;
            this.rbAllEmployee.Text = "#mehrere Mitarbeiter zulassen#";
            this.rbAllEmployee.UseVisualStyleBackColor = true;
            this.rbAllEmployee.Click += new System.EventHandler(this.chb_Click);
            // 
            // labMoney
            // 
            this.labMoney.AutoSize = true;
            this.labMoney.Location = new System.Drawing.Point(251, 164);
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new System.Drawing.Size(13, 13);
            this.labMoney.TabIndex = 143;
            this.labMoney.Text = "€";
            // 
            // txtChangeMoney
            // 
            this.txtChangeMoney.BackColor = System.Drawing.SystemColors.Control;
            this.txtChangeMoney.Location = new System.Drawing.Point(159, 161);
            this.txtChangeMoney.Name = "txtChangeMoney";
            this.txtChangeMoney.ReadOnly = true;
            this.txtChangeMoney.Size = new System.Drawing.Size(86, 20);
            this.txtChangeMoney.TabIndex = 141;
            this.txtChangeMoney.Text = "0,00";
            this.txtChangeMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laChangeMoney
            // 
            this.laChangeMoney.Location = new System.Drawing.Point(7, 164);
            this.laChangeMoney.Name = "laChangeMoney";
            this.laChangeMoney.Size = new System.Drawing.Size(146, 17);
            this.laChangeMoney.TabIndex = 142;
            this.laChangeMoney.Text = "#Wechselgeld#";
            this.laChangeMoney.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.Enabled = false;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(159, 127);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(190, 21);
            this.cbEmployee.TabIndex = 140;
            // 
            // headerLastClose
            // 
            this.headerLastClose.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerLastClose.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerLastClose.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.headerLastClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerLastClose.Caption = "#letzter Abschluss#";
            this.headerLastClose.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLastClose.CaptionForeColor = System.Drawing.Color.Black;
            this.headerLastClose.CaptionHeight = -1;
            this.headerLastClose.Description = "#05.05.2011#";
            this.headerLastClose.DescriptionSpace = 10;
            this.headerLastClose.Image = ((System.Drawing.Image)(resources.GetObject("headerLastClose.Image")));
            this.headerLastClose.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerLastClose.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerLastClose.ImageWidth = 50;
            this.headerLastClose.ImageZoom = 1F;
            this.headerLastClose.Location = new System.Drawing.Point(3, 28);
            this.headerLastClose.Name = "headerLastClose";
            this.headerLastClose.OffsetRight = 0;
            this.headerLastClose.Size = new System.Drawing.Size(356, 49);
            this.headerLastClose.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerLastClose.TabIndex = 166;
            // 
            // KasseAbschlussDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "KasseAbschlussDlg";
            this.Text = "Kassen";
            this.Load += new System.EventHandler(this.KasseAbschlussDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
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
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.ComboBox cbFiliale;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.ToolStripButton tbBon;
        private System.Windows.Forms.Button bnCloseSession;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button bnIst;
        private System.Windows.Forms.Button bnChangeMoney;
        private System.Windows.Forms.TextBox txtDifferent;
        private System.Windows.Forms.Label labMoney3;
        private System.Windows.Forms.TextBox txtIst;
        private System.Windows.Forms.Label laIst;
        private System.Windows.Forms.Label labMoney2;
        private System.Windows.Forms.TextBox txtSoll;
        private System.Windows.Forms.Label laSoll;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbOneEmployee;
        private System.Windows.Forms.RadioButton rbAllEmployee;
        private System.Windows.Forms.Label labMoney;
        private System.Windows.Forms.TextBox txtChangeMoney;
        private System.Windows.Forms.Label laChangeMoney;
        private System.Windows.Forms.ComboBox cbEmployee;
        private System.Windows.Forms.ToolStripButton tbPrint;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerLastClose;
    }
}
