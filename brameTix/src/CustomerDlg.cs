/*
 * Lists every customer of the application's customer list in a grid and edits the selected
 * customer on three tabs: personal data, contact data and depot settings. The constructor builds
 * the controls, applies localized texts, limits the date pickers and calls LoadData, which fills
 * the grid and selects a row. LoadSelectEntry copies a customer's values into the controls. Key
 * and click handlers mark the data as changed, recolor mandatory fields and keep the selected
 * row's name and status icon current. SaveChangedData writes the controls back through SetEntry
 * and SetDepotEntry and then saves the whole list. SelectedObj, DataChanged and the grid's
 * selected row are the state that all of these methods share.
 */
using System;
using System.Drawing;
using System.Runtime.Remoting;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
namespace brameTix
{
    /// <summary>
    /// Summary description for Customer.
    /// </summary>
    public class CustomerDlg : QUAVEFENTableDialog
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer container for non-control components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel paSeparator;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        /// <summary>
        /// Column 0 shows the status image and column 1 the display name; each row's Tag holds the
        /// ICustomer it represents, and DeleteEntry reads it back from there.
        /// </summary>
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPrivate;
        private System.Windows.Forms.Button bnKeybord;
        private System.Windows.Forms.Label labBirthday;
        private System.Windows.Forms.DateTimePicker dtBirthday;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labLName;
        private System.Windows.Forms.Label labFName;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabPage tabDepot;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labAffiliation;
        private System.Windows.Forms.DateTimePicker dtAffiliation;
        private System.Windows.Forms.TabPage tabContact;
        private System.Windows.Forms.MaskedTextBox txtPostCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtStreet1;
        private System.Windows.Forms.TextBox txtStreet2;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label labStreet1;
        private System.Windows.Forms.Label labStreet2;
        private System.Windows.Forms.Label labPostcode;
        private System.Windows.Forms.Label labCountry;
        private System.Windows.Forms.Label labPhone;
        private System.Windows.Forms.Label labPhone2;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Button bnKeybord2;
        private System.Windows.Forms.Label labContactPerson;
        /// <summary>
        /// Switches which fields are mandatory: the company name when checked, first and last name
        /// when unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chbJuristicPerson;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label labCompany;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.CheckBox chbNewsletter;
        private System.Windows.Forms.CheckBox chbPaymentOfInvoice;
        private System.Windows.Forms.CheckBox chbRegularCustomer;
        /// <summary>
        /// Whole-currency invoice limit. Typing is restricted to digits, and labValuta shows the
        /// ",00" decimals and currency sign after it.
        /// </summary>
        private System.Windows.Forms.TextBox txtInvoiceMax;
        private System.Windows.Forms.CheckBox chbInvoiceMax;
        private System.Windows.Forms.Label labValuta;
        private cashDESKi.QUAVEFEN.QUAVEFENImageButton bnBonus;
        private cashDESKi.QUAVEFEN.QUAVEFENImageButton bnRebate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container exists only when components were added to it; the base
            // dialog's resources are released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerDlg));
            paSeparator = new Panel();
            toolBar = new ToolStrip();
            tbNew = new ToolStripButton();
            tbDelete = new ToolStripButton();
            table = new DataGridView();
            ColIcon = new DataGridViewImageColumn();
            ColName = new DataGridViewTextBoxColumn();
            tabDepot = new TabPage();
            bnBonus = new QUAVEFENImageButton();
            bnRebate = new QUAVEFENImageButton();
            txtInvoiceMax = new TextBox();
            chbInvoiceMax = new CheckBox();
            chbNewsletter = new CheckBox();
            chbPaymentOfInvoice = new CheckBox();
            chbRegularCustomer = new CheckBox();
            panel7 = new Panel();
            labAffiliation = new Label();
            dtAffiliation = new DateTimePicker();
            labValuta = new Label();
            tabPrivate = new TabPage();
            labContactPerson = new Label();
            chbJuristicPerson = new CheckBox();
            txtCompany = new TextBox();
            labCompany = new Label();
            bnKeybord = new Button();
            labBirthday = new Label();
            dtBirthday = new DateTimePicker();
            txtTitle = new TextBox();
            txtLName = new TextBox();
            txtFName = new TextBox();
            labTitle = new Label();
            labLName = new Label();
            labFName = new Label();
            panel5 = new Panel();
            tab = new TabControl();
            tabContact = new TabPage();
            bnKeybord2 = new Button();
            txtFax = new TextBox();
            labFax = new Label();
            txtPostCode = new MaskedTextBox();
            panel4 = new Panel();
            txtStreet1 = new TextBox();
            txtStreet2 = new TextBox();
            txtCity = new TextBox();
            txtCountry = new TextBox();
            txtPhone = new TextBox();
            txtPhone2 = new TextBox();
            txtEmail = new TextBox();
            labStreet1 = new Label();
            labStreet2 = new Label();
            labPostcode = new Label();
            labCountry = new Label();
            labPhone = new Label();
            labPhone2 = new Label();
            labEmail = new Label();
            splitHeader.Panel1.SuspendLayout();
            splitHeader.SuspendLayout();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            paEntry.SuspendLayout();
            paData.SuspendLayout();
            paTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picStateGreen)).BeginInit();
            toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(table)).BeginInit();
            tabDepot.SuspendLayout();
            tabPrivate.SuspendLayout();
            tab.SuspendLayout();
            tabContact.SuspendLayout();
            SuspendLayout();
            // 
            // header
            // 
            header.Image = null;
            header.ImageWidth = 25;
            // 
            // laEntryname
            // 
            laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            paEntry.Controls.Add(tab);
            paEntry.Controls.SetChildIndex(tab, 0);
            paEntry.Controls.SetChildIndex(laEntryname, 0);
            paEntry.Controls.SetChildIndex(panel3, 0);
            // 
            // paData
            // 
            paData.Controls.Add(table);
            // 
            // paTool
            // 
            paTool.Controls.Add(toolBar);
            // 
            // link
            // 
            link.Text = "#link#";
            link.Visible = true;
            // 
            // paSeparator
            // 
            paSeparator.BorderStyle = BorderStyle.FixedSingle;
            paSeparator.Location = new Point(6, 123);
            paSeparator.Name = "paSeparator";
            paSeparator.Size = new Size(315, 1);
            paSeparator.TabIndex = 9;
            // 
            // toolBar
            // 
            toolBar.Dock = DockStyle.Left;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.ImageScalingSize = new Size(24, 24);
            toolBar.Items.AddRange(new ToolStripItem[] {
                tbNew,
                tbDelete});
            toolBar.Location = new Point(0, 0);
            toolBar.Name = "toolBar";
            toolBar.Padding = new Padding(0);
            toolBar.RenderMode = ToolStripRenderMode.System;
            toolBar.Size = new Size(28, 334);
            toolBar.TabIndex = 3;
            // 
            // tbNew
            // 
            tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbNew.Image = ((Image)(resources.GetObject("tbNew.Image")));
            tbNew.ImageTransparentColor = Color.Magenta;
            tbNew.Name = "tbNew";
            tbNew.Size = new Size(27, 28);
            tbNew.ToolTipText = "#Neu#";
            // 
            // tbDelete
            // 
            tbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbDelete.Image = ((Image)(resources.GetObject("tbDelete.Image")));
            tbDelete.ImageTransparentColor = Color.Magenta;
            tbDelete.Name = "tbDelete";
            tbDelete.Size = new Size(27, 28);
            tbDelete.ToolTipText = "#Löschen#";
            // 
            // table
            // 
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeColumns = false;
            table.AllowUserToResizeRows = false;
            table.BorderStyle = BorderStyle.None;
            table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            table.Columns.AddRange(new DataGridViewColumn[] {
                ColIcon,
                ColName});
            table.Dock = DockStyle.Fill;
            table.Location = new Point(0, 0);
            table.Name = "table";
            table.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            table.RowHeadersDefaultCellStyle = rowHeaderStyle;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            table.Size = new Size(223, 332);
            table.TabIndex = 4;
            // 
            // ColIcon
            // 
            ColIcon.FillWeight = 30F;
            ColIcon.HeaderText = "";
            ColIcon.MinimumWidth = 30;
            ColIcon.Name = "ColIcon";
            ColIcon.ReadOnly = true;
            ColIcon.Resizable = DataGridViewTriState.False;
            ColIcon.Width = 30;
            // 
            // ColName
            // 
            ColName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColName.FillWeight = 120F;
            ColName.HeaderText = "#Name / Firma#";
            ColName.MinimumWidth = 30;
            ColName.Name = "ColName";
            ColName.ReadOnly = true;
            // 
            // tabDepot
            // 
            tabDepot.Controls.Add(bnBonus);
            tabDepot.Controls.Add(bnRebate);
            tabDepot.Controls.Add(txtInvoiceMax);
            tabDepot.Controls.Add(chbInvoiceMax);
            tabDepot.Controls.Add(chbNewsletter);
            tabDepot.Controls.Add(chbPaymentOfInvoice);
            tabDepot.Controls.Add(chbRegularCustomer);
            tabDepot.Controls.Add(panel7);
            tabDepot.Controls.Add(labAffiliation);
            tabDepot.Controls.Add(dtAffiliation);
            tabDepot.Controls.Add(labValuta);
            tabDepot.Location = new Point(4, 22);
            tabDepot.Name = "tabDepot";
            tabDepot.Padding = new Padding(3);
            tabDepot.Size = new Size(347, 275);
            tabDepot.TabIndex = 2;
            tabDepot.Text = "#Depot#";
            tabDepot.UseVisualStyleBackColor = true;
            // 
            // bnBonus
            // 
            bnBonus.BackgroundImage = ((Image)(resources.GetObject("bnBonus.BackgroundImage")));
            bnBonus.BkgImage = ((Image)(resources.GetObject("bnBonus.BkgImage")));
            bnBonus.BkgImageMouse = ((Image)(resources.GetObject("bnBonus.BkgImageMouse")));
            bnBonus.BkgImageSelected = ((Image)(resources.GetObject("bnBonus.BkgImageSelected")));
            bnBonus.FlatAppearance.BorderSize = 0;
            bnBonus.FlatStyle = FlatStyle.Flat;
            bnBonus.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bnBonus.Location = new Point(173, 185);
            bnBonus.Name = "bnBonus";
            bnBonus.Size = new Size(121, 80);
            bnBonus.TabIndex = 57;
            bnBonus.UseVisualStyleBackColor = true;
            // 
            // bnRebate
            // 
            bnRebate.BackgroundImage = ((Image)(resources.GetObject("bnRebate.BackgroundImage")));
            bnRebate.BkgImage = ((Image)(resources.GetObject("bnRebate.BkgImage")));
            bnRebate.BkgImageMouse = ((Image)(resources.GetObject("bnRebate.BkgImageMouse")));
            bnRebate.BkgImageSelected = ((Image)(resources.GetObject("bnRebate.BkgImageSelected")));
            bnRebate.FlatAppearance.BorderSize = 0;
            bnRebate.FlatStyle = FlatStyle.Flat;
            bnRebate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bnRebate.Location = new Point(46, 185);
            bnRebate.Name = "bnRebate";
            bnRebate.Size = new Size(121, 80);
            bnRebate.TabIndex = 56;
            bnRebate.UseVisualStyleBackColor = true;
            // 
            // txtInvoiceMax
            // 
            txtInvoiceMax.Location = new Point(186, 111);
            txtInvoiceMax.Name = "txtInvoiceMax";
            txtInvoiceMax.Size = new Size(40, 20);
            txtInvoiceMax.TabIndex = 55;
            txtInvoiceMax.Text = "100";
            txtInvoiceMax.TextAlign = HorizontalAlignment.Right;
            txtInvoiceMax.KeyPress += new KeyPressEventHandler(txtDigit_KeyPress);
            txtInvoiceMax.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // chbInvoiceMax
            // 
            chbInvoiceMax.Location = new Point(61, 113);
            chbInvoiceMax.Name = "chbInvoiceMax";
            chbInvoiceMax.Size = new Size(119, 18);
            chbInvoiceMax.TabIndex = 54;
            chbInvoiceMax.Text = "#bis maximal#";
            chbInvoiceMax.UseVisualStyleBackColor = true;
            chbInvoiceMax.Click += new EventHandler(chb_Click);
            // 
            // chbNewsletter
            // 
            chbNewsletter.Location = new Point(46, 65);
            chbNewsletter.Name = "chbNewsletter";
            chbNewsletter.Size = new Size(295, 18);
            chbNewsletter.TabIndex = 52;
            chbNewsletter.Text = "#Newsletter#";
            chbNewsletter.UseVisualStyleBackColor = true;
            chbNewsletter.Click += new EventHandler(chb_Click);
            // 
            // chbPaymentOfInvoice
            // 
            chbPaymentOfInvoice.Location = new Point(46, 89);
            chbPaymentOfInvoice.Name = "chbPaymentOfInvoice";
            chbPaymentOfInvoice.Size = new Size(295, 18);
            chbPaymentOfInvoice.TabIndex = 53;
            chbPaymentOfInvoice.Text = "#Zahlung auf Rechnung ermöglichen#";
            chbPaymentOfInvoice.UseVisualStyleBackColor = true;
            chbPaymentOfInvoice.CheckedChanged += new EventHandler(chbPaymentOfInvoice_CheckedChanged);
            // 
            // chbRegularCustomer
            // 
            chbRegularCustomer.Location = new Point(46, 41);
            chbRegularCustomer.Name = "chbRegularCustomer";
            chbRegularCustomer.Size = new Size(295, 18);
            chbRegularCustomer.TabIndex = 51;
            chbRegularCustomer.Text = "#Stammkunde#";
            chbRegularCustomer.UseVisualStyleBackColor = true;
            chbRegularCustomer.Click += new EventHandler(chb_Click);
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Location = new Point(6, 178);
            panel7.Name = "panel7";
            panel7.Size = new Size(333, 1);
            panel7.TabIndex = 31;
            // 
            // labAffiliation
            // 
            labAffiliation.Location = new Point(6, 15);
            labAffiliation.Name = "labAffiliation";
            labAffiliation.Size = new Size(140, 20);
            labAffiliation.TabIndex = 16;
            labAffiliation.Text = "#Kunde seit#";
            labAffiliation.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtAffiliation
            // 
            dtAffiliation.Format = DateTimePickerFormat.Short;
            dtAffiliation.Location = new Point(151, 15);
            dtAffiliation.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtAffiliation.Name = "dtAffiliation";
            dtAffiliation.Size = new Size(75, 20);
            dtAffiliation.TabIndex = 50;
            dtAffiliation.Value = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtAffiliation.ValueChanged += new EventHandler(dt_ValueChanged);
            // 
            // labValuta
            // 
            labValuta.AutoSize = true;
            labValuta.Location = new Point(223, 114);
            labValuta.Name = "labValuta";
            labValuta.Size = new Size(45, 13);
            labValuta.TabIndex = 39;
            labValuta.Text = ",00 #€#";
            // 
            // tabPrivate
            // 
            tabPrivate.Controls.Add(labContactPerson);
            tabPrivate.Controls.Add(chbJuristicPerson);
            tabPrivate.Controls.Add(txtCompany);
            tabPrivate.Controls.Add(labCompany);
            tabPrivate.Controls.Add(bnKeybord);
            tabPrivate.Controls.Add(labBirthday);
            tabPrivate.Controls.Add(dtBirthday);
            tabPrivate.Controls.Add(txtTitle);
            tabPrivate.Controls.Add(txtLName);
            tabPrivate.Controls.Add(txtFName);
            tabPrivate.Controls.Add(labTitle);
            tabPrivate.Controls.Add(labLName);
            tabPrivate.Controls.Add(labFName);
            tabPrivate.Controls.Add(panel5);
            tabPrivate.Location = new Point(4, 22);
            tabPrivate.Name = "tabPrivate";
            tabPrivate.Padding = new Padding(3);
            tabPrivate.Size = new Size(347, 275);
            tabPrivate.TabIndex = 0;
            tabPrivate.Text = "#pers. Daten#";
            tabPrivate.UseVisualStyleBackColor = true;
            // 
            // labContactPerson
            // 
            labContactPerson.Location = new Point(148, 72);
            labContactPerson.Name = "labContactPerson";
            labContactPerson.Size = new Size(183, 20);
            labContactPerson.TabIndex = 108;
            labContactPerson.Text = "#Ansprechpartner#";
            labContactPerson.TextAlign = ContentAlignment.MiddleLeft;
            labContactPerson.Visible = false;
            // 
            // chbJuristicPerson
            // 
            chbJuristicPerson.AutoSize = true;
            chbJuristicPerson.Location = new Point(151, 19);
            chbJuristicPerson.Name = "chbJuristicPerson";
            chbJuristicPerson.Size = new Size(122, 17);
            chbJuristicPerson.TabIndex = 1;
            chbJuristicPerson.Text = "#juristische Person#";
            chbJuristicPerson.UseVisualStyleBackColor = true;
            chbJuristicPerson.Click += new EventHandler(chbJuristicPerson_Click);
            // 
            // txtCompany
            // 
            txtCompany.BackColor = SystemColors.Control;
            txtCompany.Enabled = false;
            txtCompany.Location = new Point(151, 42);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new Size(180, 20);
            txtCompany.TabIndex = 2;
            txtCompany.KeyUp += new KeyEventHandler(txtNotEmpty_KeyUp);
            // 
            // labCompany
            // 
            labCompany.Enabled = false;
            labCompany.Location = new Point(29, 42);
            labCompany.Name = "labCompany";
            labCompany.Size = new Size(116, 20);
            labCompany.TabIndex = 105;
            labCompany.Text = "#Firma#";
            labCompany.TextAlign = ContentAlignment.MiddleRight;
            // 
            // bnKeybord
            // 
            bnKeybord.Image = ((Image)(resources.GetObject("bnKeybord.Image")));
            bnKeybord.Location = new Point(0, 3);
            bnKeybord.Name = "bnKeybord";
            bnKeybord.Size = new Size(29, 27);
            bnKeybord.TabIndex = 104;
            bnKeybord.UseVisualStyleBackColor = true;
            bnKeybord.Visible = false;
            bnKeybord.Click += new EventHandler(bnKeybord_Click);
            // 
            // labBirthday
            // 
            labBirthday.Location = new Point(12, 173);
            labBirthday.Name = "labBirthday";
            labBirthday.Size = new Size(133, 20);
            labBirthday.TabIndex = 14;
            labBirthday.Text = "#Geburtstag#";
            labBirthday.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtBirthday
            // 
            dtBirthday.Format = DateTimePickerFormat.Short;
            dtBirthday.Location = new Point(151, 173);
            dtBirthday.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtBirthday.Name = "dtBirthday";
            dtBirthday.Size = new Size(75, 20);
            dtBirthday.TabIndex = 6;
            dtBirthday.Value = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtBirthday.ValueChanged += new EventHandler(dt_ValueChanged);
            // 
            // txtTitle
            // 
            txtTitle.Location = new Point(151, 95);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new Size(180, 20);
            txtTitle.TabIndex = 3;
            txtTitle.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtLName
            // 
            txtLName.BackColor = Color.MistyRose;
            txtLName.Location = new Point(151, 147);
            txtLName.Name = "txtLName";
            txtLName.Size = new Size(180, 20);
            txtLName.TabIndex = 5;
            txtLName.KeyUp += new KeyEventHandler(txtNotEmpty_KeyUp);
            // 
            // txtFName
            // 
            txtFName.BackColor = Color.MistyRose;
            txtFName.Location = new Point(151, 121);
            txtFName.Name = "txtFName";
            txtFName.Size = new Size(180, 20);
            txtFName.TabIndex = 4;
            txtFName.KeyUp += new KeyEventHandler(txtNotEmpty_KeyUp);
            // 
            // labTitle
            // 
            labTitle.Location = new Point(6, 95);
            labTitle.Name = "labTitle";
            labTitle.Size = new Size(139, 20);
            labTitle.TabIndex = 11;
            labTitle.Text = "#Titel#";
            labTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labLName
            // 
            labLName.Location = new Point(9, 147);
            labLName.Name = "labLName";
            labLName.Size = new Size(136, 20);
            labLName.TabIndex = 9;
            labLName.Text = "#Nachname#";
            labLName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labFName
            // 
            labFName.Location = new Point(9, 121);
            labFName.Name = "labFName";
            labFName.Size = new Size(136, 20);
            labFName.TabIndex = 7;
            labFName.Text = "#Vorname#";
            labFName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Location = new Point(16, 68);
            panel5.Name = "panel5";
            panel5.Size = new Size(315, 1);
            panel5.TabIndex = 15;
            // 
            // tab
            // 
            tab.Controls.Add(tabPrivate);
            tab.Controls.Add(tabContact);
            tab.Controls.Add(tabDepot);
            tab.Location = new Point(4, 28);
            tab.Name = "tab";
            tab.SelectedIndex = 0;
            tab.Size = new Size(355, 301);
            tab.TabIndex = 70;
            // 
            // tabContact
            // 
            tabContact.Controls.Add(bnKeybord2);
            tabContact.Controls.Add(txtFax);
            tabContact.Controls.Add(labFax);
            tabContact.Controls.Add(txtPostCode);
            tabContact.Controls.Add(panel4);
            tabContact.Controls.Add(txtStreet1);
            tabContact.Controls.Add(txtStreet2);
            tabContact.Controls.Add(txtCity);
            tabContact.Controls.Add(txtCountry);
            tabContact.Controls.Add(txtPhone);
            tabContact.Controls.Add(txtPhone2);
            tabContact.Controls.Add(txtEmail);
            tabContact.Controls.Add(labStreet1);
            tabContact.Controls.Add(labStreet2);
            tabContact.Controls.Add(labPostcode);
            tabContact.Controls.Add(labCountry);
            tabContact.Controls.Add(labPhone);
            tabContact.Controls.Add(labPhone2);
            tabContact.Controls.Add(labEmail);
            tabContact.Location = new Point(4, 22);
            tabContact.Name = "tabContact";
            tabContact.Padding = new Padding(3);
            tabContact.Size = new Size(347, 275);
            tabContact.TabIndex = 3;
            tabContact.Text = "#Kontakt#";
            tabContact.UseVisualStyleBackColor = true;
            // 
            // bnKeybord2
            // 
            bnKeybord2.Image = ((Image)(resources.GetObject("bnKeybord2.Image")));
            bnKeybord2.Location = new Point(0, 3);
            bnKeybord2.Name = "bnKeybord2";
            bnKeybord2.Size = new Size(29, 27);
            bnKeybord2.TabIndex = 105;
            bnKeybord2.UseVisualStyleBackColor = true;
            bnKeybord2.Visible = false;
            bnKeybord2.Click += new EventHandler(bnKeybord2_Click);
            // 
            // txtFax
            // 
            txtFax.Location = new Point(151, 162);
            txtFax.Name = "txtFax";
            txtFax.Size = new Size(180, 20);
            txtFax.TabIndex = 36;
            txtFax.KeyPress += new KeyPressEventHandler(txtPhone_KeyPress);
            txtFax.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // labFax
            // 
            labFax.ImageAlign = ContentAlignment.MiddleLeft;
            labFax.Location = new Point(10, 162);
            labFax.Name = "labFax";
            labFax.Size = new Size(129, 20);
            labFax.TabIndex = 38;
            labFax.Text = "#Fax#";
            labFax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPostCode
            // 
            txtPostCode.Location = new Point(151, 68);
            txtPostCode.Name = "txtPostCode";
            txtPostCode.Size = new Size(52, 20);
            txtPostCode.TabIndex = 32;
            txtPostCode.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Location = new Point(16, 125);
            panel4.Name = "panel4";
            panel4.Size = new Size(315, 1);
            panel4.TabIndex = 31;
            // 
            // txtStreet1
            // 
            txtStreet1.Location = new Point(151, 16);
            txtStreet1.Name = "txtStreet1";
            txtStreet1.Size = new Size(180, 20);
            txtStreet1.TabIndex = 28;
            txtStreet1.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtStreet2
            // 
            txtStreet2.Location = new Point(151, 42);
            txtStreet2.Name = "txtStreet2";
            txtStreet2.Size = new Size(180, 20);
            txtStreet2.TabIndex = 30;
            txtStreet2.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtCity
            // 
            txtCity.Location = new Point(209, 68);
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(122, 20);
            txtCity.TabIndex = 33;
            txtCity.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtCountry
            // 
            txtCountry.Location = new Point(151, 94);
            txtCountry.Name = "txtCountry";
            txtCountry.Size = new Size(180, 20);
            txtCountry.TabIndex = 34;
            txtCountry.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtPhone
            // 
            txtPhone.Location = new Point(151, 136);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(180, 20);
            txtPhone.TabIndex = 35;
            txtPhone.KeyPress += new KeyPressEventHandler(txtPhone_KeyPress);
            txtPhone.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtPhone2
            // 
            txtPhone2.Location = new Point(151, 188);
            txtPhone2.Name = "txtPhone2";
            txtPhone2.Size = new Size(180, 20);
            txtPhone2.TabIndex = 37;
            txtPhone2.KeyPress += new KeyPressEventHandler(txtPhone_KeyPress);
            txtPhone2.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(151, 214);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(180, 20);
            txtEmail.TabIndex = 38;
            txtEmail.KeyUp += new KeyEventHandler(txt_KeyUp);
            // 
            // labStreet1
            // 
            labStreet1.ImageAlign = ContentAlignment.MiddleLeft;
            labStreet1.Location = new Point(10, 16);
            labStreet1.Name = "labStreet1";
            labStreet1.Size = new Size(129, 20);
            labStreet1.TabIndex = 22;
            labStreet1.Text = "#Adresse 1#";
            labStreet1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labStreet2
            // 
            labStreet2.Location = new Point(10, 42);
            labStreet2.Name = "labStreet2";
            labStreet2.Size = new Size(129, 20);
            labStreet2.TabIndex = 23;
            labStreet2.Text = "#Adresse 2#";
            labStreet2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labPostcode
            // 
            labPostcode.Location = new Point(10, 68);
            labPostcode.Name = "labPostcode";
            labPostcode.Size = new Size(129, 20);
            labPostcode.TabIndex = 24;
            labPostcode.Text = "#PLZ / Stadt#";
            labPostcode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labCountry
            // 
            labCountry.Location = new Point(10, 94);
            labCountry.Name = "labCountry";
            labCountry.Size = new Size(129, 20);
            labCountry.TabIndex = 25;
            labCountry.Text = "#Land#";
            labCountry.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labPhone
            // 
            labPhone.ImageAlign = ContentAlignment.MiddleLeft;
            labPhone.Location = new Point(10, 136);
            labPhone.Name = "labPhone";
            labPhone.Size = new Size(129, 20);
            labPhone.TabIndex = 26;
            labPhone.Text = "#Telefon#";
            labPhone.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labPhone2
            // 
            labPhone2.ImageAlign = ContentAlignment.MiddleLeft;
            labPhone2.Location = new Point(10, 188);
            labPhone2.Name = "labPhone2";
            labPhone2.Size = new Size(129, 20);
            labPhone2.TabIndex = 27;
            labPhone2.Text = "#Handy#";
            labPhone2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labEmail
            // 
            labEmail.ImageAlign = ContentAlignment.MiddleLeft;
            labEmail.Location = new Point(10, 214);
            labEmail.Name = "labEmail";
            labEmail.Size = new Size(129, 20);
            labEmail.TabIndex = 29;
            labEmail.Text = "#Email#";
            labEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // CustomerDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 412);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "CustomerDlg";
            this.Text = "CustomerDlg";
            HelpRequested += new HelpEventHandler(formHelpRequested);
            splitHeader.Panel1.ResumeLayout(false);
            splitHeader.ResumeLayout(false);
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            splitMain.ResumeLayout(false);
            paEntry.ResumeLayout(false);
            paData.ResumeLayout(false);
            paTool.ResumeLayout(false);
            paTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picStateGreen)).EndInit();
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(table)).EndInit();
            tabDepot.ResumeLayout(false);
            tabDepot.PerformLayout();
            tabPrivate.ResumeLayout(false);
            tabPrivate.PerformLayout();
            tab.ResumeLayout(false);
            tabContact.ResumeLayout(false);
            tabContact.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region Localization
        /// <summary>
        /// Set the user interface texts of the current language
        /// </summary>
        /// 
        /// <returns></returns>
        public override void SetText()
        {
            // Texts come from the language manager by section and numeric id, replacing the
            // "#...#" placeholders set by InitializeComponent.
            this.Text = LanMgr.Text(LanMgr.Section.Function, 31);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 174);
            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
            tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar,23);
            // Index 1 is ColName, the name/company column.
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label,138);
            // Left empty here; LoadSelectEntry fills it with the selected customer's company or
            // name.
            laEntryname.Text = "";
            // private
            tabPrivate.Text = LanMgr.Text(LanMgr.Section.Tab, 1);
            chbJuristicPerson.Text = LanMgr.Text(LanMgr.Section.Label, 141);
            labCompany.Text = LanMgr.Text(LanMgr.Section.Label, 139);
            labContactPerson.Text = LanMgr.Text(LanMgr.Section.Label, 140);
            labTitle.Text = LanMgr.Text(LanMgr.Section.Label, 11);
            labFName.Text = LanMgr.Text(LanMgr.Section.Label, 9);
            labLName.Text = LanMgr.Text(LanMgr.Section.Label, 10);
            labBirthday.Text = LanMgr.Text(LanMgr.Section.Label, 12);
            // contact
            tabContact.Text = LanMgr.Text(LanMgr.Section.Tab, 13);
            // Both street labels share one localized text and differ only in the appended " 1" or
            // " 2".
            labStreet1.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 1";
            labStreet2.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 2";
            labPostcode.Text = LanMgr.Text(LanMgr.Section.Label, 14) + " / " + LanMgr.Text(LanMgr.Section.Label, 15);
            labCountry.Text = LanMgr.Text(LanMgr.Section.Label, 41);
            labPhone.Text = LanMgr.Text(LanMgr.Section.Label, 26);
            labFax.Text = LanMgr.Text(LanMgr.Section.Label, 28);
            labPhone2.Text = LanMgr.Text(LanMgr.Section.Label, 43);
            labEmail.Text = LanMgr.Text(LanMgr.Section.Label, 42);
            // The post code mask is taken from the localized texts, so the accepted post code
            // format follows the active language.
            txtPostCode.Mask = LanMgr.Text(LanMgr.Section.Mask, 1);
            // MaxLenght
            txtTitle.MaxLength = 30;
            // These length caps limit typing in the boxes; they are set after InitializeComponent
            // has created the controls.
            txtFName.MaxLength = 100;
            txtLName.MaxLength = 100;
            txtPhone.MaxLength = 30;
            txtPhone2.MaxLength = 30;
            txtEmail.MaxLength = 100;
            txtStreet1.MaxLength = 100;
            txtStreet2.MaxLength = 100;
            txtCity.MaxLength = 50;
            txtCountry.MaxLength = 50;
            // depot
            tabDepot.Text = LanMgr.Text(LanMgr.Section.Tab, 14);
            labAffiliation.Text = LanMgr.Text(LanMgr.Section.Label, 137);
            chbRegularCustomer.Text = LanMgr.Text(LanMgr.Section.Info, 57);
            chbNewsletter.Text = LanMgr.Text(LanMgr.Section.Info, 58);
            chbPaymentOfInvoice.Text = LanMgr.Text(LanMgr.Section.Info, 59);
            chbInvoiceMax.Text = LanMgr.Text(LanMgr.Section.Info, 60);
            // The currency sign comes from ValutaMgr, so the limit box reads as a whole amount
            // followed by ",00" and the sign.
            labValuta.Text = ",00 " + ValutaMgr.Instance.Sign;
            // Replaces the designer default "100"; LoadSelectEntry overwrites it for each selected
            // customer.
            txtInvoiceMax.Text = "0";

            // links
            link.Text = LanMgr.Text(LanMgr.Section.Link, 7);
        }

        /// <summary>
        /// Browse through entries of BusinessOBject and shows the corresponding images and texts
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            // Errors are logged and shown in a message box rather than rethrown. Because the grid
            // is cleared first, a failure partway through leaves only the rows added so far.
            try
            {
                table.Rows.Clear();
                // Re-reads the current list on each call, so the grid reflects new, edited and
                // deleted customers in the list's own order.
                ICustomerList customers=App.GetObjectMgr().GetCustomerList();
                // Stays -1 when toSelect is null or not in the list; SelectTableItem receives that
                // value.
                int idx=-1;
                for (int i = 0; i < customers.Count; i++)
                {
                    // nullImage is the blank status icon; rows only turn red later through
                    // CheckTableImage or CreateNewEntry.
                    ICustomer cust = (ICustomer)customers[i];
                    Image img = nullImage;
                    // psersonal data
                    string name = cust.GetPerson().NameBeginLast;
                    // Juristic persons are listed by company name instead of their person name.
                    if (cust.GetPerson().IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON))
                        name = cust.GetPerson().Company;

                    // Rows.Add returns the new row's index. The grid was just cleared, so it
                    // equals the loop index i.
                    int nx = table.Rows.Add(img, name);
                    table.Rows[nx].Tag = cust;
                    // idx can be used as a row index because rows are added in list order. For
                    // example, if toSelect is the third customer, idx becomes 2 and row 2 is
                    // selected.
                    if (toSelect != null && toSelect.Equals(cust))
                        idx = i;
                }
                SelectTableItem(idx, toSelect);
                table.Invalidate();
            }
            catch (CashDeskException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error(expt.Message);
                MessageBox.Show(expt.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception expt)
            {
                LogMgr.Error("Unerwarteter Fehler. " + expt.Message);
                // Es ist ein unerwarteter Fehler aufgetreten.
                MessageBox.Show(LanMgr.ErrorMessage(110002, expt.Message)
                    , LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  Refresh the UI when an object is selected
        /// </summary>
        /// <param name="obj"></param>
        public override void LoadSelectEntry(IDBO obj)
        {
            // Only RemotingException is caught here; any other exception propagates to the caller.
            try
            {
                // A null obj casts to null and takes the clearing branch below.
                SelectedObj = (ICustomer)obj;
                // enable/ disable flag set by the super class is overwritten by this disabled test
                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;
                // Assigning picker values and checkbox states fires ValueChanged and
                // CheckedChanged with non-null args, which sets DataChanged. The previous flag is
                // saved here and restored at the end, so merely showing a customer does not mark
                // it dirty.
                bool dataChg = DataChanged;
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    //private
                    chbJuristicPerson.Checked = false;
                    txtCompany.Text = "";
                    txtTitle.Text = "";
                    txtFName.Text = "";
                    txtLName.Text = "";
                    // Uses the same 1900-01-01 value that the constructor sets as the pickers'
                    // MinDate.
                    dtBirthday.Value = new DateTime(1900, 1, 1);
                    //contact
                    txtStreet1.Text = "";
                    txtStreet2.Text = "";
                    txtPostCode.Text = "";
                    txtCity.Text = "";
                    txtCountry.Text = "";
                    txtPhone.Text = "";
                    txtFax.Text = "";
                    txtPhone2.Text = "";
                    txtEmail.Text = "";

                    // keep the color of not empty columns when inserting a new object
                    txtFName.BackColor = NotEmptyBkgColor;
                    txtLName.BackColor = NotEmptyBkgColor;
                    // depot
                    dtAffiliation.Value = new DateTime(1900, 1, 1);
                    chbRegularCustomer.Checked = false;
                    chbNewsletter.Checked = false;

                    chbPaymentOfInvoice.Checked = false;
                    chbInvoiceMax.Checked = false;
                    txtInvoiceMax.Text = "0";

                    // Nothing is selected, so there is nothing to delete.
                    tbDelete.Enabled = false;
                }
                else
                {
                    // private
                    chbJuristicPerson.Checked = SelectedObj.GetPerson().IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON);
                    // Checked is set without a click, so the handler is called directly with null
                    // args. This enables the company fields and swaps the mandatory colors without
                    // marking the data changed.
                    chbJuristicPerson_Click(chbJuristicPerson, null);
                    if (chbJuristicPerson.Checked)
                    {
                        laEntryname.Text = SelectedObj.GetPerson().Company;
                        txtCompany.Text = SelectedObj.GetPerson().Company;
                        // Re-runs the empty check now that the company text is loaded, so the box
                        // color and row text match this customer.
                        txtNotEmpty_KeyUp(txtCompany, null);
                    }
                    else
                    {
                        laEntryname.Text = SelectedObj.GetPerson().NameBeginLast;
                        txtCompany.Text = "";
                    }
                    txtTitle.Text = SelectedObj.GetPerson().Title;
                    dtBirthday.Value = SelectedObj.GetPerson().Birth;
                    txtFName.Text = SelectedObj.GetPerson().FirstName;
                    txtLName.Text = SelectedObj.GetPerson().LastName;
                    // contact
                    txtStreet1.Text = SelectedObj.GetPerson().Street;
                    txtStreet2.Text = SelectedObj.GetPerson().Street2;
                    txtPostCode.Text = SelectedObj.GetPerson().Postcode;
                    txtCity.Text = SelectedObj.GetPerson().City;
                    txtCountry.Text = SelectedObj.GetPerson().Country;
                    txtPhone.Text = SelectedObj.GetPerson().Fon;
                    txtFax.Text = SelectedObj.GetPerson().Fax;
                    txtPhone2.Text = SelectedObj.GetPerson().Fon2;
                    txtEmail.Text = SelectedObj.GetPerson().Email;

                    // The name checks run only after both name boxes hold this customer's values,
                    // because each check builds "Last, First" from both boxes.
                    txtNotEmpty_KeyUp(txtFName, null);
                    txtNotEmpty_KeyUp(txtLName, null);
                    // depot
                    dtAffiliation.Value = SelectedObj.Since;
                    chbRegularCustomer.Checked = SelectedObj.IsFlagExists(ICustomerConst.FLAG_REGULAR_CUSTOMER);
                    chbNewsletter.Checked = SelectedObj.IsFlagExists(ICustomerConst.FLAG_NEWSLETTER);

                    chbPaymentOfInvoice.Checked = SelectedObj.IsFlagExists(ICustomerConst.FLAG_INVOICE_SALES);
                    // An InvoiceMax of 0 is read as "no limit set". For example, 250 checks the
                    // limit box and shows "250", while 0 leaves it unchecked with "0".
                    chbInvoiceMax.Checked = SelectedObj.InvoiceMax > 0;
                    txtInvoiceMax.Text = SelectedObj.InvoiceMax.ToString();
                    // Setting Checked to the value it already has fires no event, so the handler
                    // is called directly to enable or disable the limit controls to match.
                    chbPaymentOfInvoice_CheckedChanged(chbPaymentOfInvoice, null);

                    tbDelete.Enabled = true;
                }
                // Restores the dirty flag saved before the controls were filled.
                DataChanged = dataChg;
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Properties
        private BrameTixApplication App
        {
            // Casts the global application object. Its object manager supplies the customer list,
            // and its GUID is passed to every setter call.
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// The customer shown in the entry panel. Null means no selection, and SetEntry,
        /// SetDepotEntry and CheckTableImage then do nothing.
        /// </summary>
        public cashDESKi.ICustomer SelectedObj { get; set; }
        #endregion

        /// <summary>
        /// init is the customer to preselect and may be null. InitializeComponent must run first
        /// because every later step uses its controls.
        /// </summary>
        public CustomerDlg(cashDESKi.ICustomer init)
        {
            InitializeComponent();
            // Only the first keyboard button is shown; bnKeybord2 keeps its designer Visible =
            // false.
            bnKeybord.Visible = true;
            SetText();
            dtBirthday.Value = new DateTime(1900, 01, 01);
            dtBirthday.MinDate = new DateTime(1900, 01, 01);
            // MaxDate is one day ahead, so today's date, including DateTime.Now values such as the
            // Since date set by CreateNewEntry, lies inside the range.
            dtBirthday.MaxDate = DateTime.Now.AddDays(1);

            dtAffiliation.Value = new DateTime(1900, 01, 01);
            dtAffiliation.MinDate = new DateTime(1900, 01, 01);
            dtAffiliation.MaxDate = DateTime.Now.AddDays(1);
            // === Init Table
            // links
            InitLinks(table, tbNew, tbDelete);
            SetText();
            // Fills the grid and selects init's row if init is in the list.
            LoadData(init);
            // Calls the inherited selection handler directly, with null sender and args, once the
            // grid is filled.
            table_SelectionChanged(null, null);
        }

        #region GUI events
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled rejects the typed character. This handler is wired to the phone, fax
            // and mobile boxes, and the accepted characters are decided by the inherited
            // IsPhoneContext.
            e.Handled = !IsPhoneContext(e.KeyChar);
        }

        private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled filters only typed characters, so text can still arrive without passing this
            // check; SetDepotEntry therefore still guards the number conversion.
            e.Handled = !IsDigitContext(e.KeyChar);
        }

        /// <summary>
        /// sets the data dirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires for every key, including navigation keys, so even moving the caret marks
            // the data changed.
            DataChanged = true;
        }

        /// <summary>
        /// sets the data background red if the textbox is empty,
        /// sets the data dirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            // A null e means a programmatic call, such as from LoadSelectEntry or
            // chbJuristicPerson_Click, and leaves the dirty flag unchanged.
            if (e != null)
                DataChanged = true;
            if (chbJuristicPerson.Checked)
            {
                if (sender.Equals(txtCompany))
                {
                    laEntryname.Text = txtCompany.Text;
                    // Writes into the selected row, so the grid's name follows typing; this relies
                    // on a row being selected.
                    table.SelectedRows[0].Cells[1].Value = txtCompany.Text;
                }
                if (sender.Equals(txtCompany))
                {
                    // Trim makes whitespace-only input count as empty, the same rule SetEntry and
                    // CheckTableImage apply.
                    if (txtCompany.Text.Trim().Equals(""))
                        txtCompany.BackColor = NotEmptyBkgColor;
                    else
                        txtCompany.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {

                // In person mode the entry caption is rebuilt from both name boxes as "Last,
                // First". For example, last name "Xy" and first name "Ab" give "Xy, Ab".
                if (sender.Equals(txtFName) || sender.Equals(txtLName))
                {
                    laEntryname.Text = txtLName.Text + ", " + txtFName.Text;
                    table.SelectedRows[0].Cells[1].Value = laEntryname.Text;
                }
                if (sender is TextBox)
                {
                    if (((TextBox)sender).Text.Trim().Equals(""))
                        ((TextBox)sender).BackColor = NotEmptyBkgColor;
                    else
                        ((TextBox)sender).BackColor = System.Drawing.Color.White;
                }
                else if (sender is MaskedTextBox)
                {
                    // MaskedTextBox derives from TextBoxBase, not TextBox, so it is not matched by
                    // the branch above and needs its own test.
                    if (((MaskedTextBox)sender).Text.Trim().Equals(""))
                        ((MaskedTextBox)sender).BackColor = NotEmptyBkgColor;
                    else
                        ((MaskedTextBox)sender).BackColor = System.Drawing.Color.White;
                }
            }
            // Recomputes the selected row's status icon after every check.
            CheckTableImage();
        }

        /// <summary>
        /// sets the data dirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dt_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// sets the data dirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void table_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes in column 0, the status image column, mark the data dirty and trigger
            // the icon check.
            if (e.ColumnIndex == 0)
            {
                DataChanged = true;
                CheckTableImage();
            }
        }

        private void table_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void chbJuristicPerson_Click(object sender, EventArgs e)
        {
            // A null e marks a call made from LoadSelectEntry, so the data is not marked changed.
            if (e != null)
                DataChanged = true;
            labCompany.Enabled = chbJuristicPerson.Checked;
            txtCompany.Enabled = chbJuristicPerson.Checked;

            labContactPerson.Visible = chbJuristicPerson.Checked;
            // Swaps the mandatory coloring. Checked makes the company MistyRose and the names
            // White; unchecked makes the names MistyRose and greys the disabled company box.
            txtFName.BackColor = txtLName.BackColor = chbJuristicPerson.Checked ? System.Drawing.Color.White : System.Drawing.Color.MistyRose;
            txtCompany.BackColor = chbJuristicPerson.Checked ? System.Drawing.Color.MistyRose : System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

            // Re-checks all three boxes with null args, so their colors reflect the actual
            // contents and the row icon and caption are recomputed for the new mode.
            txtNotEmpty_KeyUp(txtCompany, null);
            txtNotEmpty_KeyUp(txtFName, null);
            txtNotEmpty_KeyUp(txtLName, null);
        }

        private void chbPaymentOfInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (e != null)
                DataChanged = true;
            // The limit checkbox, amount box and currency label are usable only while invoice
            // payment is allowed.
            chbInvoiceMax.Enabled = txtInvoiceMax.Enabled = labValuta.Enabled = chbPaymentOfInvoice.Checked;
        }

        private void chb_Click(object sender, EventArgs e)
        {
            if (e != null)
                DataChanged = true;
        }

        private void bnKeybord_Click(object sender, EventArgs e)
        {
            // Both keyboard buttons start the same on-screen keyboard helper.
            GlobalUtils.StartKeyboard();
        }

        private void bnKeybord2_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        #endregion GUI events

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {

            // F1 on this form opens a fixed topic id in the help file.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "410");

        }

        #region Data modification
        /// <summary>
        /// Set backend object from UI data
        /// </summary>
        public override bool SetEntry()
        {
            // Returns false when nothing is selected, and SaveChangedData only calls this method
            // when a customer is selected.
            if (SelectedObj == null)
                return false;
            try
            {
                // private 
                if (chbJuristicPerson.Checked && txtCompany.Text.Trim().Equals(""))
                {
                    // Validation runs in a fixed order before any setter: company in juristic
                    // mode, otherwise last name and then first name. The first missing field's
                    // label is inserted into the message and the method stops with no changes
                    // written.
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labCompany.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!chbJuristicPerson.Checked && txtLName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labLName.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!chbJuristicPerson.Checked && txtFName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labFName.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (SelectedObj != null)
                {
                    if (chbJuristicPerson.Checked)
                    {
                        SelectedObj.GetPerson().SetCompany(App.GUID, txtCompany.Text);
                        // OR-ing sets only the juristic bit and keeps the other flags. For
                        // example, if the bit were 4 and Flag 1, the result would be 5.
                        SelectedObj.GetPerson().SetFlag(App.GUID, SelectedObj.GetPerson().Flag | IPersonConst.FLAG_JURISTIC_PERSON);
                    }
                    else
                    {
                        SelectedObj.GetPerson().SetCompany(App.GUID, "");
                        // AND with the complement clears only the juristic bit; with bit 4 and
                        // Flag 5 the result would be 1. The company text is emptied alongside.
                        SelectedObj.GetPerson().SetFlag(App.GUID, SelectedObj.GetPerson().Flag & ~IPersonConst.FLAG_JURISTIC_PERSON);
                    }
                    // Title, names, birth date and contact fields are written in both modes, so
                    // names may be stored empty for a juristic person.
                    SelectedObj.GetPerson().SetTitle(App.GUID, txtTitle.Text);
                    SelectedObj.GetPerson().SetFirstName(App.GUID, txtFName.Text);
                    SelectedObj.GetPerson().SetLastName(App.GUID, txtLName.Text);
                    SelectedObj.GetPerson().SetBirth(App.GUID, dtBirthday.Value);
                    SelectedObj.GetPerson().SetStreet(App.GUID, txtStreet1.Text);
                    SelectedObj.GetPerson().SetStreet2(App.GUID, txtStreet2.Text);
                    SelectedObj.GetPerson().SetPostcode(App.GUID, txtPostCode.Text);
                    SelectedObj.GetPerson().SetCity(App.GUID, txtCity.Text);
                    SelectedObj.GetPerson().SetCountry(App.GUID, txtCountry.Text);
                    SelectedObj.GetPerson().SetFon(App.GUID, txtPhone.Text);
                    SelectedObj.GetPerson().SetFax(App.GUID, txtFax.Text);
                    SelectedObj.GetPerson().SetFon2(App.GUID, txtPhone2.Text);
                    SelectedObj.GetPerson().SetEmail(App.GUID, txtEmail.Text);
                }
                // SetDepotEntry's result decides the return value. An exception thrown partway
                // leaves the setters that already ran applied to the customer.
                return SetDepotEntry();
            }
            catch (CashDeskException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error(expt.Message);
                MessageBox.Show(expt.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception expt)
            {
                LogMgr.Error("Unerwarteter Fehler. " + expt.Message);
                // Es ist ein unerwarteter Fehler aufgetreten.
                MessageBox.Show(LanMgr.ErrorMessage(110002, expt.Message)
                    , LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        public override IDBO CreateNewEntry()
        {
            // The new element is created in the shared customer list, so it is stored by the next
            // Save and dropped by a Reset.
            ICustomer nco = (ICustomer)App.GetObjectMgr().GetCustomerList().CreateElement(App.GUID);
            nco.SetSince(App.GUID, DateTime.Now);
            // The new row starts with the red status icon because its mandatory fields are still
            // empty.
            int nx = table.Rows.Add(picStateRed.Image, nco.GetPerson().NameBeginLast);
            table.Rows[nx].Tag = nco;
            // Setting the current cell selects the new row with FullRowSelect, so later writes to
            // SelectedRows[0] go to this row.
            table.CurrentCell = table.Rows[nx].Cells[1];
            return nco;
        }

        public override void DeleteEntry()
        {
            // Acts only on a selected row; without a selection nothing happens.
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = table.SelectedRows[0];
                ICustomer co = (ICustomer)row.Tag;
                // Only marks the customer as deleted in the list; the change reaches storage
                // through SaveChangedData.
                co.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                // Clears the selection so later edits and checks no longer target the removed
                // customer.
                SelectedObj = null;
            }
        }

        /// <summary>
        /// Save the modified data
        /// </summary>
        public override bool SaveChangedData()
        {
            // Copies the controls into the selected customer first; a failed validation returns
            // before anything is saved.
            if (SelectedObj != null)
        		if (!SetEntry())
				    return false;
			
            try
            {
                // Saves the whole list, so created, edited and deleted customers are all written
                // by this one call.
                App.GetObjectMgr().GetCustomerList().Save(App.GUID);
                // The dirty flag is cleared only after a successful save; every error path returns
                // false with the flag unchanged.
                DataChanged = false;
                return true;
            }
            catch (CashDeskException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error(expt.Message);
                MessageBox.Show(expt.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception expt)
            {
                LogMgr.Error("Unerwarteter Fehler. " + expt.Message);
                // Es ist ein unerwarteter Fehler aufgetreten.
                MessageBox.Show(LanMgr.ErrorMessage(110002, expt.Message)
                    , LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Discard all none saved changes
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                // Reset acts on the whole list, so every unsaved creation, edit and deletion is
                // discarded together.
                App.GetObjectMgr().GetCustomerList().Reset(App.GUID);
            }
            catch (CashDeskException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error(expt.Message);
                MessageBox.Show(expt.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception expt)
            {
                LogMgr.Error("Unerwarteter Fehler. " + expt.Message);
                // Es ist ein unerwarteter Fehler aufgetreten.
                MessageBox.Show(LanMgr.ErrorMessage(110002, expt.Message)
                    , LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after the catch blocks, so the dirty flag is cleared even when Reset threw.
            DataChanged = false;
        }


        /// <summary>
        /// Set backend object from UI depot data
        /// </summary>
        private bool SetDepotEntry()
        {
            try
            {
                if (SelectedObj != null)
                {
                    float fInvoiceMax = 0f;
                    try { fInvoiceMax = (float)Convert.ToDouble(txtInvoiceMax.Text); }
                    catch
                    {
                        fInvoiceMax = 0;
                        // A bad amount is an error only when both invoice payment and the limit
                        // are checked. For example, "abc" then stops the save, but with the limit
                        // unchecked it becomes 0 silently.
                        if (chbPaymentOfInvoice.Checked && chbInvoiceMax.Checked)
                        {
                            MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), chbInvoiceMax.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }

                    // Customer flags are set with OR and cleared with AND-complement, so unrelated
                    // flag bits are preserved.
                    SelectedObj.SetSince(App.GUID, dtAffiliation.Value);
                    if (chbRegularCustomer.Checked)
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag | ICustomerConst.FLAG_REGULAR_CUSTOMER);
                    else
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag & ~ICustomerConst.FLAG_REGULAR_CUSTOMER);
                    if (chbNewsletter.Checked)
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag | ICustomerConst.FLAG_NEWSLETTER);
                    else
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag & ~ICustomerConst.FLAG_NEWSLETTER);
                    if (chbPaymentOfInvoice.Checked)
                    {
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag | ICustomerConst.FLAG_INVOICE_SALES);
                        // A limit is stored only when both boxes are checked; otherwise 0 is
                        // stored, which LoadSelectEntry reads back as an unchecked limit. For
                        // example, payment on, limit on and "250" store 250, while payment off
                        // clears the flag and stores 0.
                        if (chbInvoiceMax.Checked)
                            SelectedObj.SetInvoiceMax(App.GUID, fInvoiceMax);
                        else
                            SelectedObj.SetInvoiceMax(App.GUID, 0);
                    }
                    else
                    {
                        SelectedObj.SetFlag(App.GUID, SelectedObj.Flag & ~ICustomerConst.FLAG_INVOICE_SALES);
                        SelectedObj.SetInvoiceMax(App.GUID, 0);
                    }
                }
                // Also returns true when nothing is selected.
                return true;
            }
            catch (CashDeskException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error(expt.Message);
                MessageBox.Show(expt.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception expt)
            {
                LogMgr.Error("Unerwarteter Fehler. " + expt.Message);
                // Es ist ein unerwarteter Fehler aufgetreten.
                MessageBox.Show(LanMgr.ErrorMessage(110002, expt.Message)
                    , LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        #endregion
        #region Helper

        /// <summary>
        /// check the mandatory fields of the selected entry and change the state image of its table row
        /// </summary>
        ///
        private void CheckTableImage()
        {
            // Uses the same mandatory rule as SetEntry's validation.
            if (SelectedObj == null)
                return;
            try
            {
                // A red icon means a required field is empty: the company in juristic mode, or
                // either name otherwise. For example, first name "Ab" with an empty last name
                // gives a red icon; otherwise nullImage clears it.
                if ((
                        chbJuristicPerson.Checked && txtCompany.Text.Trim().Equals("")
                     ) ||
                     (
                        !chbJuristicPerson.Checked && (txtFName.Text.Trim().Equals("")
                                    || txtLName.Text.Trim().Equals(""))
                     ))
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                else
                    table.SelectedRows[0].Cells[0].Value = nullImage;
                // Repaints the grid so the changed icon appears at once.
                table.Invalidate();
            }
            catch (RemotingException expt)
            {
                // Angeforderte Daten konnten nicht geladen werden.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + expt.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
