namespace brameTix
{
    partial class StartAssistent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartAssistent));
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnNext = new System.Windows.Forms.Button();
            this.laEntryname = new System.Windows.Forms.Label();
            this.paAdmin = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPrivate = new System.Windows.Forms.TabPage();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.laBirthday = new System.Windows.Forms.Label();
            this.dtBirthday = new System.Windows.Forms.DateTimePicker();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.laTitle = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.laLName = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.laFName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.laPhone2 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.tabUser = new System.Windows.Forms.TabPage();
            this.laPwd2 = new System.Windows.Forms.Label();
            this.picErrorSmall = new System.Windows.Forms.PictureBox();
            this.picOkSmall = new System.Windows.Forms.PictureBox();
            this.picDummy = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.picPwdRepeat = new System.Windows.Forms.PictureBox();
            this.picPwd = new System.Windows.Forms.PictureBox();
            this.txtPwd2 = new System.Windows.Forms.MaskedTextBox();
            this.txtPwd = new System.Windows.Forms.MaskedTextBox();
            this.laPwd = new System.Windows.Forms.Label();
            this.laUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.headerAdmin = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerCompany = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.headerProduct = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnPreview = new System.Windows.Forms.Button();
            this.picOkGrey = new System.Windows.Forms.PictureBox();
            this.picOk = new System.Windows.Forms.PictureBox();
            this.picInstall = new System.Windows.Forms.PictureBox();
            this.paCompany = new System.Windows.Forms.Panel();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labBLZ = new System.Windows.Forms.Label();
            this.txtBLZ = new System.Windows.Forms.TextBox();
            this.labKonto = new System.Windows.Forms.Label();
            this.txtKonto = new System.Windows.Forms.TextBox();
            this.labBank = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.labSalesTaxNo = new System.Windows.Forms.Label();
            this.txtSalesTaxNo = new System.Windows.Forms.TextBox();
            this.txtTaxNo = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labTaxNo = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.laDesc = new System.Windows.Forms.Label();
            this.laName = new System.Windows.Forms.Label();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.laCompanyEntryName = new System.Windows.Forms.Label();
            this.paProduct = new System.Windows.Forms.Panel();
            this.rbMetzger = new System.Windows.Forms.RadioButton();
            this.rbConditor = new System.Windows.Forms.RadioButton();
            this.rbBio = new System.Windows.Forms.RadioButton();
            this.rbBarber = new System.Windows.Forms.RadioButton();
            this.rbGastro = new System.Windows.Forms.RadioButton();
            this.rbBar = new System.Windows.Forms.RadioButton();
            this.labTestDB = new System.Windows.Forms.Label();
            this.chbTestDB = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laProductEntryName = new System.Windows.Forms.Label();
            this.picError = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.paAdmin.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPrivate.SuspendLayout();
            this.tabUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDummy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwdRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).BeginInit();
            this.paCompany.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.paProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#cashDESK - Neustart#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = -1;
            this.header.Description = "#Bitte legen Sie einen Programmadministrator an.#";
            this.header.DescriptionSpace = 10;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 100;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(634, 69);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 81;
            // 
            // bnNext
            // 
            this.bnNext.Location = new System.Drawing.Point(502, 372);
            this.bnNext.Name = "bnNext";
            this.bnNext.Size = new System.Drawing.Size(120, 28);
            this.bnNext.TabIndex = 82;
            this.bnNext.Text = "#weiter#  >";
            this.bnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnNext.UseVisualStyleBackColor = true;
            this.bnNext.Click += new System.EventHandler(this.bnNext_Click);
            // 
            // laEntryname
            // 
            this.laEntryname.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laEntryname.Dock = System.Windows.Forms.DockStyle.Top;
            this.laEntryname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laEntryname.Location = new System.Drawing.Point(0, 0);
            this.laEntryname.Name = "laEntryname";
            this.laEntryname.Size = new System.Drawing.Size(396, 21);
            this.laEntryname.TabIndex = 0;
            this.laEntryname.Text = "Entryname";
            this.laEntryname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paAdmin
            // 
            this.paAdmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paAdmin.Controls.Add(this.tabControl1);
            this.paAdmin.Controls.Add(this.panel3);
            this.paAdmin.Controls.Add(this.laEntryname);
            this.paAdmin.Location = new System.Drawing.Point(224, 75);
            this.paAdmin.Name = "paAdmin";
            this.paAdmin.Size = new System.Drawing.Size(398, 291);
            this.paAdmin.TabIndex = 84;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPrivate);
            this.tabControl1.Controls.Add(this.tabUser);
            this.tabControl1.Location = new System.Drawing.Point(7, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 261);
            this.tabControl1.TabIndex = 71;
            // 
            // tabPrivate
            // 
            this.tabPrivate.Controls.Add(this.bnKeybord);
            this.tabPrivate.Controls.Add(this.maskedTextBox1);
            this.tabPrivate.Controls.Add(this.panel6);
            this.tabPrivate.Controls.Add(this.laBirthday);
            this.tabPrivate.Controls.Add(this.dtBirthday);
            this.tabPrivate.Controls.Add(this.txtTitle);
            this.tabPrivate.Controls.Add(this.laTitle);
            this.tabPrivate.Controls.Add(this.txtLName);
            this.tabPrivate.Controls.Add(this.laLName);
            this.tabPrivate.Controls.Add(this.txtFName);
            this.tabPrivate.Controls.Add(this.laFName);
            this.tabPrivate.Controls.Add(this.label4);
            this.tabPrivate.Controls.Add(this.textBox2);
            this.tabPrivate.Controls.Add(this.label5);
            this.tabPrivate.Controls.Add(this.textBox3);
            this.tabPrivate.Controls.Add(this.label6);
            this.tabPrivate.Controls.Add(this.textBox4);
            this.tabPrivate.Controls.Add(this.panel7);
            this.tabPrivate.Controls.Add(this.label7);
            this.tabPrivate.Controls.Add(this.textBox5);
            this.tabPrivate.Controls.Add(this.laPhone2);
            this.tabPrivate.Controls.Add(this.txtPhone2);
            this.tabPrivate.Location = new System.Drawing.Point(4, 22);
            this.tabPrivate.Name = "tabPrivate";
            this.tabPrivate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrivate.Size = new System.Drawing.Size(377, 235);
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
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(151, 102);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(52, 20);
            this.maskedTextBox1.TabIndex = 16;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(16, 159);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(315, 1);
            this.panel6.TabIndex = 16;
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
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(81, 13);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(75, 20);
            this.txtTitle.TabIndex = 10;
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
            this.txtLName.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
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
            this.txtFName.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "#Adresse 2#";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(151, 76);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 20);
            this.textBox2.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "#PLZ / Stadt#";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(209, 102);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(122, 20);
            this.textBox3.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 20);
            this.label6.TabIndex = 7;
            this.label6.Text = "#Land#";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(151, 128);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(180, 20);
            this.textBox4.TabIndex = 18;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(16, 69);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 1);
            this.panel7.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "#Telefon#";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(151, 170);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(180, 20);
            this.textBox5.TabIndex = 19;
            // 
            // laPhone2
            // 
            this.laPhone2.Location = new System.Drawing.Point(10, 196);
            this.laPhone2.Name = "laPhone2";
            this.laPhone2.Size = new System.Drawing.Size(129, 20);
            this.laPhone2.TabIndex = 13;
            this.laPhone2.Text = "#Handy#";
            this.laPhone2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(151, 196);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(180, 20);
            this.txtPhone2.TabIndex = 20;
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this.laPwd2);
            this.tabUser.Controls.Add(this.picErrorSmall);
            this.tabUser.Controls.Add(this.picOkSmall);
            this.tabUser.Controls.Add(this.picDummy);
            this.tabUser.Controls.Add(this.button3);
            this.tabUser.Controls.Add(this.picPwdRepeat);
            this.tabUser.Controls.Add(this.picPwd);
            this.tabUser.Controls.Add(this.txtPwd2);
            this.tabUser.Controls.Add(this.txtPwd);
            this.tabUser.Controls.Add(this.laPwd);
            this.tabUser.Controls.Add(this.laUserName);
            this.tabUser.Controls.Add(this.txtUserName);
            this.tabUser.Location = new System.Drawing.Point(4, 22);
            this.tabUser.Name = "tabUser";
            this.tabUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabUser.Size = new System.Drawing.Size(377, 235);
            this.tabUser.TabIndex = 1;
            this.tabUser.Text = "#Benutzerdaten#";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // laPwd2
            // 
            this.laPwd2.Location = new System.Drawing.Point(12, 70);
            this.laPwd2.Name = "laPwd2";
            this.laPwd2.Size = new System.Drawing.Size(129, 20);
            this.laPwd2.TabIndex = 109;
            this.laPwd2.Text = "#Passwort#";
            this.laPwd2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picErrorSmall
            // 
            this.picErrorSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picErrorSmall.Image = ((System.Drawing.Image)(resources.GetObject("picErrorSmall.Image")));
            this.picErrorSmall.Location = new System.Drawing.Point(191, 207);
            this.picErrorSmall.Name = "picErrorSmall";
            this.picErrorSmall.Size = new System.Drawing.Size(16, 16);
            this.picErrorSmall.TabIndex = 108;
            this.picErrorSmall.TabStop = false;
            this.picErrorSmall.Visible = false;
            // 
            // picOkSmall
            // 
            this.picOkSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picOkSmall.Image = ((System.Drawing.Image)(resources.GetObject("picOkSmall.Image")));
            this.picOkSmall.Location = new System.Drawing.Point(169, 207);
            this.picOkSmall.Name = "picOkSmall";
            this.picOkSmall.Size = new System.Drawing.Size(16, 16);
            this.picOkSmall.TabIndex = 107;
            this.picOkSmall.TabStop = false;
            this.picOkSmall.Visible = false;
            // 
            // picDummy
            // 
            this.picDummy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDummy.Image = ((System.Drawing.Image)(resources.GetObject("picDummy.Image")));
            this.picDummy.Location = new System.Drawing.Point(211, 207);
            this.picDummy.Name = "picDummy";
            this.picDummy.Size = new System.Drawing.Size(16, 16);
            this.picDummy.TabIndex = 106;
            this.picDummy.TabStop = false;
            this.picDummy.Visible = false;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(0, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(29, 27);
            this.button3.TabIndex = 105;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.bnKeybord_Click);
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
            // txtPwd2
            // 
            this.txtPwd2.BackColor = System.Drawing.Color.MistyRose;
            this.txtPwd2.Enabled = false;
            this.txtPwd2.Location = new System.Drawing.Point(147, 68);
            this.txtPwd2.Name = "txtPwd2";
            this.txtPwd2.PasswordChar = '*';
            this.txtPwd2.Size = new System.Drawing.Size(163, 20);
            this.txtPwd2.TabIndex = 24;
            this.txtPwd2.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.MistyRose;
            this.txtPwd.Location = new System.Drawing.Point(147, 42);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(163, 20);
            this.txtPwd.TabIndex = 23;
            this.txtPwd.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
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
            this.txtUserName.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(396, 1);
            this.panel3.TabIndex = 69;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.Text = "Neu";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.Text = "Löschen";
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
            this.toolBar.TabIndex = 16;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "222.png");
            this.imageList.Images.SetKeyName(1, "261.png");
            this.imageList.Images.SetKeyName(2, "263.png");
            this.imageList.Images.SetKeyName(3, "haircutt_13_48.png");
            this.imageList.Images.SetKeyName(4, "265.png");
            this.imageList.Images.SetKeyName(5, "buerste_64.png");
            this.imageList.Images.SetKeyName(6, "haircutt_10_48.png");
            this.imageList.Images.SetKeyName(7, "locken_64.png");
            this.imageList.Images.SetKeyName(8, "269.png");
            this.imageList.Images.SetKeyName(9, "haircutt_11_128.png");
            this.imageList.Images.SetKeyName(10, "haarteile_64.png");
            // 
            // headerAdmin
            // 
            this.headerAdmin.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerAdmin.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerAdmin.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerAdmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAdmin.Caption = "#Administrator#";
            this.headerAdmin.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerAdmin.CaptionForeColor = System.Drawing.Color.Black;
            this.headerAdmin.CaptionHeight = -1;
            this.headerAdmin.Description = "";
            this.headerAdmin.DescriptionSpace = 10;
            this.headerAdmin.Image = null;
            this.headerAdmin.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerAdmin.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerAdmin.ImageWidth = 50;
            this.headerAdmin.ImageZoom = 1F;
            this.headerAdmin.Location = new System.Drawing.Point(0, 75);
            this.headerAdmin.Name = "headerAdmin";
            this.headerAdmin.OffsetRight = 0;
            this.headerAdmin.Size = new System.Drawing.Size(219, 42);
            this.headerAdmin.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerAdmin.TabIndex = 85;
            // 
            // headerCompany
            // 
            this.headerCompany.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerCompany.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerCompany.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCompany.Caption = "#Filiale#";
            this.headerCompany.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCompany.CaptionForeColor = System.Drawing.Color.Black;
            this.headerCompany.CaptionHeight = -1;
            this.headerCompany.Description = "";
            this.headerCompany.DescriptionSpace = 10;
            this.headerCompany.Image = null;
            this.headerCompany.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerCompany.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerCompany.ImageWidth = 50;
            this.headerCompany.ImageZoom = 1F;
            this.headerCompany.Location = new System.Drawing.Point(0, 123);
            this.headerCompany.Name = "headerCompany";
            this.headerCompany.OffsetRight = 0;
            this.headerCompany.Size = new System.Drawing.Size(219, 42);
            this.headerCompany.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerCompany.TabIndex = 86;
            // 
            // headerProduct
            // 
            this.headerProduct.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerProduct.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerProduct.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerProduct.Caption = "#Sortiment#";
            this.headerProduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerProduct.CaptionForeColor = System.Drawing.Color.Black;
            this.headerProduct.CaptionHeight = -1;
            this.headerProduct.Description = "";
            this.headerProduct.DescriptionSpace = 10;
            this.headerProduct.Image = null;
            this.headerProduct.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerProduct.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerProduct.ImageWidth = 50;
            this.headerProduct.ImageZoom = 1F;
            this.headerProduct.Location = new System.Drawing.Point(0, 171);
            this.headerProduct.Name = "headerProduct";
            this.headerProduct.OffsetRight = 0;
            this.headerProduct.Size = new System.Drawing.Size(219, 42);
            this.headerProduct.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerProduct.TabIndex = 87;
            // 
            // bnPreview
            // 
            this.bnPreview.Enabled = false;
            this.bnPreview.Location = new System.Drawing.Point(376, 372);
            this.bnPreview.Name = "bnPreview";
            this.bnPreview.Size = new System.Drawing.Size(120, 28);
            this.bnPreview.TabIndex = 88;
            this.bnPreview.Text = "<  #zurück#";
            this.bnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnPreview.UseVisualStyleBackColor = true;
            this.bnPreview.Click += new System.EventHandler(this.bnPreview_Click);
            // 
            // picOkGrey
            // 
            this.picOkGrey.Image = ((System.Drawing.Image)(resources.GetObject("picOkGrey.Image")));
            this.picOkGrey.Location = new System.Drawing.Point(12, 350);
            this.picOkGrey.Name = "picOkGrey";
            this.picOkGrey.Size = new System.Drawing.Size(24, 24);
            this.picOkGrey.TabIndex = 89;
            this.picOkGrey.TabStop = false;
            this.picOkGrey.Visible = false;
            // 
            // picOk
            // 
            this.picOk.Image = ((System.Drawing.Image)(resources.GetObject("picOk.Image")));
            this.picOk.Location = new System.Drawing.Point(42, 350);
            this.picOk.Name = "picOk";
            this.picOk.Size = new System.Drawing.Size(24, 24);
            this.picOk.TabIndex = 90;
            this.picOk.TabStop = false;
            this.picOk.Visible = false;
            // 
            // picInstall
            // 
            this.picInstall.Image = ((System.Drawing.Image)(resources.GetObject("picInstall.Image")));
            this.picInstall.Location = new System.Drawing.Point(72, 350);
            this.picInstall.Name = "picInstall";
            this.picInstall.Size = new System.Drawing.Size(24, 24);
            this.picInstall.TabIndex = 91;
            this.picInstall.TabStop = false;
            this.picInstall.Visible = false;
            // 
            // paCompany
            // 
            this.paCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paCompany.Controls.Add(this.tab);
            this.paCompany.Controls.Add(this.panel2);
            this.paCompany.Controls.Add(this.laCompanyEntryName);
            this.paCompany.Location = new System.Drawing.Point(224, 75);
            this.paCompany.Name = "paCompany";
            this.paCompany.Size = new System.Drawing.Size(398, 291);
            this.paCompany.TabIndex = 92;
            this.paCompany.Visible = false;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Location = new System.Drawing.Point(4, 25);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(388, 261);
            this.tab.TabIndex = 109;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.labBLZ);
            this.tabPage1.Controls.Add(this.txtBLZ);
            this.tabPage1.Controls.Add(this.labKonto);
            this.tabPage1.Controls.Add(this.txtKonto);
            this.tabPage1.Controls.Add(this.labBank);
            this.tabPage1.Controls.Add(this.txtBank);
            this.tabPage1.Controls.Add(this.labSalesTaxNo);
            this.tabPage1.Controls.Add(this.txtSalesTaxNo);
            this.tabPage1.Controls.Add(this.txtTaxNo);
            this.tabPage1.Controls.Add(this.txtDesc);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.labTaxNo);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.laDesc);
            this.tabPage1.Controls.Add(this.laName);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(380, 235);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#Allgemein#";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(335, 1);
            this.panel1.TabIndex = 146;
            // 
            // labBLZ
            // 
            this.labBLZ.Location = new System.Drawing.Point(2, 207);
            this.labBLZ.Name = "labBLZ";
            this.labBLZ.Size = new System.Drawing.Size(139, 20);
            this.labBLZ.TabIndex = 145;
            this.labBLZ.Text = "#BLZ#";
            this.labBLZ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBLZ
            // 
            this.txtBLZ.Location = new System.Drawing.Point(150, 207);
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.Size = new System.Drawing.Size(190, 20);
            this.txtBLZ.TabIndex = 144;
            // 
            // labKonto
            // 
            this.labKonto.Location = new System.Drawing.Point(2, 181);
            this.labKonto.Name = "labKonto";
            this.labKonto.Size = new System.Drawing.Size(139, 20);
            this.labKonto.TabIndex = 143;
            this.labKonto.Text = "#Konto#";
            this.labKonto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKonto
            // 
            this.txtKonto.Location = new System.Drawing.Point(150, 181);
            this.txtKonto.Name = "txtKonto";
            this.txtKonto.Size = new System.Drawing.Size(190, 20);
            this.txtKonto.TabIndex = 142;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(2, 155);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(139, 20);
            this.labBank.TabIndex = 141;
            this.labBank.Text = "#Bank#";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(150, 155);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(190, 20);
            this.txtBank.TabIndex = 140;
            // 
            // labSalesTaxNo
            // 
            this.labSalesTaxNo.Location = new System.Drawing.Point(2, 122);
            this.labSalesTaxNo.Name = "labSalesTaxNo";
            this.labSalesTaxNo.Size = new System.Drawing.Size(139, 20);
            this.labSalesTaxNo.TabIndex = 139;
            this.labSalesTaxNo.Text = "#USt-ID#";
            this.labSalesTaxNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSalesTaxNo
            // 
            this.txtSalesTaxNo.Location = new System.Drawing.Point(150, 122);
            this.txtSalesTaxNo.Name = "txtSalesTaxNo";
            this.txtSalesTaxNo.Size = new System.Drawing.Size(190, 20);
            this.txtSalesTaxNo.TabIndex = 138;
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.Location = new System.Drawing.Point(150, 96);
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(190, 20);
            this.txtTaxNo.TabIndex = 136;
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(150, 32);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(190, 58);
            this.txtDesc.TabIndex = 123;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(150, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(190, 20);
            this.txtName.TabIndex = 121;
            this.txtName.TextChanged += new System.EventHandler(this.txtNotEmpty_TextChanged);
            // 
            // labTaxNo
            // 
            this.labTaxNo.Location = new System.Drawing.Point(2, 96);
            this.labTaxNo.Name = "labTaxNo";
            this.labTaxNo.Size = new System.Drawing.Size(139, 20);
            this.labTaxNo.TabIndex = 137;
            this.labTaxNo.Text = "#Steuer-Nr#";
            this.labTaxNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(-1, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 27);
            this.button2.TabIndex = 126;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.bnKeybord_Click);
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
            this.tabPage2.Size = new System.Drawing.Size(380, 235);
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
            this.bnKeybord2.Click += new System.EventHandler(this.bnKeybord_Click);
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
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(150, 174);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(190, 20);
            this.txtEmail.TabIndex = 136;
            // 
            // txtStreet1
            // 
            this.txtStreet1.Location = new System.Drawing.Point(150, 6);
            this.txtStreet1.Name = "txtStreet1";
            this.txtStreet1.Size = new System.Drawing.Size(190, 20);
            this.txtStreet1.TabIndex = 128;
            // 
            // txtStreet2
            // 
            this.txtStreet2.Location = new System.Drawing.Point(150, 32);
            this.txtStreet2.Name = "txtStreet2";
            this.txtStreet2.Size = new System.Drawing.Size(190, 20);
            this.txtStreet2.TabIndex = 129;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(208, 58);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(132, 20);
            this.txtCity.TabIndex = 131;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(150, 84);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(190, 20);
            this.txtCountry.TabIndex = 132;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(150, 125);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(190, 20);
            this.txtPhone.TabIndex = 133;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(150, 148);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(190, 20);
            this.txtFax.TabIndex = 134;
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
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 1);
            this.panel2.TabIndex = 69;
            // 
            // laCompanyEntryName
            // 
            this.laCompanyEntryName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laCompanyEntryName.Dock = System.Windows.Forms.DockStyle.Top;
            this.laCompanyEntryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laCompanyEntryName.Location = new System.Drawing.Point(0, 0);
            this.laCompanyEntryName.Name = "laCompanyEntryName";
            this.laCompanyEntryName.Size = new System.Drawing.Size(396, 21);
            this.laCompanyEntryName.TabIndex = 0;
            this.laCompanyEntryName.Text = "Entryname";
            this.laCompanyEntryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paProduct
            // 
            this.paProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paProduct.Controls.Add(this.rbMetzger);
            this.paProduct.Controls.Add(this.rbConditor);
            this.paProduct.Controls.Add(this.rbBio);
            this.paProduct.Controls.Add(this.rbBarber);
            this.paProduct.Controls.Add(this.rbGastro);
            this.paProduct.Controls.Add(this.rbBar);
            this.paProduct.Controls.Add(this.labTestDB);
            this.paProduct.Controls.Add(this.chbTestDB);
            this.paProduct.Controls.Add(this.panel4);
            this.paProduct.Controls.Add(this.laProductEntryName);
            this.paProduct.Location = new System.Drawing.Point(224, 75);
            this.paProduct.Name = "paProduct";
            this.paProduct.Size = new System.Drawing.Size(398, 291);
            this.paProduct.TabIndex = 93;
            this.paProduct.Visible = false;
            // 
            // rbMetzger
            // 
            this.rbMetzger.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMetzger.Enabled = false;
            this.rbMetzger.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMetzger.Image = ((System.Drawing.Image)(resources.GetObject("rbMetzger.Image")));
            this.rbMetzger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbMetzger.Location = new System.Drawing.Point(200, 221);
            this.rbMetzger.Name = "rbMetzger";
            this.rbMetzger.Size = new System.Drawing.Size(182, 57);
            this.rbMetzger.TabIndex = 77;
            this.rbMetzger.TabStop = true;
            this.rbMetzger.Text = "#Metzgerei#";
            this.rbMetzger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMetzger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbMetzger.UseVisualStyleBackColor = true;
            // 
            // rbConditor
            // 
            this.rbConditor.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbConditor.Enabled = false;
            this.rbConditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbConditor.Image = ((System.Drawing.Image)(resources.GetObject("rbConditor.Image")));
            this.rbConditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbConditor.Location = new System.Drawing.Point(17, 221);
            this.rbConditor.Name = "rbConditor";
            this.rbConditor.Size = new System.Drawing.Size(182, 57);
            this.rbConditor.TabIndex = 76;
            this.rbConditor.TabStop = true;
            this.rbConditor.Text = "#Bäckerei#";
            this.rbConditor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbConditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbConditor.UseVisualStyleBackColor = true;
            // 
            // rbBio
            // 
            this.rbBio.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBio.Enabled = false;
            this.rbBio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBio.Image = ((System.Drawing.Image)(resources.GetObject("rbBio.Image")));
            this.rbBio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbBio.Location = new System.Drawing.Point(200, 158);
            this.rbBio.Name = "rbBio";
            this.rbBio.Size = new System.Drawing.Size(182, 57);
            this.rbBio.TabIndex = 75;
            this.rbBio.TabStop = true;
            this.rbBio.Text = "#Bio - Lädle#";
            this.rbBio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBio.UseVisualStyleBackColor = true;
            // 
            // rbBarber
            // 
            this.rbBarber.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBarber.Enabled = false;
            this.rbBarber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBarber.Image = ((System.Drawing.Image)(resources.GetObject("rbBarber.Image")));
            this.rbBarber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbBarber.Location = new System.Drawing.Point(17, 95);
            this.rbBarber.Name = "rbBarber";
            this.rbBarber.Size = new System.Drawing.Size(182, 57);
            this.rbBarber.TabIndex = 74;
            this.rbBarber.TabStop = true;
            this.rbBarber.Text = "#Friseur#";
            this.rbBarber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBarber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBarber.UseVisualStyleBackColor = true;
            // 
            // rbGastro
            // 
            this.rbGastro.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbGastro.Enabled = false;
            this.rbGastro.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGastro.Image = ((System.Drawing.Image)(resources.GetObject("rbGastro.Image")));
            this.rbGastro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbGastro.Location = new System.Drawing.Point(200, 95);
            this.rbGastro.Name = "rbGastro";
            this.rbGastro.Size = new System.Drawing.Size(182, 57);
            this.rbGastro.TabIndex = 73;
            this.rbGastro.TabStop = true;
            this.rbGastro.Text = "#Gastronomie#";
            this.rbGastro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbGastro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbGastro.UseVisualStyleBackColor = true;
            // 
            // rbBar
            // 
            this.rbBar.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBar.Enabled = false;
            this.rbBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBar.Image = ((System.Drawing.Image)(resources.GetObject("rbBar.Image")));
            this.rbBar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbBar.Location = new System.Drawing.Point(17, 158);
            this.rbBar.Name = "rbBar";
            this.rbBar.Size = new System.Drawing.Size(182, 57);
            this.rbBar.TabIndex = 72;
            this.rbBar.TabStop = true;
            this.rbBar.Text = "#Café - Bar#";
            this.rbBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBar.UseVisualStyleBackColor = true;
            // 
            // labTestDB
            // 
            this.labTestDB.AutoSize = true;
            this.labTestDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTestDB.Location = new System.Drawing.Point(71, 60);
            this.labTestDB.Name = "labTestDB";
            this.labTestDB.Size = new System.Drawing.Size(219, 17);
            this.labTestDB.TabIndex = 71;
            this.labTestDB.Text = "#Testdatenbank installieren#";
            // 
            // chbTestDB
            // 
            this.chbTestDB.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbTestDB.Image = ((System.Drawing.Image)(resources.GetObject("chbTestDB.Image")));
            this.chbTestDB.Location = new System.Drawing.Point(17, 39);
            this.chbTestDB.Name = "chbTestDB";
            this.chbTestDB.Size = new System.Drawing.Size(48, 48);
            this.chbTestDB.TabIndex = 70;
            this.chbTestDB.UseVisualStyleBackColor = true;
            this.chbTestDB.CheckedChanged += new System.EventHandler(this.chbTestDB_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(396, 1);
            this.panel4.TabIndex = 69;
            // 
            // laProductEntryName
            // 
            this.laProductEntryName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laProductEntryName.Dock = System.Windows.Forms.DockStyle.Top;
            this.laProductEntryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laProductEntryName.Location = new System.Drawing.Point(0, 0);
            this.laProductEntryName.Name = "laProductEntryName";
            this.laProductEntryName.Size = new System.Drawing.Size(396, 21);
            this.laProductEntryName.TabIndex = 0;
            this.laProductEntryName.Text = "Entryname";
            this.laProductEntryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picError
            // 
            this.picError.Image = ((System.Drawing.Image)(resources.GetObject("picError.Image")));
            this.picError.Location = new System.Drawing.Point(12, 380);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(24, 24);
            this.picError.TabIndex = 94;
            this.picError.TabStop = false;
            this.picError.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(224, 375);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 95;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // StartAssistent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.picError);
            this.Controls.Add(this.picInstall);
            this.Controls.Add(this.picOk);
            this.Controls.Add(this.picOkGrey);
            this.Controls.Add(this.bnPreview);
            this.Controls.Add(this.headerProduct);
            this.Controls.Add(this.headerCompany);
            this.Controls.Add(this.headerAdmin);
            this.Controls.Add(this.bnNext);
            this.Controls.Add(this.header);
            this.Controls.Add(this.paProduct);
            this.Controls.Add(this.paCompany);
            this.Controls.Add(this.paAdmin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "StartAssistent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "#Startassistent#";
            this.Load += new System.EventHandler(this.StartAssistent_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.paAdmin.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPrivate.ResumeLayout(false);
            this.tabPrivate.PerformLayout();
            this.tabUser.ResumeLayout(false);
            this.tabUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDummy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwdRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPwd)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).EndInit();
            this.paCompany.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.paProduct.ResumeLayout(false);
            this.paProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.ResumeLayout(false);
        }

        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.Button bnNext;
        protected System.Windows.Forms.Label laEntryname;
        protected System.Windows.Forms.Panel paAdmin;
        protected System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ImageList imageList;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerAdmin;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerCompany;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerProduct;
        private System.Windows.Forms.Button bnPreview;
        private System.Windows.Forms.PictureBox picOkGrey;
        private System.Windows.Forms.PictureBox picOk;
        private System.Windows.Forms.PictureBox picInstall;
        protected System.Windows.Forms.Panel paCompany;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Label laCompanyEntryName;
        protected System.Windows.Forms.Panel paProduct;
        protected System.Windows.Forms.Panel panel4;
        protected System.Windows.Forms.Label laProductEntryName;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labBLZ;
        private System.Windows.Forms.TextBox txtBLZ;
        private System.Windows.Forms.Label labKonto;
        private System.Windows.Forms.TextBox txtKonto;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label labSalesTaxNo;
        private System.Windows.Forms.TextBox txtSalesTaxNo;
        private System.Windows.Forms.TextBox txtTaxNo;
        protected System.Windows.Forms.TextBox txtDesc;
        protected System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labTaxNo;
        private System.Windows.Forms.Button button2;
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
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPrivate;
        private System.Windows.Forms.Button bnKeybord;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label laBirthday;
        private System.Windows.Forms.DateTimePicker dtBirthday;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label laTitle;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label laLName;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label laFName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label laPhone2;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.TabPage tabUser;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.PictureBox picPwdRepeat;
        private System.Windows.Forms.PictureBox picPwd;
        private System.Windows.Forms.MaskedTextBox txtPwd2;
        private System.Windows.Forms.MaskedTextBox txtPwd;
        private System.Windows.Forms.Label laPwd;
        private System.Windows.Forms.Label laUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.RadioButton rbMetzger;
        private System.Windows.Forms.RadioButton rbConditor;
        private System.Windows.Forms.RadioButton rbBio;
        private System.Windows.Forms.RadioButton rbBarber;
        private System.Windows.Forms.RadioButton rbGastro;
        private System.Windows.Forms.RadioButton rbBar;
        private System.Windows.Forms.Label labTestDB;
        private System.Windows.Forms.CheckBox chbTestDB;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.PictureBox picErrorSmall;
        private System.Windows.Forms.PictureBox picOkSmall;
        private System.Windows.Forms.PictureBox picDummy;
        private System.Windows.Forms.Label laPwd2;
        private System.Windows.Forms.Button button1;
    }
}
