namespace brameTix
{
    partial class EmployeeDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paSeparator = new System.Windows.Forms.Panel();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPrivate = new System.Windows.Forms.TabPage();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.txtPostCode = new System.Windows.Forms.MaskedTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laBirthday = new System.Windows.Forms.Label();
            this.dtBirthday = new System.Windows.Forms.DateTimePicker();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.laTitle = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.laLName = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.laFName = new System.Windows.Forms.Label();
            this.laStreet1 = new System.Windows.Forms.Label();
            this.txtStreet1 = new System.Windows.Forms.TextBox();
            this.laStreet2 = new System.Windows.Forms.Label();
            this.txtStreet2 = new System.Windows.Forms.TextBox();
            this.laPostcode = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.laCountry = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.laPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.laPhone2 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.laEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.tabUser = new System.Windows.Forms.TabPage();
            this.bnKeybord2 = new System.Windows.Forms.Button();
            this.linkUserGroup = new System.Windows.Forms.LinkLabel();
            this.userGroups = new System.Windows.Forms.DataGridView();
            this.ColSelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picPwdRepeat = new System.Windows.Forms.PictureBox();
            this.picPwd = new System.Windows.Forms.PictureBox();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.txtPwd2 = new System.Windows.Forms.MaskedTextBox();
            this.laPwd2 = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.MaskedTextBox();
            this.laPwd = new System.Windows.Forms.Label();
            this.laUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.tabEmployee = new System.Windows.Forms.TabPage();
            this.linkFiliale = new System.Windows.Forms.LinkLabel();
            this.filiale = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColImageCompany = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labAffiliation = new System.Windows.Forms.Label();
            this.dtAffiliation = new System.Windows.Forms.DateTimePicker();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColLName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tab.SuspendLayout();
            this.tabPrivate.SuspendLayout();
            this.tabUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwdRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.tabEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filiale)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.tab);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.tab, 0);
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
            this.link.Text = "#link#";
            this.link.Visible = true;
            // 
            // paSeparator
            // 
            this.paSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paSeparator.Location = new System.Drawing.Point(6, 123);
            this.paSeparator.Name = "paSeparator";
            this.paSeparator.Size = new System.Drawing.Size(315, 1);
            this.paSeparator.TabIndex = 9;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPrivate);
            this.tab.Controls.Add(this.tabUser);
            this.tab.Controls.Add(this.tabEmployee);
            this.tab.Location = new System.Drawing.Point(4, 28);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(355, 301);
            this.tab.TabIndex = 70;
            // 
            // tabPrivate
            // 
            this.tabPrivate.Controls.Add(this.bnKeybord);
            this.tabPrivate.Controls.Add(this.txtPostCode);
            this.tabPrivate.Controls.Add(this.panel4);
            this.tabPrivate.Controls.Add(this.laBirthday);
            this.tabPrivate.Controls.Add(this.dtBirthday);
            this.tabPrivate.Controls.Add(this.txtTitle);
            this.tabPrivate.Controls.Add(this.laTitle);
            this.tabPrivate.Controls.Add(this.txtLName);
            this.tabPrivate.Controls.Add(this.laLName);
            this.tabPrivate.Controls.Add(this.txtFName);
            this.tabPrivate.Controls.Add(this.laFName);
            this.tabPrivate.Controls.Add(this.laStreet1);
            this.tabPrivate.Controls.Add(this.txtStreet1);
            this.tabPrivate.Controls.Add(this.laStreet2);
            this.tabPrivate.Controls.Add(this.txtStreet2);
            this.tabPrivate.Controls.Add(this.laPostcode);
            this.tabPrivate.Controls.Add(this.txtCity);
            this.tabPrivate.Controls.Add(this.laCountry);
            this.tabPrivate.Controls.Add(this.txtCountry);
            this.tabPrivate.Controls.Add(this.panel5);
            this.tabPrivate.Controls.Add(this.laPhone);
            this.tabPrivate.Controls.Add(this.txtPhone);
            this.tabPrivate.Controls.Add(this.laPhone2);
            this.tabPrivate.Controls.Add(this.txtPhone2);
            this.tabPrivate.Controls.Add(this.laEmail);
            this.tabPrivate.Controls.Add(this.txtEmail);
            this.tabPrivate.Location = new System.Drawing.Point(4, 22);
            this.tabPrivate.Name = "tabPrivate";
            this.tabPrivate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrivate.Size = new System.Drawing.Size(347, 275);
            this.tabPrivate.TabIndex = 0;
            this.tabPrivate.Text = "#pers. Daten#";
            this.tabPrivate.UseVisualStyleBackColor = true;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(0, 3);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(29, 27);
            this.bnKeybord.TabIndex = 104;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(151, 132);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(52, 20);
            this.txtPostCode.TabIndex = 16;
            this.txtPostCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(16, 189);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 1);
            this.panel4.TabIndex = 16;
            // 
            // laBirthday
            // 
            this.laBirthday.Location = new System.Drawing.Point(10, 39);
            this.laBirthday.Name = "laBirthday";
            this.laBirthday.Size = new System.Drawing.Size(65, 20);
            this.laBirthday.TabIndex = 14;
            this.laBirthday.Text = "#Geburtstag#";
            this.laBirthday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtBirthday
            // 
            this.dtBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBirthday.Location = new System.Drawing.Point(81, 39);
            this.dtBirthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.Size = new System.Drawing.Size(75, 20);
            this.dtBirthday.TabIndex = 13;
            this.dtBirthday.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBirthday.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(81, 13);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(75, 20);
            this.txtTitle.TabIndex = 10;
            this.txtTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laTitle
            // 
            this.laTitle.Location = new System.Drawing.Point(29, 16);
            this.laTitle.Name = "laTitle";
            this.laTitle.Size = new System.Drawing.Size(46, 20);
            this.laTitle.TabIndex = 11;
            this.laTitle.Text = "#Titel#";
            this.laTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLName
            // 
            this.txtLName.BackColor = System.Drawing.Color.MistyRose;
            this.txtLName.Location = new System.Drawing.Point(239, 39);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(92, 20);
            this.txtLName.TabIndex = 12;
            this.txtLName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laLName
            // 
            this.laLName.Location = new System.Drawing.Point(165, 39);
            this.laLName.Name = "laLName";
            this.laLName.Size = new System.Drawing.Size(69, 20);
            this.laLName.TabIndex = 9;
            this.laLName.Text = "#Nachname#";
            this.laLName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFName
            // 
            this.txtFName.BackColor = System.Drawing.Color.MistyRose;
            this.txtFName.Location = new System.Drawing.Point(239, 13);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(92, 20);
            this.txtFName.TabIndex = 11;
            this.txtFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laFName
            // 
            this.laFName.Location = new System.Drawing.Point(162, 13);
            this.laFName.Name = "laFName";
            this.laFName.Size = new System.Drawing.Size(72, 20);
            this.laFName.TabIndex = 7;
            this.laFName.Text = "#Vorname#";
            this.laFName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laStreet1
            // 
            this.laStreet1.Location = new System.Drawing.Point(10, 80);
            this.laStreet1.Name = "laStreet1";
            this.laStreet1.Size = new System.Drawing.Size(129, 20);
            this.laStreet1.TabIndex = 1;
            this.laStreet1.Text = "#Adresse 1#";
            this.laStreet1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStreet1
            // 
            this.txtStreet1.Location = new System.Drawing.Point(151, 80);
            this.txtStreet1.Name = "txtStreet1";
            this.txtStreet1.Size = new System.Drawing.Size(180, 20);
            this.txtStreet1.TabIndex = 14;
            this.txtStreet1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laStreet2
            // 
            this.laStreet2.Location = new System.Drawing.Point(10, 106);
            this.laStreet2.Name = "laStreet2";
            this.laStreet2.Size = new System.Drawing.Size(129, 20);
            this.laStreet2.TabIndex = 3;
            this.laStreet2.Text = "#Adresse 2#";
            this.laStreet2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStreet2
            // 
            this.txtStreet2.Location = new System.Drawing.Point(151, 106);
            this.txtStreet2.Name = "txtStreet2";
            this.txtStreet2.Size = new System.Drawing.Size(180, 20);
            this.txtStreet2.TabIndex = 15;
            this.txtStreet2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laPostcode
            // 
            this.laPostcode.Location = new System.Drawing.Point(10, 132);
            this.laPostcode.Name = "laPostcode";
            this.laPostcode.Size = new System.Drawing.Size(129, 20);
            this.laPostcode.TabIndex = 5;
            this.laPostcode.Text = "#PLZ / Stadt#";
            this.laPostcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(209, 132);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(122, 20);
            this.txtCity.TabIndex = 17;
            this.txtCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laCountry
            // 
            this.laCountry.Location = new System.Drawing.Point(10, 158);
            this.laCountry.Name = "laCountry";
            this.laCountry.Size = new System.Drawing.Size(129, 20);
            this.laCountry.TabIndex = 7;
            this.laCountry.Text = "#Land#";
            this.laCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(151, 158);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(180, 20);
            this.txtCountry.TabIndex = 18;
            this.txtCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(16, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(315, 1);
            this.panel5.TabIndex = 15;
            // 
            // laPhone
            // 
            this.laPhone.Location = new System.Drawing.Point(10, 200);
            this.laPhone.Name = "laPhone";
            this.laPhone.Size = new System.Drawing.Size(129, 20);
            this.laPhone.TabIndex = 11;
            this.laPhone.Text = "#Telefon#";
            this.laPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(151, 200);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(180, 20);
            this.txtPhone.TabIndex = 19;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            this.txtPhone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laPhone2
            // 
            this.laPhone2.Location = new System.Drawing.Point(10, 226);
            this.laPhone2.Name = "laPhone2";
            this.laPhone2.Size = new System.Drawing.Size(129, 20);
            this.laPhone2.TabIndex = 13;
            this.laPhone2.Text = "#Handy#";
            this.laPhone2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(151, 226);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(180, 20);
            this.txtPhone2.TabIndex = 20;
            this.txtPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            this.txtPhone2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laEmail
            // 
            this.laEmail.Location = new System.Drawing.Point(10, 252);
            this.laEmail.Name = "laEmail";
            this.laEmail.Size = new System.Drawing.Size(129, 20);
            this.laEmail.TabIndex = 15;
            this.laEmail.Text = "#Email#";
            this.laEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(151, 252);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 21;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this.bnKeybord2);
            this.tabUser.Controls.Add(this.linkUserGroup);
            this.tabUser.Controls.Add(this.userGroups);
            this.tabUser.Controls.Add(this.panel6);
            this.tabUser.Controls.Add(this.picPwdRepeat);
            this.tabUser.Controls.Add(this.picPwd);
            this.tabUser.Controls.Add(this.picUser);
            this.tabUser.Controls.Add(this.txtPwd2);
            this.tabUser.Controls.Add(this.laPwd2);
            this.tabUser.Controls.Add(this.txtPwd);
            this.tabUser.Controls.Add(this.laPwd);
            this.tabUser.Controls.Add(this.laUserName);
            this.tabUser.Controls.Add(this.txtUserName);
            this.tabUser.Location = new System.Drawing.Point(4, 22);
            this.tabUser.Name = "tabUser";
            this.tabUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabUser.Size = new System.Drawing.Size(347, 275);
            this.tabUser.TabIndex = 1;
            this.tabUser.Text = "#Benutzerdaten#";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // bnKeybord2
            // 
            this.bnKeybord2.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord2.Image")));
            this.bnKeybord2.Location = new System.Drawing.Point(0, 3);
            this.bnKeybord2.Name = "bnKeybord2";
            this.bnKeybord2.Size = new System.Drawing.Size(29, 27);
            this.bnKeybord2.TabIndex = 105;
            this.bnKeybord2.UseVisualStyleBackColor = true;
            this.bnKeybord2.Visible = false;
            this.bnKeybord2.Click += new System.EventHandler(this.bnKeybord2_Click);
            // 
            // linkUserGroup
            // 
            this.linkUserGroup.AutoSize = true;
            this.linkUserGroup.Location = new System.Drawing.Point(12, 98);
            this.linkUserGroup.Name = "linkUserGroup";
            this.linkUserGroup.Size = new System.Drawing.Size(102, 13);
            this.linkUserGroup.TabIndex = 30;
            this.linkUserGroup.TabStop = true;
            this.linkUserGroup.Text = "#Benutzergruppen#";
            this.linkUserGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUserGroup_LinkClicked);
            // 
            // userGroups
            // 
            this.userGroups.AllowUserToAddRows = false;
            this.userGroups.AllowUserToDeleteRows = false;
            this.userGroups.AllowUserToResizeColumns = false;
            this.userGroups.AllowUserToResizeRows = false;
            this.userGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.userGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelection,
            this.ColImage,
            this.ColName});
            this.userGroups.Location = new System.Drawing.Point(15, 114);
            this.userGroups.MultiSelect = false;
            this.userGroups.Name = "userGroups";
            this.userGroups.RowHeadersVisible = false;
            this.userGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.userGroups.Size = new System.Drawing.Size(315, 152);
            this.userGroups.TabIndex = 25;
            this.userGroups.CurrentCellDirtyStateChanged += new System.EventHandler(this.table_CurrentCellDirtyStateChanged);
            this.userGroups.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.table_CellContentClick);
            // 
            // ColSelection
            // 
            this.ColSelection.FillWeight = 20F;
            this.ColSelection.HeaderText = "";
            this.ColSelection.MinimumWidth = 20;
            this.ColSelection.Name = "ColSelection";
            this.ColSelection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSelection.Width = 20;
            // 
            // ColImage
            // 
            this.ColImage.FillWeight = 30F;
            this.ColImage.HeaderText = "";
            this.ColImage.MinimumWidth = 2;
            this.ColImage.Name = "ColImage";
            this.ColImage.Width = 30;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.FillWeight = 290F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(15, 94);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(315, 1);
            this.panel6.TabIndex = 27;
            // 
            // picPwdRepeat
            // 
            this.picPwdRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picPwdRepeat.Location = new System.Drawing.Point(316, 68);
            this.picPwdRepeat.Name = "picPwdRepeat";
            this.picPwdRepeat.Size = new System.Drawing.Size(16, 16);
            this.picPwdRepeat.TabIndex = 23;
            this.picPwdRepeat.TabStop = false;
            // 
            // picPwd
            // 
            this.picPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picPwd.Location = new System.Drawing.Point(316, 42);
            this.picPwd.Name = "picPwd";
            this.picPwd.Size = new System.Drawing.Size(16, 16);
            this.picPwd.TabIndex = 22;
            this.picPwd.TabStop = false;
            // 
            // picUser
            // 
            this.picUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picUser.Location = new System.Drawing.Point(316, 16);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(16, 16);
            this.picUser.TabIndex = 21;
            this.picUser.TabStop = false;
            // 
            // txtPwd2
            // 
            this.txtPwd2.BackColor = System.Drawing.Color.MistyRose;
            this.txtPwd2.Location = new System.Drawing.Point(147, 68);
            this.txtPwd2.Name = "txtPwd2";
            this.txtPwd2.PasswordChar = '*';
            this.txtPwd2.Size = new System.Drawing.Size(163, 20);
            this.txtPwd2.TabIndex = 24;
            this.txtPwd2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laPwd2
            // 
            this.laPwd2.Location = new System.Drawing.Point(12, 71);
            this.laPwd2.Name = "laPwd2";
            this.laPwd2.Size = new System.Drawing.Size(129, 20);
            this.laPwd2.TabIndex = 7;
            this.laPwd2.Text = "#Wiederh.#";
            this.laPwd2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.MistyRose;
            this.txtPwd.Location = new System.Drawing.Point(147, 42);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(163, 20);
            this.txtPwd.TabIndex = 23;
            this.txtPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laPwd
            // 
            this.laPwd.Location = new System.Drawing.Point(12, 45);
            this.laPwd.Name = "laPwd";
            this.laPwd.Size = new System.Drawing.Size(129, 20);
            this.laPwd.TabIndex = 5;
            this.laPwd.Text = "#Passwort#";
            this.laPwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laUserName
            // 
            this.laUserName.Location = new System.Drawing.Point(12, 19);
            this.laUserName.Name = "laUserName";
            this.laUserName.Size = new System.Drawing.Size(129, 20);
            this.laUserName.TabIndex = 3;
            this.laUserName.Text = "#Benutzername#";
            this.laUserName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.MistyRose;
            this.txtUserName.Location = new System.Drawing.Point(147, 16);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(163, 20);
            this.txtUserName.TabIndex = 22;
            this.txtUserName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.linkFiliale);
            this.tabEmployee.Controls.Add(this.filiale);
            this.tabEmployee.Controls.Add(this.panel7);
            this.tabEmployee.Controls.Add(this.labAffiliation);
            this.tabEmployee.Controls.Add(this.dtAffiliation);
            this.tabEmployee.Location = new System.Drawing.Point(4, 22);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployee.Size = new System.Drawing.Size(347, 275);
            this.tabEmployee.TabIndex = 2;
            this.tabEmployee.Text = "#Mitarbeiterdaten#";
            this.tabEmployee.UseVisualStyleBackColor = true;
            // 
            // linkFiliale
            // 
            this.linkFiliale.AutoSize = true;
            this.linkFiliale.Location = new System.Drawing.Point(12, 98);
            this.linkFiliale.Name = "linkFiliale";
            this.linkFiliale.Size = new System.Drawing.Size(47, 13);
            this.linkFiliale.TabIndex = 33;
            this.linkFiliale.TabStop = true;
            this.linkFiliale.Text = "#Filiale#";
            this.linkFiliale.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFiliale_LinkClicked);
            // 
            // filiale
            // 
            this.filiale.AllowUserToAddRows = false;
            this.filiale.AllowUserToDeleteRows = false;
            this.filiale.AllowUserToResizeColumns = false;
            this.filiale.AllowUserToResizeRows = false;
            this.filiale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filiale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.ColImageCompany,
            this.ColCompanyName});
            this.filiale.Location = new System.Drawing.Point(15, 114);
            this.filiale.MultiSelect = false;
            this.filiale.Name = "filiale";
            this.filiale.RowHeadersVisible = false;
            this.filiale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.filiale.Size = new System.Drawing.Size(315, 152);
            this.filiale.TabIndex = 32;
            this.filiale.CurrentCellDirtyStateChanged += new System.EventHandler(this.table_CurrentCellDirtyStateChanged);
            this.filiale.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.table_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 20F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 20;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // ColImageCompany
            // 
            this.ColImageCompany.FillWeight = 30F;
            this.ColImageCompany.HeaderText = "";
            this.ColImageCompany.MinimumWidth = 2;
            this.ColImageCompany.Name = "ColImageCompany";
            this.ColImageCompany.ReadOnly = true;
            this.ColImageCompany.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColImageCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColImageCompany.Width = 30;
            // 
            // ColCompanyName
            // 
            this.ColCompanyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColCompanyName.FillWeight = 290F;
            this.ColCompanyName.HeaderText = "#Bezeichnung#";
            this.ColCompanyName.MinimumWidth = 30;
            this.ColCompanyName.Name = "ColCompanyName";
            this.ColCompanyName.ReadOnly = true;
            this.ColCompanyName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCompanyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(15, 94);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 1);
            this.panel7.TabIndex = 31;
            // 
            // labAffiliation
            // 
            this.labAffiliation.Location = new System.Drawing.Point(6, 15);
            this.labAffiliation.Name = "labAffiliation";
            this.labAffiliation.Size = new System.Drawing.Size(241, 20);
            this.labAffiliation.TabIndex = 16;
            this.labAffiliation.Text = "#Zugehörigkeit seit#";
            this.labAffiliation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtAffiliation
            // 
            this.dtAffiliation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAffiliation.Location = new System.Drawing.Point(253, 15);
            this.dtAffiliation.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtAffiliation.Name = "dtAffiliation";
            this.dtAffiliation.Size = new System.Drawing.Size(75, 20);
            this.dtAffiliation.TabIndex = 30;
            this.dtAffiliation.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtAffiliation.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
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
            this.toolBar.TabIndex = 3;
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
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColLName,
            this.ColFName});
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 4;
            // 
            // ColIcon
            // 
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIcon.Width = 30;
            // 
            // ColLName
            // 
            this.ColLName.FillWeight = 120F;
            this.ColLName.HeaderText = "#Nachname#";
            this.ColLName.MinimumWidth = 30;
            this.ColLName.Name = "ColLName";
            this.ColLName.ReadOnly = true;
            this.ColLName.Width = 120;
            // 
            // ColFName
            // 
            this.ColFName.FillWeight = 120F;
            this.ColFName.HeaderText = "#Vorname#";
            this.ColFName.MinimumWidth = 30;
            this.ColFName.Name = "ColFName";
            this.ColFName.ReadOnly = true;
            this.ColFName.Width = 120;
            // 
            // EmployeeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "EmployeeDlg";
            this.Text = "EmployeeDlg";
            this.Load += new System.EventHandler(this.EmployeeDlg_Load);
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
            this.tab.ResumeLayout(false);
            this.tabPrivate.ResumeLayout(false);
            this.tabPrivate.PerformLayout();
            this.tabUser.ResumeLayout(false);
            this.tabUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwdRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.tabEmployee.ResumeLayout(false);
            this.tabEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filiale)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel paSeparator;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPrivate;
        private System.Windows.Forms.MaskedTextBox txtPostCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label laBirthday;
        private System.Windows.Forms.DateTimePicker dtBirthday;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label laTitle;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label laLName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label laFName;
        private System.Windows.Forms.Label laStreet1;
        private System.Windows.Forms.TextBox txtStreet1;
        private System.Windows.Forms.Label laStreet2;
        private System.Windows.Forms.TextBox txtStreet2;
        private System.Windows.Forms.Label laPostcode;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label laCountry;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label laPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label laPhone2;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.Label laEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TabPage tabUser;
        private System.Windows.Forms.LinkLabel linkUserGroup;
        private System.Windows.Forms.DataGridView userGroups;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox picPwdRepeat;
        private System.Windows.Forms.PictureBox picPwd;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.MaskedTextBox txtPwd2;
        private System.Windows.Forms.Label laPwd2;
        private System.Windows.Forms.MaskedTextBox txtPwd;
        private System.Windows.Forms.Label laPwd;
        private System.Windows.Forms.Label laUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TabPage tabEmployee;
        private System.Windows.Forms.LinkLabel linkFiliale;
        private System.Windows.Forms.DataGridView filiale;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labAffiliation;
        private System.Windows.Forms.DateTimePicker dtAffiliation;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.Button bnKeybord;
        private System.Windows.Forms.Button bnKeybord2;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelection;
        private System.Windows.Forms.DataGridViewImageColumn ColImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn ColImageCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompanyName;
    }
}
