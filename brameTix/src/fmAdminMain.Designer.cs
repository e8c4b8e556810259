namespace brameTix
{
    partial class fmAdminMain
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmAdminMain));
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.sbRest = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbAlarm = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbDBState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbView = new System.Windows.Forms.ToolStripButton();
            this.tbStatistic = new System.Windows.Forms.ToolStripButton();
            this.tbLogbook = new System.Windows.Forms.ToolStripButton();
            this.tbS2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbUserRights = new System.Windows.Forms.ToolStripButton();
            this.tbPriceChange = new System.Windows.Forms.ToolStripButton();
            this.tbS3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbInfo = new System.Windows.Forms.ToolStripButton();
            this.tbSettings = new System.Windows.Forms.ToolStripButton();
            this.tbDebug = new System.Windows.Forms.ToolStripButton();
            this.tbCustomDepot = new System.Windows.Forms.ToolStripButton();
            this.tbVoucher = new System.Windows.Forms.ToolStripButton();
            this.tbDiscount = new System.Windows.Forms.ToolStripButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbCashDesk = new System.Windows.Forms.ToolStripButton();
            this.tbS1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSpecial = new System.Windows.Forms.ToolStripButton();
            this.tbModulAssistent = new System.Windows.Forms.ToolStripButton();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mImportEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mImportGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mImportProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.mExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.mExportSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.mUserRights = new System.Windows.Forms.ToolStripMenuItem();
            this.mSignature = new System.Windows.Forms.ToolStripMenuItem();
            this.mPriceChange = new System.Windows.Forms.ToolStripMenuItem();
            this.mVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mDiscount = new System.Windows.Forms.ToolStripMenuItem();
            this.mHappyHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.mInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mTax = new System.Windows.Forms.ToolStripMenuItem();
            this.mUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.mEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.mPawn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.mLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.mRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.mUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mModulAssistent = new System.Windows.Forms.ToolStripMenuItem();
            this.mAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.mOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.mOfflineDataCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.mOfflineDataSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mView = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewView = new System.Windows.Forms.ToolStripMenuItem();
            this.mStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.mLogbook = new System.Windows.Forms.ToolStripMenuItem();
            this.mCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.touchScreenMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCashDesk = new System.Windows.Forms.ToolStripMenuItem();
            this.miOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.miOfflineDataCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.miOfflineDataSave = new System.Windows.Forms.ToolStripMenuItem();
            this.miS1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.miView = new System.Windows.Forms.ToolStripMenuItem();
            this.miDepot = new System.Windows.Forms.ToolStripMenuItem();
            this.miLogbook = new System.Windows.Forms.ToolStripMenuItem();
            this.miStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.miManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.miUserRights = new System.Windows.Forms.ToolStripMenuItem();
            this.miPriceChange = new System.Windows.Forms.ToolStripMenuItem();
            this.miVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.miDiscount = new System.Windows.Forms.ToolStripMenuItem();
            this.miSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.miHappyHour = new System.Windows.Forms.ToolStripMenuItem();
            this.miPawn = new System.Windows.Forms.ToolStripMenuItem();
            this.miTax = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.miSignature = new System.Windows.Forms.ToolStripMenuItem();
            this.miInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.miChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.miExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.miLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.miRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.miUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.miModulAssistent = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaves = new System.Windows.Forms.ToolStripMenuItem();
            this.miS2 = new System.Windows.Forms.ToolStripSeparator();
            this.miDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.miSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.miRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.paMain = new System.Windows.Forms.Panel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tbImageList = new System.Windows.Forms.ImageList(this.components);
            this.gbHeader = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnTouchMenu = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.bnClose = new System.Windows.Forms.Button();
            this.statusBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.menu.SuspendLayout();
            this.touchScreenMenu.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbRest,
            this.sbMessage,
            this.sbAlarm,
            this.sbDBState});
            this.statusBar.Location = new System.Drawing.Point(0, 797);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1056, 22);
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "statusStrip1";
            // 
            // sbRest
            // 
            this.sbRest.Name = "sbRest";
            this.sbRest.Size = new System.Drawing.Size(791, 17);
            this.sbRest.Spring = true;
            // 
            // sbMessage
            // 
            this.sbMessage.AutoSize = false;
            this.sbMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.sbMessage.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbMessage.Name = "sbMessage";
            this.sbMessage.Size = new System.Drawing.Size(50, 17);
            this.sbMessage.ToolTipText = "#Nachrichten#";
            this.sbMessage.Click += new System.EventHandler(this.sbMessage_Click);
            // 
            // sbAlarm
            // 
            this.sbAlarm.AutoSize = false;
            this.sbAlarm.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.sbAlarm.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbAlarm.Name = "sbAlarm";
            this.sbAlarm.Size = new System.Drawing.Size(50, 17);
            this.sbAlarm.ToolTipText = "#Alarme#";
            this.sbAlarm.Click += new System.EventHandler(this.sbAlarm_Click);
            // 
            // sbDBState
            // 
            this.sbDBState.AutoSize = false;
            this.sbDBState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.sbDBState.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.sbDBState.Name = "sbDBState";
            this.sbDBState.Size = new System.Drawing.Size(150, 17);
            this.sbDBState.ToolTipText = "#localhost#";
            // 
            // tbView
            // 
            this.tbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbView.Image = ((System.Drawing.Image)(resources.GetObject("tbView.Image")));
            this.tbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbView.Name = "tbView";
            this.tbView.Size = new System.Drawing.Size(36, 36);
            this.tbView.ToolTipText = "#Übersicht#";
            this.tbView.Click += new System.EventHandler(this.tbView_Click);
            // 
            // tbStatistic
            // 
            this.tbStatistic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbStatistic.Image = ((System.Drawing.Image)(resources.GetObject("tbStatistic.Image")));
            this.tbStatistic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbStatistic.Name = "tbStatistic";
            this.tbStatistic.Size = new System.Drawing.Size(36, 36);
            this.tbStatistic.ToolTipText = "#Statistiken#";
            this.tbStatistic.Click += new System.EventHandler(this.tbStatistic_Click);
            // 
            // tbLogbook
            // 
            this.tbLogbook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLogbook.Image = ((System.Drawing.Image)(resources.GetObject("tbLogbook.Image")));
            this.tbLogbook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLogbook.Name = "tbLogbook";
            this.tbLogbook.Size = new System.Drawing.Size(36, 36);
            this.tbLogbook.ToolTipText = "#Logbücher#";
            this.tbLogbook.Click += new System.EventHandler(this.tbLogbook_Click);
            // 
            // tbS2
            // 
            this.tbS2.Name = "tbS2";
            this.tbS2.Size = new System.Drawing.Size(6, 39);
            // 
            // tbUserRights
            // 
            this.tbUserRights.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbUserRights.Image = ((System.Drawing.Image)(resources.GetObject("tbUserRights.Image")));
            this.tbUserRights.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUserRights.Name = "tbUserRights";
            this.tbUserRights.Size = new System.Drawing.Size(36, 36);
            this.tbUserRights.ToolTipText = "#Benutzerrechte#";
            this.tbUserRights.Click += new System.EventHandler(this.tbUserRights_Click);
            // 
            // tbPriceChange
            // 
            this.tbPriceChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPriceChange.Image = ((System.Drawing.Image)(resources.GetObject("tbPriceChange.Image")));
            this.tbPriceChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPriceChange.Name = "tbPriceChange";
            this.tbPriceChange.Size = new System.Drawing.Size(36, 36);
            this.tbPriceChange.ToolTipText = "#Preisänderung#";
            this.tbPriceChange.Click += new System.EventHandler(this.tbPriceChange_Click);
            // 
            // tbS3
            // 
            this.tbS3.Name = "tbS3";
            this.tbS3.Size = new System.Drawing.Size(6, 39);
            // 
            // tbInfo
            // 
            this.tbInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbInfo.Image = ((System.Drawing.Image)(resources.GetObject("tbInfo.Image")));
            this.tbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Size = new System.Drawing.Size(36, 36);
            this.tbInfo.ToolTipText = "#Info#";
            this.tbInfo.Click += new System.EventHandler(this.tbInfo_Click);
            // 
            // tbSettings
            // 
            this.tbSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSettings.Image = ((System.Drawing.Image)(resources.GetObject("tbSettings.Image")));
            this.tbSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.Size = new System.Drawing.Size(36, 36);
            this.tbSettings.ToolTipText = "#Einstellungen#";
            this.tbSettings.Click += new System.EventHandler(this.tbSettings_Click);
            // 
            // tbDebug
            // 
            this.tbDebug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbDebug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDebug.Image = ((System.Drawing.Image)(resources.GetObject("tbDebug.Image")));
            this.tbDebug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDebug.Name = "tbDebug";
            this.tbDebug.Size = new System.Drawing.Size(36, 36);
            this.tbDebug.ToolTipText = "#Debug#";
            this.tbDebug.Visible = false;
            this.tbDebug.Click += new System.EventHandler(this.tbDebug_Click);
            // 
            // tbCustomDepot
            // 
            this.tbCustomDepot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCustomDepot.Image = ((System.Drawing.Image)(resources.GetObject("tbCustomDepot.Image")));
            this.tbCustomDepot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCustomDepot.Name = "tbCustomDepot";
            this.tbCustomDepot.Size = new System.Drawing.Size(36, 36);
            this.tbCustomDepot.ToolTipText = "#Depot#";
            this.tbCustomDepot.Click += new System.EventHandler(this.tbCustomDepot_Click);
            // 
            // tbVoucher
            // 
            this.tbVoucher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbVoucher.Image = ((System.Drawing.Image)(resources.GetObject("tbVoucher.Image")));
            this.tbVoucher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbVoucher.Name = "tbVoucher";
            this.tbVoucher.Size = new System.Drawing.Size(36, 36);
            this.tbVoucher.ToolTipText = "#Gutscheine#";
            this.tbVoucher.Click += new System.EventHandler(this.mBonus_Click);
            // 
            // tbDiscount
            // 
            this.tbDiscount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDiscount.Image = ((System.Drawing.Image)(resources.GetObject("tbDiscount.Image")));
            this.tbDiscount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(36, 36);
            this.tbDiscount.ToolTipText = "#Nachlässe#";
            this.tbDiscount.Click += new System.EventHandler(this.mDiscount_Click);
            // 
            // toolBar
            // 
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbCashDesk,
            this.tbS1,
            this.tbView,
            this.tbCustomDepot,
            this.tbLogbook,
            this.tbStatistic,
            this.tbS2,
            this.tbUserRights,
            this.tbPriceChange,
            this.tbVoucher,
            this.tbDiscount,
            this.tbSpecial,
            this.tbS3,
            this.tbInfo,
            this.tbSettings,
            this.tbDebug,
            this.tbModulAssistent});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(1056, 39);
            this.toolBar.TabIndex = 2;
            // 
            // tbCashDesk
            // 
            this.tbCashDesk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCashDesk.Image = ((System.Drawing.Image)(resources.GetObject("tbCashDesk.Image")));
            this.tbCashDesk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCashDesk.Name = "tbCashDesk";
            this.tbCashDesk.Size = new System.Drawing.Size(36, 36);
            this.tbCashDesk.ToolTipText = "#Kassenanwendung#";
            this.tbCashDesk.Click += new System.EventHandler(this.tbCashDesk_Click);
            // 
            // tbS1
            // 
            this.tbS1.Name = "tbS1";
            this.tbS1.Size = new System.Drawing.Size(6, 39);
            // 
            // tbSpecial
            // 
            this.tbSpecial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSpecial.Image = ((System.Drawing.Image)(resources.GetObject("tbSpecial.Image")));
            this.tbSpecial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSpecial.Name = "tbSpecial";
            this.tbSpecial.Size = new System.Drawing.Size(36, 36);
            this.tbSpecial.ToolTipText = "#Nachlässe#";
            this.tbSpecial.Visible = false;
            this.tbSpecial.Click += new System.EventHandler(this.mSpecial_Click);
            // 
            // tbModulAssistent
            // 
            this.tbModulAssistent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbModulAssistent.Image = ((System.Drawing.Image)(resources.GetObject("tbModulAssistent.Image")));
            this.tbModulAssistent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbModulAssistent.Name = "tbModulAssistent";
            this.tbModulAssistent.Size = new System.Drawing.Size(36, 36);
            this.tbModulAssistent.Text = "toolStripButton1";
            this.tbModulAssistent.Visible = false;
            this.tbModulAssistent.Click += new System.EventHandler(this.mModulAssistent_Click);
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSave,
            this.mImport,
            this.mExport,
            this.mLogout,
            this.toolStripSeparator2,
            this.mRestart,
            this.toolStripSeparator1,
            this.mClose});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(60, 20);
            this.mFile.Text = "#&Datei#";
            // 
            // mSave
            // 
            this.mSave.Enabled = false;
            this.mSave.Name = "mSave";
            this.mSave.Size = new System.Drawing.Size(179, 22);
            this.mSave.Text = "#&Sicherung#";
            this.mSave.Click += new System.EventHandler(this.mSaves_Click);
            // 
            // mImport
            // 
            this.mImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mImportEmployee,
            this.mImportGroup,
            this.mImportProduct});
            this.mImport.Name = "mImport";
            this.mImport.Size = new System.Drawing.Size(179, 22);
            this.mImport.Text = "#&Import#";
            // 
            // mImportEmployee
            // 
            this.mImportEmployee.Name = "mImportEmployee";
            this.mImportEmployee.Size = new System.Drawing.Size(175, 22);
            this.mImportEmployee.Text = "#&Mitarbeiter#";
            this.mImportEmployee.Click += new System.EventHandler(this.mImportEmployee_Click);
            // 
            // mImportGroup
            // 
            this.mImportGroup.Name = "mImportGroup";
            this.mImportGroup.Size = new System.Drawing.Size(175, 22);
            this.mImportGroup.Text = "#Produkt&gruppen#";
            this.mImportGroup.Click += new System.EventHandler(this.mImportGroup_Click);
            // 
            // mImportProduct
            // 
            this.mImportProduct.Name = "mImportProduct";
            this.mImportProduct.Size = new System.Drawing.Size(175, 22);
            this.mImportProduct.Text = "#&Produkte#";
            this.mImportProduct.Click += new System.EventHandler(this.mImportProduct_Click);
            // 
            // mExport
            // 
            this.mExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mExportEmployee,
            this.mExportGroup,
            this.mExportProduct,
            this.mExportSales});
            this.mExport.Name = "mExport";
            this.mExport.Size = new System.Drawing.Size(179, 22);
            this.mExport.Text = "#&Export#";
            // 
            // mExportEmployee
            // 
            this.mExportEmployee.Name = "mExportEmployee";
            this.mExportEmployee.Size = new System.Drawing.Size(175, 22);
            this.mExportEmployee.Text = "#&Mitarbeiter#";
            this.mExportEmployee.Click += new System.EventHandler(this.mExportEmployee_Click);
            // 
            // mExportGroup
            // 
            this.mExportGroup.Name = "mExportGroup";
            this.mExportGroup.Size = new System.Drawing.Size(175, 22);
            this.mExportGroup.Text = "#Produkt&gruppen#";
            this.mExportGroup.Click += new System.EventHandler(this.mExportGroup_Click);
            // 
            // mExportProduct
            // 
            this.mExportProduct.Name = "mExportProduct";
            this.mExportProduct.Size = new System.Drawing.Size(175, 22);
            this.mExportProduct.Text = "#&Produkte#";
            this.mExportProduct.Click += new System.EventHandler(this.mExportProduct_Click);
            // 
            // mExportSales
            // 
            this.mExportSales.Name = "mExportSales";
            this.mExportSales.Size = new System.Drawing.Size(175, 22);
            this.mExportSales.Text = "#&Umsatz#";
            this.mExportSales.Click += new System.EventHandler(this.mExportSales_Click);
            // 
            // mLogout
            // 
            this.mLogout.Name = "mLogout";
            this.mLogout.Size = new System.Drawing.Size(179, 22);
            this.mLogout.Text = "#&Abmelden#";
            this.mLogout.Click += new System.EventHandler(this.mLogout_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // mRestart
            // 
            this.mRestart.Name = "mRestart";
            this.mRestart.Size = new System.Drawing.Size(179, 22);
            this.mRestart.Text = "#Server neustarten#";
            this.mRestart.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // mClose
            // 
            this.mClose.Name = "mClose";
            this.mClose.Size = new System.Drawing.Size(179, 22);
            this.mClose.Text = "#&Beenden#";
            this.mClose.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // mManagement
            // 
            this.mManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mUserRights,
            this.mSignature,
            this.mPriceChange,
            this.mVoucher,
            this.mDiscount,
            this.mHappyHour,
            this.mSpecial,
            this.mInvoice,
            this.toolStripSeparator3,
            this.mCompany,
            this.mTax,
            this.mUnits,
            this.mEmployee,
            this.mGroup,
            this.mProduct,
            this.mPawn,
            this.toolStripSeparator7,
            this.mChangePassword});
            this.mManagement.Name = "mManagement";
            this.mManagement.Size = new System.Drawing.Size(93, 20);
            this.mManagement.Text = "#&Verwaltung#";
            // 
            // mUserRights
            // 
            this.mUserRights.Name = "mUserRights";
            this.mUserRights.Size = new System.Drawing.Size(192, 22);
            this.mUserRights.Text = "#&Benutzergruppen#";
            this.mUserRights.Click += new System.EventHandler(this.mUserRights_Click);
            // 
            // mSignature
            // 
            this.mSignature.Name = "mSignature";
            this.mSignature.Size = new System.Drawing.Size(192, 22);
            this.mSignature.Text = "#Signaturen#";
            this.mSignature.Click += new System.EventHandler(this.mSignature_Click);
            // 
            // mPriceChange
            // 
            this.mPriceChange.Name = "mPriceChange";
            this.mPriceChange.Size = new System.Drawing.Size(192, 22);
            this.mPriceChange.Text = "#Preis&änderungen#";
            this.mPriceChange.Click += new System.EventHandler(this.mPriceChange_Click);
            // 
            // mVoucher
            // 
            this.mVoucher.Name = "mVoucher";
            this.mVoucher.Size = new System.Drawing.Size(192, 22);
            this.mVoucher.Text = "#&Gutscheine#";
            this.mVoucher.Click += new System.EventHandler(this.mBonus_Click);
            // 
            // mDiscount
            // 
            this.mDiscount.Name = "mDiscount";
            this.mDiscount.Size = new System.Drawing.Size(192, 22);
            this.mDiscount.Text = "#Nachlässe / Rabatte#";
            this.mDiscount.Click += new System.EventHandler(this.mDiscount_Click);
            // 
            // mHappyHour
            // 
            this.mHappyHour.Name = "mHappyHour";
            this.mHappyHour.Size = new System.Drawing.Size(192, 22);
            this.mHappyHour.Text = "#Happy Hour#";
            this.mHappyHour.Click += new System.EventHandler(this.mHappyHour_Click);
            // 
            // mSpecial
            // 
            this.mSpecial.Name = "mSpecial";
            this.mSpecial.Size = new System.Drawing.Size(192, 22);
            this.mSpecial.Text = "#Angebote#";
            this.mSpecial.Visible = false;
            this.mSpecial.Click += new System.EventHandler(this.mSpecial_Click);
            // 
            // mInvoice
            // 
            this.mInvoice.Name = "mInvoice";
            this.mInvoice.Size = new System.Drawing.Size(192, 22);
            this.mInvoice.Text = "#Rechnungen#";
            this.mInvoice.Click += new System.EventHandler(this.miInvoice_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
            // 
            // mCompany
            // 
            this.mCompany.Name = "mCompany";
            this.mCompany.Size = new System.Drawing.Size(192, 22);
            this.mCompany.Text = "#&Filialen#";
            this.mCompany.Click += new System.EventHandler(this.mCompany_Click);
            // 
            // mTax
            // 
            this.mTax.Name = "mTax";
            this.mTax.Size = new System.Drawing.Size(192, 22);
            this.mTax.Text = "#Steuersätze#";
            this.mTax.Click += new System.EventHandler(this.mTax_Click);
            // 
            // mUnits
            // 
            this.mUnits.Name = "mUnits";
            this.mUnits.Size = new System.Drawing.Size(192, 22);
            this.mUnits.Text = "#Maßeinheiten#";
            this.mUnits.Click += new System.EventHandler(this.mUnits_Click);
            // 
            // mEmployee
            // 
            this.mEmployee.Name = "mEmployee";
            this.mEmployee.Size = new System.Drawing.Size(192, 22);
            this.mEmployee.Text = "#&Mitarbeiter#";
            this.mEmployee.Click += new System.EventHandler(this.mEmployee_Click);
            // 
            // mGroup
            // 
            this.mGroup.Name = "mGroup";
            this.mGroup.Size = new System.Drawing.Size(192, 22);
            this.mGroup.Text = "#Produkt&gruppen#";
            this.mGroup.Click += new System.EventHandler(this.mGroup_Click);
            // 
            // mProduct
            // 
            this.mProduct.Name = "mProduct";
            this.mProduct.Size = new System.Drawing.Size(192, 22);
            this.mProduct.Text = "#&Produkte#";
            this.mProduct.Click += new System.EventHandler(this.mProduct_Click);
            // 
            // mPawn
            // 
            this.mPawn.Name = "mPawn";
            this.mPawn.Size = new System.Drawing.Size(192, 22);
            this.mPawn.Text = "#P&fand#";
            this.mPawn.Click += new System.EventHandler(this.mPawn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(189, 6);
            // 
            // mChangePassword
            // 
            this.mChangePassword.Name = "mChangePassword";
            this.mChangePassword.Size = new System.Drawing.Size(192, 22);
            this.mChangePassword.Text = "#Passwort ändern#";
            this.mChangePassword.Click += new System.EventHandler(this.mChangePassword_Click);
            // 
            // mExtras
            // 
            this.mExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLicense,
            this.mRegistration,
            this.mUpdate,
            this.toolStripSeparator6,
            this.mModulAssistent});
            this.mExtras.Name = "mExtras";
            this.mExtras.Size = new System.Drawing.Size(63, 20);
            this.mExtras.Text = "#&Extras#";
            // 
            // mLicense
            // 
            this.mLicense.Name = "mLicense";
            this.mLicense.Size = new System.Drawing.Size(197, 22);
            this.mLicense.Text = "#&Lizenzen#";
            this.mLicense.Click += new System.EventHandler(this.mLicense_Click);
            // 
            // mRegistration
            // 
            this.mRegistration.Name = "mRegistration";
            this.mRegistration.Size = new System.Drawing.Size(197, 22);
            this.mRegistration.Text = "#&Produktregistrierung#";
            this.mRegistration.Click += new System.EventHandler(this.mRegistration_Click);
            // 
            // mUpdate
            // 
            this.mUpdate.Name = "mUpdate";
            this.mUpdate.Size = new System.Drawing.Size(197, 22);
            this.mUpdate.Text = "#&Update#";
            this.mUpdate.Click += new System.EventHandler(this.mUpdate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(194, 6);
            // 
            // mModulAssistent
            // 
            this.mModulAssistent.Image = ((System.Drawing.Image)(resources.GetObject("mModulAssistent.Image")));
            this.mModulAssistent.Name = "mModulAssistent";
            this.mModulAssistent.Size = new System.Drawing.Size(197, 22);
            this.mModulAssistent.Text = "#Modul-Assistent#";
            this.mModulAssistent.Visible = false;
            this.mModulAssistent.Click += new System.EventHandler(this.mModulAssistent_Click);
            // 
            // mAdd
            // 
            this.mAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHelp,
            this.mAbout});
            this.mAdd.Name = "mAdd";
            this.mAdd.Size = new System.Drawing.Size(24, 20);
            this.mAdd.Text = "&?";
            // 
            // mHelp
            // 
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(113, 22);
            this.mHelp.Text = "#&Hilfe#";
            this.mHelp.Click += new System.EventHandler(this.mHelp_Click);
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(113, 22);
            this.mAbout.Text = "#&Über#";
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // menu
            // 
            this.menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mOffline,
            this.mView,
            this.mManagement,
            this.mExtras,
            this.mAdd});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menu.Size = new System.Drawing.Size(1056, 24);
            this.menu.TabIndex = 1;
            this.menu.Text = "menuStrip1";
            // 
            // mOffline
            // 
            this.mOffline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOfflineDataCreate,
            this.mOfflineDataSave});
            this.mOffline.Enabled = false;
            this.mOffline.Name = "mOffline";
            this.mOffline.Size = new System.Drawing.Size(109, 20);
            this.mOffline.Text = "#Offline Betrieb#";
            // 
            // mOfflineDataCreate
            // 
            this.mOfflineDataCreate.Name = "mOfflineDataCreate";
            this.mOfflineDataCreate.Size = new System.Drawing.Size(211, 22);
            this.mOfflineDataCreate.Text = "#Daten erstellen#";
            this.mOfflineDataCreate.Click += new System.EventHandler(this.mOfflineDataCreate_Click);
            // 
            // mOfflineDataSave
            // 
            this.mOfflineDataSave.Name = "mOfflineDataSave";
            this.mOfflineDataSave.Size = new System.Drawing.Size(211, 22);
            this.mOfflineDataSave.Text = "#Verkaufsdaten auslesen#";
            this.mOfflineDataSave.Click += new System.EventHandler(this.mOfflineDataSave_Click);
            // 
            // mView
            // 
            this.mView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mViewView,
            this.mStatistic,
            this.mLogbook,
            this.mCustomer,
            this.toolStripSeparator5,
            this.mSettings});
            this.mView.Name = "mView";
            this.mView.Size = new System.Drawing.Size(73, 20);
            this.mView.Text = "#&Ansicht#";
            // 
            // mViewView
            // 
            this.mViewView.Name = "mViewView";
            this.mViewView.Size = new System.Drawing.Size(160, 22);
            this.mViewView.Text = "#&Übersicht#";
            this.mViewView.Click += new System.EventHandler(this.mViewView_Click);
            // 
            // mStatistic
            // 
            this.mStatistic.Name = "mStatistic";
            this.mStatistic.Size = new System.Drawing.Size(160, 22);
            this.mStatistic.Text = "#&Statistik#";
            this.mStatistic.Click += new System.EventHandler(this.mStatistic_Click);
            // 
            // mLogbook
            // 
            this.mLogbook.Name = "mLogbook";
            this.mLogbook.Size = new System.Drawing.Size(160, 22);
            this.mLogbook.Text = "#&Logbücher#";
            this.mLogbook.Click += new System.EventHandler(this.mLogbook_Click);
            // 
            // mCustomer
            // 
            this.mCustomer.Name = "mCustomer";
            this.mCustomer.Size = new System.Drawing.Size(160, 22);
            this.mCustomer.Text = "#&Kundendepot#";
            this.mCustomer.Click += new System.EventHandler(this.mCustomer_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
            // 
            // mSettings
            // 
            this.mSettings.Name = "mSettings";
            this.mSettings.Size = new System.Drawing.Size(160, 22);
            this.mSettings.Text = "#&Einstellungen#";
            this.mSettings.Click += new System.EventHandler(this.mSettings_Click);
            // 
            // touchScreenMenu
            // 
            this.touchScreenMenu.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.touchScreenMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.touchScreenMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCashDesk,
            this.miOffline,
            this.miS1,
            this.miSummary,
            this.miManagement,
            this.miExtras,
            this.miSaves,
            this.miS2,
            this.miDebug,
            this.miSettings,
            this.miInfo,
            this.miHelp,
            this.toolStripSeparator4,
            this.miRestart});
            this.touchScreenMenu.Name = "contextMenuStrip1";
            this.touchScreenMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.touchScreenMenu.Size = new System.Drawing.Size(271, 462);
            // 
            // miCashDesk
            // 
            this.miCashDesk.Image = ((System.Drawing.Image)(resources.GetObject("miCashDesk.Image")));
            this.miCashDesk.Name = "miCashDesk";
            this.miCashDesk.Size = new System.Drawing.Size(270, 38);
            this.miCashDesk.Text = "#Kasse#";
            this.miCashDesk.Click += new System.EventHandler(this.tbCashDesk_Click);
            // 
            // miOffline
            // 
            this.miOffline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOfflineDataCreate,
            this.miOfflineDataSave});
            this.miOffline.Enabled = false;
            this.miOffline.Image = ((System.Drawing.Image)(resources.GetObject("miOffline.Image")));
            this.miOffline.Name = "miOffline";
            this.miOffline.Size = new System.Drawing.Size(270, 38);
            this.miOffline.Text = "#Offline Betrieb#";
            // 
            // miOfflineDataCreate
            // 
            this.miOfflineDataCreate.Name = "miOfflineDataCreate";
            this.miOfflineDataCreate.Size = new System.Drawing.Size(340, 30);
            this.miOfflineDataCreate.Text = "#Daten erstellen#";
            this.miOfflineDataCreate.Click += new System.EventHandler(this.mOfflineDataCreate_Click);
            // 
            // miOfflineDataSave
            // 
            this.miOfflineDataSave.Name = "miOfflineDataSave";
            this.miOfflineDataSave.Size = new System.Drawing.Size(340, 30);
            this.miOfflineDataSave.Text = "#Verkaufsdaten übernehmen#";
            this.miOfflineDataSave.Click += new System.EventHandler(this.mOfflineDataSave_Click);
            // 
            // miS1
            // 
            this.miS1.Name = "miS1";
            this.miS1.Size = new System.Drawing.Size(267, 6);
            // 
            // miSummary
            // 
            this.miSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miView,
            this.miDepot,
            this.miLogbook,
            this.miStatistic});
            this.miSummary.Name = "miSummary";
            this.miSummary.Size = new System.Drawing.Size(270, 38);
            this.miSummary.Text = "#Ansicht#";
            // 
            // miView
            // 
            this.miView.Image = ((System.Drawing.Image)(resources.GetObject("miView.Image")));
            this.miView.Name = "miView";
            this.miView.Size = new System.Drawing.Size(212, 38);
            this.miView.Text = "#Übersicht#";
            this.miView.Click += new System.EventHandler(this.tbView_Click);
            // 
            // miDepot
            // 
            this.miDepot.Image = ((System.Drawing.Image)(resources.GetObject("miDepot.Image")));
            this.miDepot.Name = "miDepot";
            this.miDepot.Size = new System.Drawing.Size(212, 38);
            this.miDepot.Text = "#Depot#";
            this.miDepot.Click += new System.EventHandler(this.mCustomer_Click);
            // 
            // miLogbook
            // 
            this.miLogbook.Image = ((System.Drawing.Image)(resources.GetObject("miLogbook.Image")));
            this.miLogbook.Name = "miLogbook";
            this.miLogbook.Size = new System.Drawing.Size(212, 38);
            this.miLogbook.Text = "#Logbücher#";
            this.miLogbook.Click += new System.EventHandler(this.tbLogbook_Click);
            // 
            // miStatistic
            // 
            this.miStatistic.Image = ((System.Drawing.Image)(resources.GetObject("miStatistic.Image")));
            this.miStatistic.Name = "miStatistic";
            this.miStatistic.Size = new System.Drawing.Size(212, 38);
            this.miStatistic.Text = "#Statistiken#";
            this.miStatistic.Click += new System.EventHandler(this.tbStatistic_Click);
            // 
            // miManagement
            // 
            this.miManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUserRights,
            this.miPriceChange,
            this.miVoucher,
            this.miDiscount,
            this.miSpecial,
            this.miHappyHour,
            this.miPawn,
            this.miTax,
            this.miUnits,
            this.miSignature,
            this.miInvoice,
            this.toolStripSeparator8,
            this.miChangePassword});
            this.miManagement.Name = "miManagement";
            this.miManagement.Size = new System.Drawing.Size(270, 38);
            this.miManagement.Text = "#Verwaltung#";
            // 
            // miUserRights
            // 
            this.miUserRights.Image = ((System.Drawing.Image)(resources.GetObject("miUserRights.Image")));
            this.miUserRights.Name = "miUserRights";
            this.miUserRights.Size = new System.Drawing.Size(262, 38);
            this.miUserRights.Text = "#Benutzerrechte#";
            this.miUserRights.Click += new System.EventHandler(this.tbUserRights_Click);
            // 
            // miPriceChange
            // 
            this.miPriceChange.Image = ((System.Drawing.Image)(resources.GetObject("miPriceChange.Image")));
            this.miPriceChange.Name = "miPriceChange";
            this.miPriceChange.Size = new System.Drawing.Size(262, 38);
            this.miPriceChange.Text = "#Preisänderung#";
            this.miPriceChange.Click += new System.EventHandler(this.tbPriceChange_Click);
            // 
            // miVoucher
            // 
            this.miVoucher.Image = ((System.Drawing.Image)(resources.GetObject("miVoucher.Image")));
            this.miVoucher.Name = "miVoucher";
            this.miVoucher.Size = new System.Drawing.Size(262, 38);
            this.miVoucher.Text = "#Gutscheine#";
            this.miVoucher.Click += new System.EventHandler(this.mBonus_Click);
            // 
            // miDiscount
            // 
            this.miDiscount.Image = ((System.Drawing.Image)(resources.GetObject("miDiscount.Image")));
            this.miDiscount.Name = "miDiscount";
            this.miDiscount.Size = new System.Drawing.Size(262, 38);
            this.miDiscount.Text = "#Nachlässe#";
            this.miDiscount.Click += new System.EventHandler(this.mDiscount_Click);
            // 
            // miSpecial
            // 
            this.miSpecial.Image = ((System.Drawing.Image)(resources.GetObject("miSpecial.Image")));
            this.miSpecial.Name = "miSpecial";
            this.miSpecial.Size = new System.Drawing.Size(262, 38);
            this.miSpecial.Text = "#Angebote#";
            this.miSpecial.Visible = false;
            this.miSpecial.Click += new System.EventHandler(this.mSpecial_Click);
            // 
            // miHappyHour
            // 
            this.miHappyHour.Image = ((System.Drawing.Image)(resources.GetObject("miHappyHour.Image")));
            this.miHappyHour.Name = "miHappyHour";
            this.miHappyHour.Size = new System.Drawing.Size(262, 38);
            this.miHappyHour.Text = "#Happy Hour#";
            this.miHappyHour.Click += new System.EventHandler(this.mHappyHour_Click);
            // 
            // miPawn
            // 
            this.miPawn.Image = ((System.Drawing.Image)(resources.GetObject("miPawn.Image")));
            this.miPawn.Name = "miPawn";
            this.miPawn.Size = new System.Drawing.Size(262, 38);
            this.miPawn.Text = "#Pfand#";
            this.miPawn.Click += new System.EventHandler(this.mPawn_Click);
            // 
            // miTax
            // 
            this.miTax.Image = ((System.Drawing.Image)(resources.GetObject("miTax.Image")));
            this.miTax.Name = "miTax";
            this.miTax.Size = new System.Drawing.Size(262, 38);
            this.miTax.Text = "#Steuersätze#";
            this.miTax.Click += new System.EventHandler(this.mTax_Click);
            // 
            // miUnits
            // 
            this.miUnits.Name = "miUnits";
            this.miUnits.Size = new System.Drawing.Size(262, 38);
            this.miUnits.Text = "#Maßeinheiten#";
            this.miUnits.Click += new System.EventHandler(this.mUnits_Click);
            // 
            // miSignature
            // 
            this.miSignature.Image = ((System.Drawing.Image)(resources.GetObject("miSignature.Image")));
            this.miSignature.Name = "miSignature";
            this.miSignature.Size = new System.Drawing.Size(262, 38);
            this.miSignature.Text = "#Signaturen#";
            this.miSignature.Click += new System.EventHandler(this.mSignature_Click);
            // 
            // miInvoice
            // 
            this.miInvoice.Image = ((System.Drawing.Image)(resources.GetObject("miInvoice.Image")));
            this.miInvoice.Name = "miInvoice";
            this.miInvoice.Size = new System.Drawing.Size(262, 38);
            this.miInvoice.Text = "#Rechnungen#";
            this.miInvoice.Click += new System.EventHandler(this.miInvoice_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(259, 6);
            // 
            // miChangePassword
            // 
            this.miChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("miChangePassword.Image")));
            this.miChangePassword.Name = "miChangePassword";
            this.miChangePassword.Size = new System.Drawing.Size(262, 38);
            this.miChangePassword.Text = "#Passwort ändern#";
            this.miChangePassword.Click += new System.EventHandler(this.mChangePassword_Click);
            // 
            // miExtras
            // 
            this.miExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLicense,
            this.miRegistration,
            this.miUpdate,
            this.toolStripSeparator9,
            this.miModulAssistent});
            this.miExtras.Name = "miExtras";
            this.miExtras.Size = new System.Drawing.Size(270, 38);
            this.miExtras.Text = "#Extras#";
            // 
            // miLicense
            // 
            this.miLicense.Image = ((System.Drawing.Image)(resources.GetObject("miLicense.Image")));
            this.miLicense.Name = "miLicense";
            this.miLicense.Size = new System.Drawing.Size(297, 38);
            this.miLicense.Text = "#Lizenz#";
            this.miLicense.Click += new System.EventHandler(this.mLicense_Click);
            // 
            // miRegistration
            // 
            this.miRegistration.Image = ((System.Drawing.Image)(resources.GetObject("miRegistration.Image")));
            this.miRegistration.Name = "miRegistration";
            this.miRegistration.Size = new System.Drawing.Size(297, 38);
            this.miRegistration.Text = "#Produktregistrierung#";
            this.miRegistration.Click += new System.EventHandler(this.mRegistration_Click);
            // 
            // miUpdate
            // 
            this.miUpdate.Image = ((System.Drawing.Image)(resources.GetObject("miUpdate.Image")));
            this.miUpdate.Name = "miUpdate";
            this.miUpdate.Size = new System.Drawing.Size(297, 38);
            this.miUpdate.Text = "#Update#";
            this.miUpdate.Click += new System.EventHandler(this.mUpdate_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(294, 6);
            // 
            // miModulAssistent
            // 
            this.miModulAssistent.Image = ((System.Drawing.Image)(resources.GetObject("miModulAssistent.Image")));
            this.miModulAssistent.Name = "miModulAssistent";
            this.miModulAssistent.Size = new System.Drawing.Size(297, 38);
            this.miModulAssistent.Text = "#Modul-Assistent#";
            this.miModulAssistent.Visible = false;
            this.miModulAssistent.Click += new System.EventHandler(this.mModulAssistent_Click);
            // 
            // miSaves
            // 
            this.miSaves.Enabled = false;
            this.miSaves.Image = ((System.Drawing.Image)(resources.GetObject("miSaves.Image")));
            this.miSaves.Name = "miSaves";
            this.miSaves.Size = new System.Drawing.Size(270, 38);
            this.miSaves.Text = "#Sicherung#";
            this.miSaves.Click += new System.EventHandler(this.mSaves_Click);
            // 
            // miS2
            // 
            this.miS2.Name = "miS2";
            this.miS2.Size = new System.Drawing.Size(267, 6);
            // 
            // miDebug
            // 
            this.miDebug.Image = ((System.Drawing.Image)(resources.GetObject("miDebug.Image")));
            this.miDebug.Name = "miDebug";
            this.miDebug.Size = new System.Drawing.Size(270, 38);
            this.miDebug.Text = "#Debug#";
            this.miDebug.Visible = false;
            this.miDebug.Click += new System.EventHandler(this.tbDebug_Click);
            // 
            // miSettings
            // 
            this.miSettings.Image = ((System.Drawing.Image)(resources.GetObject("miSettings.Image")));
            this.miSettings.Name = "miSettings";
            this.miSettings.Size = new System.Drawing.Size(270, 38);
            this.miSettings.Text = "#Einstellungen#";
            this.miSettings.Click += new System.EventHandler(this.tbSettings_Click);
            // 
            // miInfo
            // 
            this.miInfo.Image = ((System.Drawing.Image)(resources.GetObject("miInfo.Image")));
            this.miInfo.Name = "miInfo";
            this.miInfo.Size = new System.Drawing.Size(270, 38);
            this.miInfo.Text = "#Info#";
            this.miInfo.Click += new System.EventHandler(this.tbInfo_Click);
            // 
            // miHelp
            // 
            this.miHelp.Image = ((System.Drawing.Image)(resources.GetObject("miHelp.Image")));
            this.miHelp.Name = "miHelp";
            this.miHelp.Size = new System.Drawing.Size(270, 38);
            this.miHelp.Text = "#Hilfe#";
            this.miHelp.Click += new System.EventHandler(this.bnHelp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(267, 6);
            // 
            // miRestart
            // 
            this.miRestart.Image = ((System.Drawing.Image)(resources.GetObject("miRestart.Image")));
            this.miRestart.Name = "miRestart";
            this.miRestart.Size = new System.Drawing.Size(270, 38);
            this.miRestart.Text = "#Server neustarten#";
            this.miRestart.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // paMain
            // 
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(0, 115);
            this.paMain.Name = "paMain";
            this.paMain.Size = new System.Drawing.Size(1056, 682);
            this.paMain.TabIndex = 10;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tbImageList
            // 
            this.tbImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tbImageList.ImageStream")));
            this.tbImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.tbImageList.Images.SetKeyName(0, "alarm_red_16.png");
            this.tbImageList.Images.SetKeyName(1, "online_storage_16.png");
            this.tbImageList.Images.SetKeyName(2, "database_delete_16.png");
            this.tbImageList.Images.SetKeyName(3, "email_new_16.png");
            this.tbImageList.Images.SetKeyName(4, "email_16.png");
            // 
            // gbHeader
            // 
            this.gbHeader.BackgroundColor = System.Drawing.Color.SkyBlue;
            this.gbHeader.BackgroundGradientColor = System.Drawing.Color.SteelBlue;
            this.gbHeader.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gbHeader.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbHeader.BorderThickness = 1F;
            this.gbHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbHeader.CaptionForeColor = System.Drawing.Color.Black;
            this.gbHeader.Controls.Add(this.header);
            this.gbHeader.Controls.Add(this.bnTouchMenu);
            this.gbHeader.Controls.Add(this.panel2);
            this.gbHeader.Controls.Add(this.bnClose);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHeader.ForeColor = System.Drawing.Color.Black;
            this.gbHeader.HeaderColor = System.Drawing.Color.Gray;
            this.gbHeader.HeaderGradientColor = System.Drawing.Color.Black;
            this.gbHeader.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbHeader.HeaderHeight = 35;
            this.gbHeader.HeaderImage = null;
            this.gbHeader.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
            this.gbHeader.HeaderText = "";
            this.gbHeader.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbHeader.Location = new System.Drawing.Point(0, 63);
            this.gbHeader.Margin = new System.Windows.Forms.Padding(5);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Padding = new System.Windows.Forms.Padding(5);
            this.gbHeader.PaintHeader = true;
            this.gbHeader.RoundCorners = 3;
            this.gbHeader.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbHeader.ShadowControl = false;
            this.gbHeader.ShadowThickness = 1;
            this.gbHeader.Size = new System.Drawing.Size(1056, 52);
            this.gbHeader.TabIndex = 9;
            this.gbHeader.Visible = false;
            this.gbHeader.XHeaderOffset = 80;
            this.gbHeader.XOffsetToHeader = 0;
            this.gbHeader.YOffsetToHeader = 0;
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#cashDESK - Administrationsanwendung#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = -1;
            this.header.Description = "#Benutzer: admin#";
            this.header.DescriptionSpace = 1;
            this.header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header.Image = null;
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 0;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(201, 5);
            this.header.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(796, 42);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 28;
            // 
            // bnTouchMenu
            // 
            this.bnTouchMenu.Appearance = System.Windows.Forms.Appearance.Button;
            this.bnTouchMenu.BackColor = System.Drawing.Color.Transparent;
            this.bnTouchMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.bnTouchMenu.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.bnTouchMenu.FlatAppearance.BorderSize = 0;
            this.bnTouchMenu.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bnTouchMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.bnTouchMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.bnTouchMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnTouchMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTouchMenu.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bnTouchMenu.Image = ((System.Drawing.Image)(resources.GetObject("bnTouchMenu.Image")));
            this.bnTouchMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnTouchMenu.Location = new System.Drawing.Point(5, 5);
            this.bnTouchMenu.Margin = new System.Windows.Forms.Padding(5);
            this.bnTouchMenu.Name = "bnTouchMenu";
            this.bnTouchMenu.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.bnTouchMenu.Size = new System.Drawing.Size(196, 42);
            this.bnTouchMenu.TabIndex = 27;
            this.bnTouchMenu.Text = "#Arbeitsbereich\r\nwechseln#\r\n";
            this.bnTouchMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnTouchMenu.UseVisualStyleBackColor = false;
            this.bnTouchMenu.Click += new System.EventHandler(this.bnSettings_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(997, 5);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 10, 5, 0);
            this.panel2.Size = new System.Drawing.Size(12, 42);
            this.panel2.TabIndex = 19;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(6, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 32);
            this.panel5.TabIndex = 1;
            // 
            // bnClose
            // 
            this.bnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnClose.Image = ((System.Drawing.Image)(resources.GetObject("bnClose.Image")));
            this.bnClose.Location = new System.Drawing.Point(1009, 5);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(42, 42);
            this.bnClose.TabIndex = 0;
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // fmAdminMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 819);
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu;
            this.Name = "fmAdminMain";
            this.Text = "cashDESK - Admin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fmAdminMain_FormClosed);
            this.Load += new System.EventHandler(this.fmAdminMain_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.touchScreenMenu.ResumeLayout(false);
            this.gbHeader.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Menu, ToolBar, Timer

        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbHeader;
        private System.Windows.Forms.CheckBox bnTouchMenu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button bnClose;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;

        private System.Windows.Forms.Panel paMain;

        private System.Windows.Forms.ToolStripMenuItem mImport;
        private System.Windows.Forms.ToolStripMenuItem mImportEmployee;
        private System.Windows.Forms.ToolStripMenuItem mImportGroup;
        private System.Windows.Forms.ToolStripMenuItem mImportProduct;
        private System.Windows.Forms.ToolStripMenuItem mExport;
        private System.Windows.Forms.ToolStripMenuItem mExportEmployee;
        private System.Windows.Forms.ToolStripMenuItem mExportGroup;
        private System.Windows.Forms.ToolStripMenuItem mExportProduct;
        private System.Windows.Forms.ToolStripMenuItem mExportSales;      
        private System.Windows.Forms.ToolStripMenuItem mUserRights;
        private System.Windows.Forms.ToolStripMenuItem mPriceChange;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mCompany;     
        private System.Windows.Forms.ToolStripMenuItem mEmployee;
        private System.Windows.Forms.ToolStripMenuItem mGroup;
        private System.Windows.Forms.ToolStripMenuItem mProduct;
        private System.Windows.Forms.ToolStripMenuItem mPawn;
        private System.Windows.Forms.ToolStripMenuItem mVoucher;        
        private System.Windows.Forms.ToolStripMenuItem mUpdate;
        private System.Windows.Forms.ToolStripMenuItem mView;
        private System.Windows.Forms.ToolStripMenuItem mViewView;
        private System.Windows.Forms.ToolStripMenuItem mStatistic;
        private System.Windows.Forms.ToolStripMenuItem mLogbook;        
        private System.Windows.Forms.ToolStripMenuItem mCustomer;       
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mSettings;
        private System.Windows.Forms.ToolStripStatusLabel sbDBState;      
        private System.Windows.Forms.ToolStripStatusLabel sbAlarm;
        private System.Windows.Forms.ToolStripStatusLabel sbMessage;
        private System.Windows.Forms.ToolStripStatusLabel sbRest;   
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mRestart;
    
        private System.Windows.Forms.Timer timer;
        
        private System.Windows.Forms.ToolStripMenuItem miDepot;
       
        private System.Windows.Forms.ToolStripMenuItem miVoucher;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem miRestart;

        private System.Windows.Forms.ToolStripMenuItem mTax;
        private System.Windows.Forms.ImageList tbImageList;
        private System.Windows.Forms.ToolStripMenuItem mUnits;
        private System.Windows.Forms.ToolStripMenuItem miPawn;        
        private System.Windows.Forms.ToolStripMenuItem miTax;
        private System.Windows.Forms.ToolStripMenuItem miUnits;
        private System.Windows.Forms.ToolStripMenuItem mSignature;
        private System.Windows.Forms.ToolStripMenuItem miSignature;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mChangePassword;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem miChangePassword;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miExtras;
        private System.Windows.Forms.ToolStripMenuItem miLicense;
        private System.Windows.Forms.ToolStripMenuItem miRegistration;
        private System.Windows.Forms.ToolStripMenuItem miUpdate;

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripButton tbView;
        private System.Windows.Forms.ToolStripButton tbStatistic;
        private System.Windows.Forms.ToolStripButton tbLogbook;
        private System.Windows.Forms.ToolStripSeparator tbS2;
        private System.Windows.Forms.ToolStripButton tbUserRights;
        private System.Windows.Forms.ToolStripButton tbPriceChange;
        private System.Windows.Forms.ToolStripSeparator tbS3;
        private System.Windows.Forms.ToolStripButton tbInfo;
        private System.Windows.Forms.ToolStripButton tbSettings;
        private System.Windows.Forms.ToolStripButton tbDebug;
        private System.Windows.Forms.ToolStripButton tbCustomDepot;
        private System.Windows.Forms.ToolStripButton tbVoucher;
        private System.Windows.Forms.ToolStripButton tbDiscount;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripMenuItem mFile;      
        private System.Windows.Forms.ToolStripMenuItem mSave;
        private System.Windows.Forms.ToolStripMenuItem mLogout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mClose;       
        private System.Windows.Forms.ToolStripMenuItem mManagement;
        private System.Windows.Forms.ToolStripMenuItem mExtras;        
        private System.Windows.Forms.ToolStripMenuItem mLicense;
        private System.Windows.Forms.ToolStripMenuItem mRegistration;
        private System.Windows.Forms.ToolStripMenuItem mAdd;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        private System.Windows.Forms.MenuStrip menu;

        private System.Windows.Forms.ContextMenuStrip touchScreenMenu;
        private System.Windows.Forms.ToolStripMenuItem miManagement;
        private System.Windows.Forms.ToolStripMenuItem miSummary;
        private System.Windows.Forms.ToolStripSeparator miS2;
        private System.Windows.Forms.ToolStripMenuItem miSettings;
        private System.Windows.Forms.ToolStripButton tbCashDesk;
        private System.Windows.Forms.ToolStripSeparator tbS1;
        private System.Windows.Forms.ToolStripMenuItem miCashDesk;
        private System.Windows.Forms.ToolStripSeparator miS1;
        private System.Windows.Forms.ToolStripMenuItem miView;       
        private System.Windows.Forms.ToolStripMenuItem miStatistic;
        private System.Windows.Forms.ToolStripMenuItem miLogbook;
        private System.Windows.Forms.ToolStripMenuItem miUserRights;
        private System.Windows.Forms.ToolStripMenuItem miPriceChange;
        private System.Windows.Forms.ToolStripMenuItem miDiscount;
        private System.Windows.Forms.ToolStripMenuItem miSaves;
        private System.Windows.Forms.ToolStripMenuItem miDebug;
        private System.Windows.Forms.ToolStripMenuItem miInfo;
        private System.Windows.Forms.ToolStripMenuItem mDiscount;
        
        private System.Windows.Forms.ToolStripButton tbSpecial;
        private System.Windows.Forms.ToolStripMenuItem mSpecial;
        private System.Windows.Forms.ToolStripMenuItem miSpecial;
        private System.Windows.Forms.ToolStripMenuItem mInvoice;
        private System.Windows.Forms.ToolStripMenuItem miInvoice;
        private System.Windows.Forms.ToolStripMenuItem mOffline;
        private System.Windows.Forms.ToolStripMenuItem mOfflineDataCreate;
        private System.Windows.Forms.ToolStripMenuItem mOfflineDataSave;
        private System.Windows.Forms.ToolStripMenuItem miOffline;
        private System.Windows.Forms.ToolStripMenuItem miOfflineDataCreate;
        private System.Windows.Forms.ToolStripMenuItem miOfflineDataSave;
        private System.Windows.Forms.ToolStripButton tbModulAssistent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mModulAssistent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem miModulAssistent;

        private System.Windows.Forms.ToolStripMenuItem mHappyHour;
        private System.Windows.Forms.ToolStripMenuItem miHappyHour;
        #endregion
    }
}
