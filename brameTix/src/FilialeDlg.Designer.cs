using System;
using System.Collections.Generic;

namespace brameTix
{
    partial class FilialeDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilialeDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bnKeybord2 = new System.Windows.Forms.Button();
            this.labWeb = new System.Windows.Forms.Label();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtStreet1 = new System.Windows.Forms.TextBox();
            this.txtStreet2 = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.labEmail = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.MaskedTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.laStreet1 = new System.Windows.Forms.Label();
            this.laStreet2 = new System.Windows.Forms.Label();
            this.laPostcode = new System.Windows.Forms.Label();
            this.laCountry = new System.Windows.Forms.Label();
            this.laPhone = new System.Windows.Forms.Label();
            this.laFax = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSalesTaxNo = new System.Windows.Forms.Label();
            this.txtSalesTaxNo = new System.Windows.Forms.TextBox();
            this.txtTaxNo = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labTaxNo = new System.Windows.Forms.Label();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.laDesc = new System.Windows.Forms.Label();
            this.laName = new System.Windows.Forms.Label();
            this.tab = new System.Windows.Forms.TabControl();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.labBank = new System.Windows.Forms.Label();
            this.txtKonto = new System.Windows.Forms.TextBox();
            this.labKonto = new System.Windows.Forms.Label();
            this.txtBLZ = new System.Windows.Forms.TextBox();
            this.labBLZ = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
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
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitHeader
            // 
            this.splitHeader.IsSplitterFixed = false;
            // 
            // header
            // 
            this.header.Caption = "#Filialen#";
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.tab);
            this.paEntry.Controls.SetChildIndex(this.tab, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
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
            this.tbNew.ToolTipText = "#Neu#";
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
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bnKeybord2);
            this.tabPage2.Controls.Add(this.labWeb);
            this.tabPage2.Controls.Add(this.txtWeb);
            this.tabPage2.Controls.Add(this.txtEmail);
            this.tabPage2.Controls.Add(this.txtStreet1);
            this.tabPage2.Controls.Add(this.txtStreet2);
            this.tabPage2.Controls.Add(this.txtCity);
            this.tabPage2.Controls.Add(this.txtCountry);
            this.tabPage2.Controls.Add(this.txtPhone);
            this.tabPage2.Controls.Add(this.txtFax);
            this.tabPage2.Controls.Add(this.labEmail);
            this.tabPage2.Controls.Add(this.txtPostCode);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.laStreet1);
            this.tabPage2.Controls.Add(this.laStreet2);
            this.tabPage2.Controls.Add(this.laPostcode);
            this.tabPage2.Controls.Add(this.laCountry);
            this.tabPage2.Controls.Add(this.laPhone);
            this.tabPage2.Controls.Add(this.laFax);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(346, 276);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "#Kontakt#";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bnKeybord2
            // 
            this.bnKeybord2.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord2.Image")));
            this.bnKeybord2.Location = new System.Drawing.Point(-1, 0);
            this.bnKeybord2.Name = "bnKeybord2";
            this.bnKeybord2.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord2.TabIndex = 146;
            this.bnKeybord2.UseVisualStyleBackColor = true;
            this.bnKeybord2.Visible = false;
            this.bnKeybord2.Click += new System.EventHandler(this.bnKeybord2_Click);
            // 
            // labWeb
            // 
            this.labWeb.Location = new System.Drawing.Point(5, 203);
            this.labWeb.Name = "labWeb";
            this.labWeb.Size = new System.Drawing.Size(133, 20);
            this.labWeb.TabIndex = 145;
            this.labWeb.Text = "#Web#";
            this.labWeb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWeb
            // 
            this.txtWeb.Location = new System.Drawing.Point(150, 200);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(190, 20);
            this.txtWeb.TabIndex = 144;
            this.txtWeb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(150, 174);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(190, 20);
            this.txtEmail.TabIndex = 136;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtStreet1
            // 
            this.txtStreet1.Location = new System.Drawing.Point(150, 6);
            this.txtStreet1.Name = "txtStreet1";
            this.txtStreet1.Size = new System.Drawing.Size(190, 20);
            this.txtStreet1.TabIndex = 128;
            this.txtStreet1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtStreet2
            // 
            this.txtStreet2.Location = new System.Drawing.Point(150, 32);
            this.txtStreet2.Name = "txtStreet2";
            this.txtStreet2.Size = new System.Drawing.Size(190, 20);
            this.txtStreet2.TabIndex = 129;
            this.txtStreet2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(208, 58);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(132, 20);
            this.txtCity.TabIndex = 131;
            this.txtCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(150, 84);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(190, 20);
            this.txtCountry.TabIndex = 132;
            this.txtCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(150, 125);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(190, 20);
            this.txtPhone.TabIndex = 133;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            this.txtPhone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(150, 148);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(190, 20);
            this.txtFax.TabIndex = 134;
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(5, 177);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(133, 20);
            this.labEmail.TabIndex = 143;
            this.labEmail.Text = "#Email#";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(150, 58);
            this.txtPostCode.Mask = "00000000";
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(49, 20);
            this.txtPostCode.TabIndex = 130;
            this.txtPostCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(5, 114);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(335, 1);
            this.panel5.TabIndex = 142;
            // 
            // laStreet1
            // 
            this.laStreet1.Location = new System.Drawing.Point(2, 6);
            this.laStreet1.Name = "laStreet1";
            this.laStreet1.Size = new System.Drawing.Size(139, 20);
            this.laStreet1.TabIndex = 135;
            this.laStreet1.Text = "#Adresse 1#";
            this.laStreet1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laStreet2
            // 
            this.laStreet2.Location = new System.Drawing.Point(2, 32);
            this.laStreet2.Name = "laStreet2";
            this.laStreet2.Size = new System.Drawing.Size(139, 20);
            this.laStreet2.TabIndex = 137;
            this.laStreet2.Text = "#Adresse 2#";
            this.laStreet2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laPostcode
            // 
            this.laPostcode.Location = new System.Drawing.Point(5, 58);
            this.laPostcode.Name = "laPostcode";
            this.laPostcode.Size = new System.Drawing.Size(136, 20);
            this.laPostcode.TabIndex = 138;
            this.laPostcode.Text = "#PLZ / Stadt#";
            this.laPostcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laCountry
            // 
            this.laCountry.Location = new System.Drawing.Point(5, 84);
            this.laCountry.Name = "laCountry";
            this.laCountry.Size = new System.Drawing.Size(136, 20);
            this.laCountry.TabIndex = 139;
            this.laCountry.Text = "#Land#";
            this.laCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laPhone
            // 
            this.laPhone.Location = new System.Drawing.Point(2, 125);
            this.laPhone.Name = "laPhone";
            this.laPhone.Size = new System.Drawing.Size(136, 20);
            this.laPhone.TabIndex = 140;
            this.laPhone.Text = "#Telefon#";
            this.laPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laFax
            // 
            this.laFax.Location = new System.Drawing.Point(5, 151);
            this.laFax.Name = "laFax";
            this.laFax.Size = new System.Drawing.Size(133, 20);
            this.laFax.TabIndex = 141;
            this.laFax.Text = "#Fax#";
            this.laFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labBLZ);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.txtBLZ);
            this.tabPage1.Controls.Add(this.txtKonto);
            this.tabPage1.Controls.Add(this.txtBank);
            this.tabPage1.Controls.Add(this.labSalesTaxNo);
            this.tabPage1.Controls.Add(this.txtSalesTaxNo);
            this.tabPage1.Controls.Add(this.txtTaxNo);
            this.tabPage1.Controls.Add(this.txtDesc);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.labTaxNo);
            this.tabPage1.Controls.Add(this.bnKeybord);
            this.tabPage1.Controls.Add(this.laDesc);
            this.tabPage1.Controls.Add(this.laName);
            this.tabPage1.Controls.Add(this.labKonto);
            this.tabPage1.Controls.Add(this.labBank);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(346, 276);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#Allgemein#";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSalesTaxNo
            // 
            this.labSalesTaxNo.Location = new System.Drawing.Point(2, 132);
            this.labSalesTaxNo.Name = "labSalesTaxNo";
            this.labSalesTaxNo.Size = new System.Drawing.Size(139, 20);
            this.labSalesTaxNo.TabIndex = 139;
            this.labSalesTaxNo.Text = "#USt-ID#";
            this.labSalesTaxNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSalesTaxNo
            // 
            this.txtSalesTaxNo.Location = new System.Drawing.Point(150, 132);
            this.txtSalesTaxNo.Name = "txtSalesTaxNo";
            this.txtSalesTaxNo.Size = new System.Drawing.Size(190, 20);
            this.txtSalesTaxNo.TabIndex = 138;
            this.txtSalesTaxNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.Location = new System.Drawing.Point(150, 106);
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(190, 20);
            this.txtTaxNo.TabIndex = 136;
            this.txtTaxNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(150, 32);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(190, 68);
            this.txtDesc.TabIndex = 123;
            this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(150, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(190, 20);
            this.txtName.TabIndex = 121;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // labTaxNo
            // 
            this.labTaxNo.Location = new System.Drawing.Point(2, 106);
            this.labTaxNo.Name = "labTaxNo";
            this.labTaxNo.Size = new System.Drawing.Size(139, 20);
            this.labTaxNo.TabIndex = 137;
            this.labTaxNo.Text = "#Steuer-Nr#";
            this.labTaxNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(-1, 0);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord.TabIndex = 126;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // laDesc
            // 
            this.laDesc.Location = new System.Drawing.Point(-1, 32);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(142, 48);
            this.laDesc.TabIndex = 124;
            this.laDesc.Text = "#Beschreibung / Bemerkung#";
            this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laName
            // 
            this.laName.Location = new System.Drawing.Point(19, 9);
            this.laName.Name = "laName";
            this.laName.Size = new System.Drawing.Size(122, 17);
            this.laName.TabIndex = 122;
            this.laName.Text = "#Bezeichnung#";
            this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Location = new System.Drawing.Point(5, 25);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(354, 302);
            this.tab.TabIndex = 108;
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(150, 165);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(190, 20);
            this.txtBank.TabIndex = 140;
            this.txtBank.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(2, 165);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(139, 20);
            this.labBank.TabIndex = 141;
            this.labBank.Text = "#Bank#";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKonto
            // 
            this.txtKonto.Location = new System.Drawing.Point(150, 191);
            this.txtKonto.Name = "txtKonto";
            this.txtKonto.Size = new System.Drawing.Size(190, 20);
            this.txtKonto.TabIndex = 142;
            this.txtKonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtKonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labKonto
            // 
            this.labKonto.Location = new System.Drawing.Point(2, 191);
            this.labKonto.Name = "labKonto";
            this.labKonto.Size = new System.Drawing.Size(139, 20);
            this.labKonto.TabIndex = 143;
            this.labKonto.Text = "#Konto#";
            this.labKonto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBLZ
            // 
            this.txtBLZ.Location = new System.Drawing.Point(150, 217);
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.Size = new System.Drawing.Size(190, 20);
            this.txtBLZ.TabIndex = 144;
            this.txtBLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtBLZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labBLZ
            // 
            this.labBLZ.Location = new System.Drawing.Point(2, 217);
            this.labBLZ.Name = "labBLZ";
            this.labBLZ.Size = new System.Drawing.Size(139, 20);
            this.labBLZ.TabIndex = 145;
            this.labBLZ.Text = "#BLZ#";
            this.labBLZ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(3, 158);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(335, 1);
            this.panel4.TabIndex = 146;
            // 
            // FilialeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "FilialeDlg";
            this.ShowIcon = false;
            this.Text = "Filialenverwaltung";
            this.Load += new System.EventHandler(this.FilialeDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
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
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        protected System.Windows.Forms.ToolStripButton tbNew;
        protected System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label labSalesTaxNo;
        private System.Windows.Forms.TextBox txtSalesTaxNo;
        private System.Windows.Forms.TextBox txtTaxNo;
        protected System.Windows.Forms.TextBox txtDesc;
        protected System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labTaxNo;
        private System.Windows.Forms.Button bnKeybord;
        protected System.Windows.Forms.Label laDesc;
        protected System.Windows.Forms.Label laName;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button bnKeybord2;
        private System.Windows.Forms.Label labWeb;
        private System.Windows.Forms.TextBox txtWeb;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtStreet1;
        private System.Windows.Forms.TextBox txtStreet2;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.MaskedTextBox txtPostCode;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label laStreet1;
        private System.Windows.Forms.Label laStreet2;
        private System.Windows.Forms.Label laPostcode;
        private System.Windows.Forms.Label laCountry;
        private System.Windows.Forms.Label laPhone;
        private System.Windows.Forms.Label laFax;
        private System.Windows.Forms.Label labBLZ;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtBLZ;
        private System.Windows.Forms.TextBox txtKonto;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label labKonto;
        private System.Windows.Forms.Label labBank;
    }
}
