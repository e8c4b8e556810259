using System;
using Setup.dlg;
namespace Setup
{
    partial class fmMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
            this.paMain = new System.Windows.Forms.Panel();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.picInstall = new System.Windows.Forms.PictureBox();
            this.bnEnglish = new System.Windows.Forms.Button();
            this.bnRussia = new System.Windows.Forms.Button();
            this.bnGerman = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).BeginInit();
            this.SuspendLayout();
            // 
            // paMain
            // 
            this.paMain.BackColor = System.Drawing.Color.Transparent;
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(136, 62);
            this.paMain.Name = "paMain";
            this.paMain.Padding = new System.Windows.Forms.Padding(10);
            this.paMain.Size = new System.Drawing.Size(364, 238);
            this.paMain.TabIndex = 24;
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "Caption";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = 30;
            this.header.Description = "Description";
            this.header.DescriptionSpace = 10;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.Image = null;
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 50;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(500, 62);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 25;
            // 
            // picInstall
            // 
            this.picInstall.BackColor = System.Drawing.Color.Transparent;
            this.picInstall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picInstall.Dock = System.Windows.Forms.DockStyle.Left;
            this.picInstall.Image = ((System.Drawing.Image)(resources.GetObject("picInstall.Image")));
            this.picInstall.Location = new System.Drawing.Point(0, 62);
            this.picInstall.Name = "picInstall";
            this.picInstall.Padding = new System.Windows.Forms.Padding(5, 20, 0, 0);
            this.picInstall.Size = new System.Drawing.Size(136, 238);
            this.picInstall.TabIndex = 26;
            this.picInstall.TabStop = false;
            // 
            // bnEnglish
            // 
            this.bnEnglish.Image = ((System.Drawing.Image)(resources.GetObject("bnEnglish.Image")));
            this.bnEnglish.Location = new System.Drawing.Point(12, 126);
            this.bnEnglish.Name = "bnEnglish";
            this.bnEnglish.Size = new System.Drawing.Size(25, 23);
            this.bnEnglish.TabIndex = 29;
            this.bnEnglish.UseVisualStyleBackColor = true;
            this.bnEnglish.Click += new System.EventHandler(this.bnEnglish_Click);
            // 
            // bnRussia
            // 
            this.bnRussia.Image = ((System.Drawing.Image)(resources.GetObject("bnRussia.Image")));
            this.bnRussia.Location = new System.Drawing.Point(12, 97);
            this.bnRussia.Name = "bnRussia";
            this.bnRussia.Size = new System.Drawing.Size(25, 23);
            this.bnRussia.TabIndex = 28;
            this.bnRussia.UseVisualStyleBackColor = true;
            this.bnRussia.Click += new System.EventHandler(this.bnRussia_Click);
            // 
            // bnGerman
            // 
            this.bnGerman.Image = ((System.Drawing.Image)(resources.GetObject("bnGerman.Image")));
            this.bnGerman.Location = new System.Drawing.Point(12, 68);
            this.bnGerman.Name = "bnGerman";
            this.bnGerman.Size = new System.Drawing.Size(25, 23);
            this.bnGerman.TabIndex = 27;
            this.bnGerman.UseVisualStyleBackColor = true;
            this.bnGerman.Click += new System.EventHandler(this.bnGerman_Click);
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.bnEnglish);
            this.Controls.Add(this.bnRussia);
            this.Controls.Add(this.bnGerman);
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.picInstall);
            this.Controls.Add(this.header);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cashDESK ";
            this.Load += new System.EventHandler(this.fmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picInstall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paMain;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        public static bool TEST { get { return false; } }
        public static readonly bool FRAMEWORK_AND_SAP_EXISTS = 
            System.IO.Directory.Exists(".\\maxdb32") && System.IO.Directory.Exists(".\\maxdb64");

        #region Action

        public enum ACTION
        {
            INSTALL, UPDATE, REPAIR, UNINSTALL, SELECT
        }
        ACTION _action;
        public ACTION Action { get { return _action; } }

        #endregion

        #region CurrentPage

        SetupPage _currentPage;

        public SetupPage CurrentPage
        {
            get { return _currentPage; }
            set
            {
                if (_currentPage != null)
                {
                    _currentPage.Dispose();
                }
                _currentPage = value;
                _currentPage.Parent = paMain;
                _currentPage.Dock = System.Windows.Forms.DockStyle.Fill;
                if (_currentPage is Setup.dlg.update.Page1_Welcome ||
                    _currentPage is Setup.dlg.install.Page1_Welcome ||
                    _currentPage is Setup.dlg.Page_Select ||
                    _currentPage is Setup.dlg.repair.Page1_Welcome ||
                    _currentPage is Setup.dlg.uninstall.Page1_Welcome)
                {
                    this.bnGerman.Visible = true;
                }
                else
                {
                    this.bnGerman.Visible = false;
                }
                this.bnRussia.Visible = this.bnGerman.Visible;
                this.bnEnglish.Visible = this.bnGerman.Visible;
            }
        }

        #endregion

        #region InstallPath

        public static readonly int VERSION_INT = cashDESKi.Application.VERSION_INT;
        public static readonly string VERSION_STR = cashDESKi.Application.VERSION;
        private string installPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) is string pf && pf.Length > 0 ? pf : "/opt",
            "WelleVio", "cashDESK");
        private string installPathSAP = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) +
            "\\SAPDB";

        private string installVersion = "";
        public System.Collections.Generic.List<cashDESKi.ILicense> licArray = new System.Collections.Generic.List<cashDESKi.ILicense>();

        public string InstallPath
        {
            get { return installPath; }
            set { installPath = value; }
        }

        public string InstallPathSAP
        {
            get { return installPathSAP; }
            set { installPathSAP = value; }
        }

        public string InstallVersion
        {
            get { return installVersion; }
            set { installVersion = value; }
        }

        public int InstallVersionInt
        {
            get { return installVersionInt; }
            set { installVersionInt = value; }
        }

        public bool ErrorExists
        {
            get { return errorExists; }
            set { errorExists = value; }
        }

        public string Caption
        {
            get { return header.Caption; }
            set { if (header != null) { header.Caption = value; } }
        }

        public string Description
        {
            get { return header.Description; }
            set { if (header != null) { header.Description = value; } }
        }

        #endregion

        #region Logger

        public readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(fmMain)/*--namespace/class name*/);
        public static readonly int FLAG_SERVER = 1;
        public static readonly int FLAG_CASHSTATION = 2;
        public static readonly int FLAG_ADMIN = 4;
        public int installMode = FLAG_SERVER | FLAG_CASHSTATION | FLAG_ADMIN;

        #endregion

        private System.Windows.Forms.PictureBox picInstall;
        private System.Windows.Forms.Button bnEnglish;
        private System.Windows.Forms.Button bnRussia;
        private System.Windows.Forms.Button bnGerman;
        private int installVersionInt;
        private bool errorExists;

        #region Construct

        public fmMain()
        {
            InitializeComponent();
            try
            {
                string filename = System.IO.Path.Combine(Installer.SourceDir, "setup.xml");
                log4net.Config.DOMConfigurator.Configure(new System.IO.FileInfo(filename));
            }
            catch (Exception)
            {
            }
            cashDESKi.ValutaMgr.CreateInstance(cashDESKi.ValutaMgr.Type.Euro);
            cashDESKlan.LanMgr.CreateInstance(cashDESKlan.LanMgr.Type.German);

            logger.Info("**********************************************************************");
        }

        #region Events

        private void fmMain_Load(object sender, EventArgs e)
        {
            string strAppDirCurrentUserDesktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            string[] args = Environment.GetCommandLineArgs();

            if ((args.Length > 1 && args[1].Equals("/R")) || (args.Length > 1 && args[1].Equals("/r")))
            {
                LoadSelectData();
            }
            else
            {
                string installDir = cashDESKi.RegEditUtils.GetInstallDir();

                if (string.IsNullOrEmpty(installDir))
                {
                    LoadInstallData();
                }
                else
                {
                    LoadUpdateData();
                }
            }
        }

        private void SetText()
        {
            switch (Action)
            {
                case ACTION.INSTALL:
                    { this.Text = string.Format("cashDESK {0} - {1} {2}", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 1), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 39), VERSION_STR); }
                    break;
                case ACTION.UPDATE:
                    { this.Text = string.Format("cashDESK {0} - {1} {2}", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 2), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 39), VERSION_STR); }
                    break;
                case ACTION.REPAIR:
                    { this.Text = string.Format("cashDESK {0} - {1} {2}", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 3), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 39), VERSION_STR); }
                    break;
                case ACTION.UNINSTALL:
                    { this.Text = string.Format("cashDESK {0} - {1} {2}", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 4), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Setup, 39), VERSION_STR); }
                    break;
                default:
                    { this.Text = "cashDESK"; }
                    break;
            };
            this.bnRussia.Enabled =
            this.bnEnglish.Enabled = Debug.USE_MACRO(true, cashDESKi.Application.CAN_MULTILANGUAGE);
        }

        public bool IsInstall(int flag)
        {
            return (flag & installMode) != 0;
        }

        private void LoadInstallData()
        {
            _action = ACTION.INSTALL;            SetText();  
            CurrentPage = new Setup.dlg.install.Page1_Welcome(this);
        }

        private void LoadUpdateData()
        {
            _action = ACTION.UPDATE;            SetText();  
            CurrentPage = new Setup.dlg.update.Page1_Welcome(this);
        }

        private void LoadSelectData()
        {
            _action = ACTION.SELECT;            SetText();  
            CurrentPage = new Setup.dlg.Page_Select(this);
        }

        public void LoadRepairData()
        {
            _action = ACTION.REPAIR;            SetText();  
            CurrentPage = new Setup.dlg.repair.Page1_Welcome(this);
        }

        public void LoadUninstallData()
        {
            _action = ACTION.UNINSTALL;            SetText();  
            CurrentPage = new Setup.dlg.uninstall.Page1_Welcome(this);
        }

        #endregion

        private void bnGerman_Click(object sender, EventArgs e)
        {
            cashDESKi.ValutaMgr.CreateInstance(cashDESKi.ValutaMgr.Type.Euro);
            cashDESKlan.LanMgr.CreateInstance(cashDESKlan.LanMgr.Type.German);
            SetText();
            CurrentPage.SetText();
        }

        private void bnRussia_Click(object sender, EventArgs e)
        {
            cashDESKi.ValutaMgr.CreateInstance(cashDESKi.ValutaMgr.Type.Rubel);
            cashDESKlan.LanMgr.CreateInstance(cashDESKlan.LanMgr.Type.Russian);
            SetText();
            CurrentPage.SetText();
        }

        private void bnEnglish_Click(object sender, EventArgs e)
        {
            cashDESKi.ValutaMgr.CreateInstance(cashDESKi.ValutaMgr.Type.Euro);
            cashDESKlan.LanMgr.CreateInstance(cashDESKlan.LanMgr.Type.English);
            SetText();
            CurrentPage.SetText();
        }

        #endregion
    }
}
