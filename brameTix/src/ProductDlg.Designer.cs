namespace brameTix
{
    partial class ProductDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.picFav = new System.Windows.Forms.PictureBox();
            this.paVariantView = new System.Windows.Forms.Panel();
            this.tableVariant = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVarPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVarUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbVariantViw = new System.Windows.Forms.ToolStrip();
            this.tbVariantEdit = new System.Windows.Forms.ToolStripButton();
            this.tbAddVariant = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteVariant = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbDefaultSelect = new System.Windows.Forms.ToolStripButton();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.laDesc = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.laName = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chbFlagCook = new System.Windows.Forms.CheckBox();
            this.chbFlagDrink = new System.Windows.Forms.CheckBox();
            this.chbFlagTax = new System.Windows.Forms.CheckBox();
            this.chbFlagNameChange = new System.Windows.Forms.CheckBox();
            this.bnKeybord2 = new System.Windows.Forms.Button();
            this.txtIDNo = new System.Windows.Forms.TextBox();
            this.labIDNo = new System.Windows.Forms.Label();
            this.chbFlagPrint = new System.Windows.Forms.CheckBox();
            this.chbFlagPriceChange = new System.Windows.Forms.CheckBox();
            this.chbFlagBonus = new System.Windows.Forms.CheckBox();
            this.chbLockNotPLU = new System.Windows.Forms.CheckBox();
            this.chbFlagLock = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labInfoAddProduct = new System.Windows.Forms.Label();
            this.labInfoImg = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableAddProduct = new System.Windows.Forms.DataGridView();
            this.ColAddProdImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColAddProdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAddProdPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolBarAddProduct = new System.Windows.Forms.ToolStrip();
            this.tbbProductAdd = new System.Windows.Forms.ToolStripButton();
            this.tbbProductRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbProductAddPrice = new System.Windows.Forms.ToolStripButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.bnImage = new System.Windows.Forms.Button();
            this.bnDeleteImage = new System.Windows.Forms.Button();
            this.bnColor = new System.Windows.Forms.Button();
            this.bnDeleteColor = new System.Windows.Forms.Button();
            this.productDisplay = new cashDESKi.QUAVEFEN.QUAVEFENProductItem();
            this.cbProductGroups = new System.Windows.Forms.ComboBox();
            this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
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
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFav)).BeginInit();
            this.paVariantView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableVariant)).BeginInit();
            this.tbVariantViw.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableAddProduct)).BeginInit();
            this.toolBarAddProduct.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitHeader
            // 
            this.splitHeader.Panel2.Controls.Add(this.cbProductGroups);
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 410;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(410, 40);
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.tabControl1);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 31;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neue#";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.ToolTipText = "#Löschen#";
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
            this.table.TabIndex = 32;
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
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.FillWeight = 185F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(4, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(354, 302);
            this.tabControl1.TabIndex = 70;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.picFav);
            this.tabPage1.Controls.Add(this.paVariantView);
            this.tabPage1.Controls.Add(this.bnKeybord);
            this.tabPage1.Controls.Add(this.txtDesc);
            this.tabPage1.Controls.Add(this.laDesc);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.laName);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(346, 276);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#Allgemein#";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // picFav
            // 
            this.picFav.Image = ((System.Drawing.Image)(resources.GetObject("picFav.Image")));
            this.picFav.Location = new System.Drawing.Point(6, 74);
            this.picFav.Name = "picFav";
            this.picFav.Size = new System.Drawing.Size(16, 16);
            this.picFav.TabIndex = 129;
            this.picFav.TabStop = false;
            this.picFav.Visible = false;
            // 
            // paVariantView
            // 
            this.paVariantView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paVariantView.Controls.Add(this.tableVariant);
            this.paVariantView.Controls.Add(this.tbVariantViw);
            this.paVariantView.Location = new System.Drawing.Point(6, 100);
            this.paVariantView.Name = "paVariantView";
            this.paVariantView.Size = new System.Drawing.Size(336, 170);
            this.paVariantView.TabIndex = 128;
            // 
            // tableVariant
            // 
            this.tableVariant.AllowUserToAddRows = false;
            this.tableVariant.AllowUserToDeleteRows = false;
            this.tableVariant.AllowUserToResizeColumns = false;
            this.tableVariant.AllowUserToResizeRows = false;
            this.tableVariant.BackgroundColor = System.Drawing.Color.White;
            this.tableVariant.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableVariant.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tableVariant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableVariant.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn1,
            this.colVarPercent,
            this.colVarUnit,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableVariant.DefaultCellStyle = dataGridViewCellStyle6;
            this.tableVariant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableVariant.Location = new System.Drawing.Point(0, 31);
            this.tableVariant.MultiSelect = false;
            this.tableVariant.Name = "tableVariant";
            this.tableVariant.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableVariant.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.tableVariant.RowHeadersVisible = false;
            this.tableVariant.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableVariant.Size = new System.Drawing.Size(334, 137);
            this.tableVariant.TabIndex = 4;
            this.tableVariant.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableVariant_CellDoubleClick);
            this.tableVariant.SelectionChanged += new System.EventHandler(this.tableVariant_SelectionChanged);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.Frozen = true;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.MinimumWidth = 30;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.FillWeight = 137.7007F;
            this.dataGridViewTextBoxColumn1.HeaderText = "#Variant#";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colVarPercent
            // 
            this.colVarPercent.HeaderText = "#Ust#";
            this.colVarPercent.MinimumWidth = 50;
            this.colVarPercent.Name = "colVarPercent";
            this.colVarPercent.ReadOnly = true;
            this.colVarPercent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVarPercent.Width = 50;
            // 
            // colVarUnit
            // 
            this.colVarUnit.HeaderText = "#Menge#";
            this.colVarUnit.MinimumWidth = 70;
            this.colVarUnit.Name = "colVarUnit";
            this.colVarUnit.ReadOnly = true;
            this.colVarUnit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVarUnit.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 107.2992F;
            this.dataGridViewTextBoxColumn2.HeaderText = "#Preis#";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // tbVariantViw
            // 
            this.tbVariantViw.BackColor = System.Drawing.Color.White;
            this.tbVariantViw.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbVariantViw.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tbVariantViw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbVariantEdit,
            this.tbAddVariant,
            this.tbDeleteVariant,
            this.toolStripSeparator1,
            this.tbDefaultSelect});
            this.tbVariantViw.Location = new System.Drawing.Point(0, 0);
            this.tbVariantViw.Name = "tbVariantViw";
            this.tbVariantViw.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbVariantViw.Size = new System.Drawing.Size(334, 31);
            this.tbVariantViw.TabIndex = 3;
            // 
            // tbVariantEdit
            // 
            this.tbVariantEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbVariantEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbVariantEdit.Image")));
            this.tbVariantEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbVariantEdit.Name = "tbVariantEdit";
            this.tbVariantEdit.Size = new System.Drawing.Size(28, 28);
            this.tbVariantEdit.Click += new System.EventHandler(this.tbVariantEdit_Click);
            // 
            // tbAddVariant
            // 
            this.tbAddVariant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAddVariant.Image = ((System.Drawing.Image)(resources.GetObject("tbAddVariant.Image")));
            this.tbAddVariant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAddVariant.Name = "tbAddVariant";
            this.tbAddVariant.Size = new System.Drawing.Size(28, 28);
            this.tbAddVariant.Click += new System.EventHandler(this.tbAddVariant_Click);
            // 
            // tbDeleteVariant
            // 
            this.tbDeleteVariant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDeleteVariant.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteVariant.Image")));
            this.tbDeleteVariant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteVariant.Name = "tbDeleteVariant";
            this.tbDeleteVariant.Size = new System.Drawing.Size(28, 28);
            this.tbDeleteVariant.Click += new System.EventHandler(this.tbDeleteVariant_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tbDefaultSelect
            // 
            this.tbDefaultSelect.CheckOnClick = true;
            this.tbDefaultSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDefaultSelect.Image = ((System.Drawing.Image)(resources.GetObject("tbDefaultSelect.Image")));
            this.tbDefaultSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDefaultSelect.Name = "tbDefaultSelect";
            this.tbDefaultSelect.Size = new System.Drawing.Size(28, 28);
            this.tbDefaultSelect.Click += new System.EventHandler(this.tbDefaultSelect_Click);
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(0, 0);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord.TabIndex = 127;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(161, 32);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(181, 62);
            this.txtDesc.TabIndex = 12;
            this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laDesc
            // 
            this.laDesc.Location = new System.Drawing.Point(6, 35);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(151, 36);
            this.laDesc.TabIndex = 13;
            this.laDesc.Text = "#Beschreibung / Bemerkung#";
            this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(161, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(181, 20);
            this.txtName.TabIndex = 10;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laName
            // 
            this.laName.Location = new System.Drawing.Point(9, 9);
            this.laName.Name = "laName";
            this.laName.Size = new System.Drawing.Size(146, 17);
            this.laName.TabIndex = 11;
            this.laName.Text = "#Bezeichnung#";
            this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chbFlagCook);
            this.tabPage2.Controls.Add(this.chbFlagDrink);
            this.tabPage2.Controls.Add(this.chbFlagTax);
            this.tabPage2.Controls.Add(this.chbFlagNameChange);
            this.tabPage2.Controls.Add(this.bnKeybord2);
            this.tabPage2.Controls.Add(this.txtIDNo);
            this.tabPage2.Controls.Add(this.labIDNo);
            this.tabPage2.Controls.Add(this.chbFlagPrint);
            this.tabPage2.Controls.Add(this.chbFlagPriceChange);
            this.tabPage2.Controls.Add(this.chbFlagBonus);
            this.tabPage2.Controls.Add(this.chbLockNotPLU);
            this.tabPage2.Controls.Add(this.chbFlagLock);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(346, 276);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "#Einstellungen#";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chbFlagCook
            // 
            this.chbFlagCook.AutoSize = true;
            this.chbFlagCook.Location = new System.Drawing.Point(44, 225);
            this.chbFlagCook.Name = "chbFlagCook";
            this.chbFlagCook.Size = new System.Drawing.Size(178, 17);
            this.chbFlagCook.TabIndex = 151;
            this.chbFlagCook.Text = "#auf dem Küchenbon drucken#\r";
            this.chbFlagCook.UseVisualStyleBackColor = true;
            this.chbFlagCook.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagDrink
            // 
            this.chbFlagDrink.AutoSize = true;
            this.chbFlagDrink.Location = new System.Drawing.Point(44, 202);
            this.chbFlagDrink.Name = "chbFlagDrink";
            this.chbFlagDrink.Size = new System.Drawing.Size(185, 17);
            this.chbFlagDrink.TabIndex = 150;
            this.chbFlagDrink.Text = "#auf dem Getränkebon drucken#\r";
            this.chbFlagDrink.UseVisualStyleBackColor = true;
            this.chbFlagDrink.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagTax
            // 
            this.chbFlagTax.AutoSize = true;
            this.chbFlagTax.Location = new System.Drawing.Point(44, 75);
            this.chbFlagTax.Name = "chbFlagTax";
            this.chbFlagTax.Size = new System.Drawing.Size(197, 17);
            this.chbFlagTax.TabIndex = 149;
            this.chbFlagTax.Text = "#Steuer kann neu gewählt werden#\r";
            this.chbFlagTax.UseVisualStyleBackColor = true;
            this.chbFlagTax.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagNameChange
            // 
            this.chbFlagNameChange.AutoSize = true;
            this.chbFlagNameChange.Location = new System.Drawing.Point(44, 29);
            this.chbFlagNameChange.Name = "chbFlagNameChange";
            this.chbFlagNameChange.Size = new System.Drawing.Size(240, 17);
            this.chbFlagNameChange.TabIndex = 148;
            this.chbFlagNameChange.Text = "#Artikelbezeichnung kann geändert werden#";
            this.chbFlagNameChange.UseVisualStyleBackColor = true;
            this.chbFlagNameChange.Click += new System.EventHandler(this.chb_Click);
            // 
            // bnKeybord2
            // 
            this.bnKeybord2.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord2.Image")));
            this.bnKeybord2.Location = new System.Drawing.Point(0, 0);
            this.bnKeybord2.Name = "bnKeybord2";
            this.bnKeybord2.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord2.TabIndex = 147;
            this.bnKeybord2.UseVisualStyleBackColor = true;
            this.bnKeybord2.Visible = false;
            this.bnKeybord2.Click += new System.EventHandler(this.bnKeybord2_Click);
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(123, 161);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(77, 20);
            this.txtIDNo.TabIndex = 42;
            this.txtIDNo.Text = "0123";
            this.txtIDNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtIDNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labIDNo
            // 
            this.labIDNo.AutoSize = true;
            this.labIDNo.Location = new System.Drawing.Point(56, 164);
            this.labIDNo.Name = "labIDNo";
            this.labIDNo.Size = new System.Drawing.Size(49, 13);
            this.labIDNo.TabIndex = 43;
            this.labIDNo.Text = "#ID Nr:#";
            this.labIDNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbFlagPrint
            // 
            this.chbFlagPrint.AutoSize = true;
            this.chbFlagPrint.Location = new System.Drawing.Point(44, 144);
            this.chbFlagPrint.Name = "chbFlagPrint";
            this.chbFlagPrint.Size = new System.Drawing.Size(214, 17);
            this.chbFlagPrint.TabIndex = 41;
            this.chbFlagPrint.Text = "#Dieser Artikel im Berichten aufweisen#";
            this.chbFlagPrint.UseVisualStyleBackColor = true;
            this.chbFlagPrint.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagPriceChange
            // 
            this.chbFlagPriceChange.AutoSize = true;
            this.chbFlagPriceChange.Location = new System.Drawing.Point(44, 6);
            this.chbFlagPriceChange.Name = "chbFlagPriceChange";
            this.chbFlagPriceChange.Size = new System.Drawing.Size(201, 17);
            this.chbFlagPriceChange.TabIndex = 40;
            this.chbFlagPriceChange.Text = "#Artikelpreis kann geändert werden#";
            this.chbFlagPriceChange.UseVisualStyleBackColor = true;
            this.chbFlagPriceChange.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagBonus
            // 
            this.chbFlagBonus.AutoSize = true;
            this.chbFlagBonus.Location = new System.Drawing.Point(44, 52);
            this.chbFlagBonus.Name = "chbFlagBonus";
            this.chbFlagBonus.Size = new System.Drawing.Size(168, 17);
            this.chbFlagBonus.TabIndex = 38;
            this.chbFlagBonus.Text = "#Dieser Artikel ist rabattfähig#";
            this.chbFlagBonus.UseVisualStyleBackColor = true;
            this.chbFlagBonus.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbLockNotPLU
            // 
            this.chbLockNotPLU.AutoSize = true;
            this.chbLockNotPLU.Enabled = false;
            this.chbLockNotPLU.Location = new System.Drawing.Point(59, 121);
            this.chbLockNotPLU.Name = "chbLockNotPLU";
            this.chbLockNotPLU.Size = new System.Drawing.Size(215, 17);
            this.chbLockNotPLU.TabIndex = 37;
            this.chbLockNotPLU.Text = "#kann über Favoriten verkauft werden#";
            this.chbLockNotPLU.UseVisualStyleBackColor = true;
            this.chbLockNotPLU.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbFlagLock
            // 
            this.chbFlagLock.AutoSize = true;
            this.chbFlagLock.Location = new System.Drawing.Point(44, 98);
            this.chbFlagLock.Name = "chbFlagLock";
            this.chbFlagLock.Size = new System.Drawing.Size(156, 17);
            this.chbFlagLock.TabIndex = 36;
            this.chbFlagLock.Text = "#Dieser Artikel ist gesperrt#";
            this.chbFlagLock.UseVisualStyleBackColor = true;
            this.chbFlagLock.Click += new System.EventHandler(this.chb_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labInfoAddProduct);
            this.tabPage3.Controls.Add(this.labInfoImg);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(346, 276);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "#Zusatzartikel#";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // labInfoAddProduct
            // 
            this.labInfoAddProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labInfoAddProduct.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labInfoAddProduct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInfoAddProduct.Location = new System.Drawing.Point(45, 3);
            this.labInfoAddProduct.Name = "labInfoAddProduct";
            this.labInfoAddProduct.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labInfoAddProduct.Size = new System.Drawing.Size(297, 94);
            this.labInfoAddProduct.TabIndex = 53;
            this.labInfoAddProduct.Text = resources.GetString("labInfoAddProduct.Text");
            // 
            // labInfoImg
            // 
            this.labInfoImg.Image = ((System.Drawing.Image)(resources.GetObject("labInfoImg.Image")));
            this.labInfoImg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labInfoImg.Location = new System.Drawing.Point(6, 3);
            this.labInfoImg.Name = "labInfoImg";
            this.labInfoImg.Size = new System.Drawing.Size(38, 63);
            this.labInfoImg.TabIndex = 52;
            this.labInfoImg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tableAddProduct);
            this.panel5.Controls.Add(this.toolBarAddProduct);
            this.panel5.Location = new System.Drawing.Point(6, 100);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(336, 175);
            this.panel5.TabIndex = 51;
            // 
            // tableAddProduct
            // 
            this.tableAddProduct.AllowUserToAddRows = false;
            this.tableAddProduct.AllowUserToDeleteRows = false;
            this.tableAddProduct.AllowUserToResizeColumns = false;
            this.tableAddProduct.AllowUserToResizeRows = false;
            this.tableAddProduct.BackgroundColor = System.Drawing.Color.White;
            this.tableAddProduct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableAddProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.tableAddProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableAddProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddProdImage,
            this.ColAddProdName,
            this.ColAddProdPrice});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableAddProduct.DefaultCellStyle = dataGridViewCellStyle10;
            this.tableAddProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAddProduct.Location = new System.Drawing.Point(0, 31);
            this.tableAddProduct.MultiSelect = false;
            this.tableAddProduct.Name = "tableAddProduct";
            this.tableAddProduct.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableAddProduct.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.tableAddProduct.RowHeadersVisible = false;
            this.tableAddProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableAddProduct.Size = new System.Drawing.Size(334, 142);
            this.tableAddProduct.TabIndex = 4;
            this.tableAddProduct.SelectionChanged += new System.EventHandler(this.tableAddProduct_SelectionChanged);
            // 
            // ColAddProdImage
            // 
            this.ColAddProdImage.FillWeight = 30F;
            this.ColAddProdImage.Frozen = true;
            this.ColAddProdImage.HeaderText = "";
            this.ColAddProdImage.MinimumWidth = 30;
            this.ColAddProdImage.Name = "ColAddProdImage";
            this.ColAddProdImage.ReadOnly = true;
            this.ColAddProdImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAddProdImage.Width = 30;
            // 
            // ColAddProdName
            // 
            this.ColAddProdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.ColAddProdName.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColAddProdName.FillWeight = 156.976F;
            this.ColAddProdName.HeaderText = "#Produkt#";
            this.ColAddProdName.MinimumWidth = 30;
            this.ColAddProdName.Name = "ColAddProdName";
            this.ColAddProdName.ReadOnly = true;
            this.ColAddProdName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColAddProdPrice
            // 
            this.ColAddProdPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAddProdPrice.FillWeight = 88.02395F;
            this.ColAddProdPrice.HeaderText = "#Preis#";
            this.ColAddProdPrice.MinimumWidth = 60;
            this.ColAddProdPrice.Name = "ColAddProdPrice";
            this.ColAddProdPrice.ReadOnly = true;
            this.ColAddProdPrice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // toolBarAddProduct
            // 
            this.toolBarAddProduct.BackColor = System.Drawing.Color.White;
            this.toolBarAddProduct.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarAddProduct.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBarAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbProductAdd,
            this.tbbProductRemove,
            this.toolStripSeparator2,
            this.tbbProductAddPrice});
            this.toolBarAddProduct.Location = new System.Drawing.Point(0, 0);
            this.toolBarAddProduct.Name = "toolBarAddProduct";
            this.toolBarAddProduct.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBarAddProduct.Size = new System.Drawing.Size(334, 31);
            this.toolBarAddProduct.TabIndex = 3;
            // 
            // tbbProductAdd
            // 
            this.tbbProductAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbProductAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbbProductAdd.Image")));
            this.tbbProductAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbProductAdd.Name = "tbbProductAdd";
            this.tbbProductAdd.Size = new System.Drawing.Size(28, 28);
            this.tbbProductAdd.ToolTipText = "#neuer Artikel zuweisen#";
            this.tbbProductAdd.Click += new System.EventHandler(this.tbbProductAdd_Click);
            // 
            // tbbProductRemove
            // 
            this.tbbProductRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbProductRemove.Image = ((System.Drawing.Image)(resources.GetObject("tbbProductRemove.Image")));
            this.tbbProductRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbProductRemove.Name = "tbbProductRemove";
            this.tbbProductRemove.Size = new System.Drawing.Size(28, 28);
            this.tbbProductRemove.ToolTipText = "#ausgewählter Artikel entfernen#";
            this.tbbProductRemove.Click += new System.EventHandler(this.tbbProductRemove_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // tbbProductAddPrice
            // 
            this.tbbProductAddPrice.CheckOnClick = true;
            this.tbbProductAddPrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbProductAddPrice.Image = ((System.Drawing.Image)(resources.GetObject("tbbProductAddPrice.Image")));
            this.tbbProductAddPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbProductAddPrice.Name = "tbbProductAddPrice";
            this.tbbProductAddPrice.Size = new System.Drawing.Size(28, 28);
            this.tbbProductAddPrice.ToolTipText = "#automatisch mitberechnen#";
            this.tbbProductAddPrice.Click += new System.EventHandler(this.tbbProductAddPrice_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.bnImage);
            this.tabPage4.Controls.Add(this.bnDeleteImage);
            this.tabPage4.Controls.Add(this.bnColor);
            this.tabPage4.Controls.Add(this.bnDeleteColor);
            this.tabPage4.Controls.Add(this.productDisplay);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(346, 276);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "#Anzeige#";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // bnImage
            // 
            this.bnImage.Image = ((System.Drawing.Image)(resources.GetObject("bnImage.Image")));
            this.bnImage.Location = new System.Drawing.Point(207, 30);
            this.bnImage.Name = "bnImage";
            this.bnImage.Size = new System.Drawing.Size(32, 32);
            this.bnImage.TabIndex = 85;
            this.bnImage.UseVisualStyleBackColor = true;
            this.bnImage.Click += new System.EventHandler(this.bnImage_Click);
            // 
            // bnDeleteImage
            // 
            this.bnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteImage.Image")));
            this.bnDeleteImage.Location = new System.Drawing.Point(240, 30);
            this.bnDeleteImage.Name = "bnDeleteImage";
            this.bnDeleteImage.Size = new System.Drawing.Size(32, 32);
            this.bnDeleteImage.TabIndex = 84;
            this.bnDeleteImage.UseVisualStyleBackColor = true;
            this.bnDeleteImage.Click += new System.EventHandler(this.bnDeleteImage_Click);
            // 
            // bnColor
            // 
            this.bnColor.Image = ((System.Drawing.Image)(resources.GetObject("bnColor.Image")));
            this.bnColor.Location = new System.Drawing.Point(273, 30);
            this.bnColor.Name = "bnColor";
            this.bnColor.Size = new System.Drawing.Size(32, 32);
            this.bnColor.TabIndex = 83;
            this.bnColor.UseVisualStyleBackColor = true;
            this.bnColor.Visible = false;
            this.bnColor.Click += new System.EventHandler(this.bnColor_Click);
            // 
            // bnDeleteColor
            // 
            this.bnDeleteColor.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteColor.Image")));
            this.bnDeleteColor.Location = new System.Drawing.Point(306, 30);
            this.bnDeleteColor.Name = "bnDeleteColor";
            this.bnDeleteColor.Size = new System.Drawing.Size(32, 32);
            this.bnDeleteColor.TabIndex = 82;
            this.bnDeleteColor.UseVisualStyleBackColor = true;
            this.bnDeleteColor.Visible = false;
            this.bnDeleteColor.Click += new System.EventHandler(this.bnDeleteColor_Click);
            // 
            // productDisplay
            // 
            this.productDisplay.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.productDisplay.AutoDeselected = false;
            this.productDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.productDisplay.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productDisplay.Caption = "Caption";
            this.productDisplay.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.CaptionForeColor = System.Drawing.Color.Black;
            this.productDisplay.CaptionHeight = -1;
            this.productDisplay.Compact = false;
            this.productDisplay.Description = "Description";
            this.productDisplay.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.DescriptionSpace = 10;
            this.productDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.HappyHour = null;
            this.productDisplay.Image = null;
            this.productDisplay.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.productDisplay.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.ImageWidth = 50;
            this.productDisplay.ImageZoom = 1F;
            this.productDisplay.Location = new System.Drawing.Point(8, 68);
            this.productDisplay.Margin = new System.Windows.Forms.Padding(2);
            this.productDisplay.Name = "productDisplay";
            this.productDisplay.PLU = "";
            this.productDisplay.PLUFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.productDisplay.Price = 0F;
            this.productDisplay.PriceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.SelectButtonVisible = false;
            this.productDisplay.Selected = false;
            this.productDisplay.Size = new System.Drawing.Size(330, 60);
            this.productDisplay.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.productDisplay.TabIndex = 46;
            this.productDisplay.Unit = "";
            this.productDisplay.UnitCount = 0F;
            this.productDisplay.UnitImage = null;
            this.productDisplay.Valuta = null;
            this.productDisplay.VariantCount = 0;
            this.productDisplay.VariantName = "";
            this.productDisplay.MouseLeave += new System.EventHandler(this.productDisplay_MouseLeave);
            // 
            // cbProductGroups
            // 
            this.cbProductGroups.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbProductGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProductGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProductGroups.FormattingEnabled = true;
            this.cbProductGroups.ItemHeight = 16;
            this.cbProductGroups.Items.AddRange(new object[] {
            "asdf",
            "asdf",
            "asdf"});
            this.cbProductGroups.Location = new System.Drawing.Point(2, 8);
            this.cbProductGroups.Name = "cbProductGroups";
            this.cbProductGroups.Size = new System.Drawing.Size(206, 24);
            this.cbProductGroups.TabIndex = 34;
            this.cbProductGroups.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.White;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.miniToolStrip.Location = new System.Drawing.Point(56, 6);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.miniToolStrip.Size = new System.Drawing.Size(334, 31);
            this.miniToolStrip.TabIndex = 3;
            // 
            // ProductDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "ProductDlg";
            this.Text = "Produktverwaltung";
            this.Load += new System.EventHandler(this.ProductDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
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
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFav)).EndInit();
            this.paVariantView.ResumeLayout(false);
            this.paVariantView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableVariant)).EndInit();
            this.tbVariantViw.ResumeLayout(false);
            this.tbVariantViw.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableAddProduct)).EndInit();
            this.toolBarAddProduct.ResumeLayout(false);
            this.toolBarAddProduct.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label laDesc;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label laName;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox chbFlagBonus;
        private System.Windows.Forms.CheckBox chbLockNotPLU;
        private System.Windows.Forms.CheckBox chbFlagLock;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label labInfoAddProduct;
        private System.Windows.Forms.Label labInfoImg;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView tableAddProduct;
        private System.Windows.Forms.DataGridViewImageColumn ColAddProdImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddProdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddProdPrice;
        private System.Windows.Forms.ToolStrip toolBarAddProduct;
        private System.Windows.Forms.ToolStripButton tbbProductAdd;
        private System.Windows.Forms.ToolStripButton tbbProductRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbbProductAddPrice;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox cbProductGroups;
        private System.Windows.Forms.CheckBox chbFlagPriceChange;
        private cashDESKi.QUAVEFEN.QUAVEFENProductItem productDisplay;
        private System.Windows.Forms.Button bnImage;
        private System.Windows.Forms.Button bnDeleteImage;
        private System.Windows.Forms.Button bnColor;
        private System.Windows.Forms.Button bnDeleteColor;
        private System.Windows.Forms.OpenFileDialog openImgDialog;
        private System.Windows.Forms.TextBox txtIDNo;
        private System.Windows.Forms.Label labIDNo;
        private System.Windows.Forms.CheckBox chbFlagPrint;
        private System.Windows.Forms.Button bnKeybord;
        private System.Windows.Forms.Button bnKeybord2;
        private System.Windows.Forms.CheckBox chbFlagNameChange;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel paVariantView;
        private System.Windows.Forms.DataGridView tableVariant;
        private System.Windows.Forms.ToolStrip tbVariantViw;
        private System.Windows.Forms.ToolStripButton tbAddVariant;
        private System.Windows.Forms.ToolStripButton tbDeleteVariant;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVarPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVarUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbVariantEdit;
        private System.Windows.Forms.PictureBox picFav;
        private System.Windows.Forms.ToolStripButton tbDefaultSelect;
        private System.Windows.Forms.CheckBox chbFlagTax;
        private System.Windows.Forms.CheckBox chbFlagCook;
        private System.Windows.Forms.CheckBox chbFlagDrink;
    }
}
