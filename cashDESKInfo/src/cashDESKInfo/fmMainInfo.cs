/*
 * Main window for the info client: a header bar with a settings toggle, the logged-in name, date
 * and time, a status image and a close button, above an empty fill panel. The constructor builds
 * the application object and the layout behind a start screen, and a CashDeskException there ends
 * the process. Load resizes the window, checks licenses, reads an optional -u user and password
 * pair, picks the first company, logs in and starts the clock. The close button either exits or
 * logs out and logs in again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cashDESKlan;
using cashDESKi;
using cashDESKi.Client;


namespace cashDESKInfo
{
    public class fmMainInfo : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel paMain;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbHeader;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.Panel paDateTime;
        private System.Windows.Forms.Label laDate;
        private System.Windows.Forms.Label laTime;
        private System.Windows.Forms.PictureBox picDBState;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button bnClose;
        private System.Windows.Forms.CheckBox bnSettings;
        private System.Windows.Forms.Button bnLimitClear;
        private System.Windows.Forms.Button bnChangeMoney;
        private System.Windows.Forms.Timer timeCounter;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control currently shown in the body; disposed on every assignment to SelectedControl.
        /// </summary>
        private System.Windows.Forms.UserControl selectedCtrl = null;

        /// <summary>
        /// First entry of the company list, set in Load; it stays null when that list is empty.
        /// </summary>
        public ICompany filiale;
        public readonly CashDESKInfoApplication app;
        public enum ControlID { MainControl, SettingsControl, NoneControl }


        // Members ============================================================================
        // Members ============================================================================
        // Members ============================================================================

        public  ControlID SelectedControl
        {
            // The getter returns NoneControl whatever was last assigned; the selection is not
            // stored.
            get { return ControlID.NoneControl; }

            set
            {
                try
                {
                    // Layout is suspended and resize redraw turned off while controls are swapped;
                    // the finally block restores both, even when Dispose throws.
                    SuspendLayout();
                    ResizeRedraw = false;

                    // The previous control is disposed for every value, so assigning NoneControl
                    // simply empties the body.
                    if (selectedCtrl != null) selectedCtrl.Dispose();
                    selectedCtrl = null;

                    // Neither case creates a control, so selectedCtrl is null after any
                    // assignment.
                    switch (value)
                    {
                    case ControlID.MainControl: break;
                    case ControlID.SettingsControl: break;
                    }
                }
                finally
                {
                    ResizeRedraw = true;
                    ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public fmMainInfo()
        {
            try
            {
                // The start screen stays up while the application object and layout are built; the
                // finally block closes it on both the success and the failure path.
                cashDESKi.forms.StartScreenDlg.ShowScreen(false, "");

                // app is readonly, so this is the only place it can be assigned.
                app = new CashDESKInfoApplication();
                LogMgr.Info("Hauptformular wird initialisiert...");



                InitializeComponent();
                SetText();
            }
            catch (CashDeskException err)
            {
                // A construction failure shows its message and ends the process with exit code
                // 110001.
                MessageBox.Show(err.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                System.Environment.Exit(110001);
                this.Close();
                return;
            }
            finally
            {
                cashDESKi.forms.StartScreenDlg.CloseScreen();
            }

            // The time label is set once here and then kept current by the timer; the date label
            // keeps its designer text until login or the first tick.
            this.laTime.Text = DateTime.Now.ToLongTimeString();
        }

        //============================================================================
        protected override void Dispose( bool disposing )
        {
            // components owns the clock timer, so disposing it also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the header group box docked at the top and paMain filling the rest; images and
        /// the icon come from the form's resources, and the timer ticks every 1000 ms once Load
        /// enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMainInfo));
            this.paMain = new System.Windows.Forms.Panel();
            this.gbHeader = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.bnSettings = new System.Windows.Forms.CheckBox();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.paDateTime = new System.Windows.Forms.Panel();
            this.laDate = new System.Windows.Forms.Label();
            this.laTime = new System.Windows.Forms.Label();
            this.picDBState = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.bnLimitClear = new System.Windows.Forms.Button();
            this.bnChangeMoney = new System.Windows.Forms.Button();
            this.bnClose = new System.Windows.Forms.Button();
            this.timeCounter = new System.Windows.Forms.Timer(this.components);
            this.gbHeader.SuspendLayout();
            this.paDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDBState)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // paMain
            // 
            this.paMain.BackColor = System.Drawing.Color.SteelBlue;
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(0, 52);
            this.paMain.Name = "paMain";
            this.paMain.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.paMain.Size = new System.Drawing.Size(941, 445);
            this.paMain.TabIndex = 11;
            // 
            // gbHeader
            // 
            this.gbHeader.BackgroundColor = System.Drawing.Color.SkyBlue;
            this.gbHeader.BackgroundGradientColor = System.Drawing.Color.SteelBlue;
            this.gbHeader.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.gbHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gbHeader.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbHeader.BorderThickness = 1F;
            this.gbHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbHeader.CaptionForeColor = System.Drawing.Color.Black;
            this.gbHeader.Controls.Add(this.bnSettings);
            this.gbHeader.Controls.Add(this.header);
            this.gbHeader.Controls.Add(this.paDateTime);
            this.gbHeader.Controls.Add(this.picDBState);
            this.gbHeader.Controls.Add(this.panel2);
            this.gbHeader.Controls.Add(this.bnLimitClear);
            this.gbHeader.Controls.Add(this.bnChangeMoney);
            this.gbHeader.Controls.Add(this.bnClose);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHeader.ForeColor = System.Drawing.Color.Black;
            this.gbHeader.HeaderColor = System.Drawing.Color.Gray;
            this.gbHeader.HeaderGradientColor = System.Drawing.Color.Black;
            this.gbHeader.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.gbHeader.HeaderHeight = 35;
            this.gbHeader.HeaderImage = null;
            this.gbHeader.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
            this.gbHeader.HeaderText = "";
            this.gbHeader.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbHeader.Location = new System.Drawing.Point(0, 0);
            this.gbHeader.Margin = new System.Windows.Forms.Padding(5);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Padding = new System.Windows.Forms.Padding(5);
            this.gbHeader.PaintHeader = true;
            this.gbHeader.RoundCorners = 3;
            this.gbHeader.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbHeader.ShadowControl = false;
            this.gbHeader.ShadowThickness = 1;
            this.gbHeader.Size = new System.Drawing.Size(941, 52);
            this.gbHeader.TabIndex = 10;
            this.gbHeader.XHeaderOffset = 80;
            this.gbHeader.XOffsetToHeader = 0;
            this.gbHeader.YOffsetToHeader = 0;
            // 
            // bnSettings
            // 
            this.bnSettings.Appearance = System.Windows.Forms.Appearance.Button;
            this.bnSettings.BackColor = System.Drawing.Color.Transparent;
            this.bnSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.bnSettings.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.bnSettings.FlatAppearance.BorderSize = 0;
            this.bnSettings.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.bnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.bnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSettings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.bnSettings.Image = ((System.Drawing.Image)(resources.GetObject("bnSettings.Image")));
            this.bnSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnSettings.Location = new System.Drawing.Point(5, 5);
            this.bnSettings.Margin = new System.Windows.Forms.Padding(5);
            this.bnSettings.Name = "bnSettings";
            this.bnSettings.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.bnSettings.Size = new System.Drawing.Size(196, 42);
            this.bnSettings.TabIndex = 27;
            this.bnSettings.Text = "Arbeitsbereich\r\nwechseln\r\n";
            this.bnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnSettings.UseVisualStyleBackColor = false;
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "Kasse 1";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = -1;
            this.header.Description = "Rentatro Cyvetro";
            this.header.DescriptionSpace = 1;
            this.header.Dock = System.Windows.Forms.DockStyle.Right;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 36;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(207, 5);
            this.header.Margin = new System.Windows.Forms.Padding(6);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(400, 42);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 26;
            // 
            // paDateTime
            // 
            this.paDateTime.BackColor = System.Drawing.Color.Transparent;
            this.paDateTime.Controls.Add(this.laDate);
            this.paDateTime.Controls.Add(this.laTime);
            this.paDateTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.paDateTime.Location = new System.Drawing.Point(607, 5);
            this.paDateTime.Name = "paDateTime";
            this.paDateTime.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.paDateTime.Size = new System.Drawing.Size(151, 42);
            this.paDateTime.TabIndex = 24;
            // 
            // laDate
            // 
            this.laDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laDate.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laDate.ForeColor = System.Drawing.Color.Black;
            this.laDate.Location = new System.Drawing.Point(0, 22);
            this.laDate.Name = "laDate";
            this.laDate.Size = new System.Drawing.Size(151, 20);
            this.laDate.TabIndex = 10;
            this.laDate.Text = "02.02.2011";
            this.laDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // laTime
            // 
            this.laTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.laTime.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laTime.ForeColor = System.Drawing.Color.Black;
            this.laTime.Location = new System.Drawing.Point(0, 6);
            this.laTime.Name = "laTime";
            this.laTime.Size = new System.Drawing.Size(151, 16);
            this.laTime.TabIndex = 9;
            this.laTime.Text = "12:07:08";
            this.laTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picDBState
            // 
            this.picDBState.BackColor = System.Drawing.Color.Transparent;
            this.picDBState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDBState.Dock = System.Windows.Forms.DockStyle.Right;
            this.picDBState.Image = ((System.Drawing.Image)(resources.GetObject("picDBState.Image")));
            this.picDBState.Location = new System.Drawing.Point(758, 5);
            this.picDBState.Name = "picDBState";
            this.picDBState.Size = new System.Drawing.Size(40, 42);
            this.picDBState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDBState.TabIndex = 22;
            this.picDBState.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(798, 5);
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
            // bnLimitClear
            // 
            this.bnLimitClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnLimitClear.Image = ((System.Drawing.Image)(resources.GetObject("bnLimitClear.Image")));
            this.bnLimitClear.Location = new System.Drawing.Point(810, 5);
            this.bnLimitClear.Name = "bnLimitClear";
            this.bnLimitClear.Size = new System.Drawing.Size(42, 42);
            this.bnLimitClear.TabIndex = 29;
            this.bnLimitClear.UseVisualStyleBackColor = true;
            this.bnLimitClear.Visible = false;
            // 
            // bnChangeMoney
            // 
            this.bnChangeMoney.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnChangeMoney.Image = ((System.Drawing.Image)(resources.GetObject("bnChangeMoney.Image")));
            this.bnChangeMoney.Location = new System.Drawing.Point(852, 5);
            this.bnChangeMoney.Name = "bnChangeMoney";
            this.bnChangeMoney.Size = new System.Drawing.Size(42, 42);
            this.bnChangeMoney.TabIndex = 28;
            this.bnChangeMoney.UseVisualStyleBackColor = true;
            this.bnChangeMoney.Visible = false;
            // 
            // bnClose
            // 
            this.bnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnClose.Image = ((System.Drawing.Image)(resources.GetObject("bnClose.Image")));
            this.bnClose.Location = new System.Drawing.Point(894, 5);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(42, 42);
            this.bnClose.TabIndex = 0;
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // timeCounter
            // 
            this.timeCounter.Interval = 1000;
            this.timeCounter.Tick += new System.EventHandler(this.timeCounter_Tick);
            // 
            // fmMainInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 497);
            this.ControlBox = false;
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.gbHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmMainInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmMain_FormClosing);
            this.Load += new System.EventHandler(this.fmMain_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.gbHeader.ResumeLayout(false);
            this.paDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDBState)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        // Events ============================================================================
        // Events ============================================================================
        // Events ============================================================================

        private void fmMain_Load(object sender, System.EventArgs e)
        {
            // The designer sets Maximized; Load switches to a normal 1024 x 768 window.
            WindowState = FormWindowState.Normal;
            Width = 1024;
            Height = 768;
            
            app.GetLicenseMgr().LoadAll();

            // IsLicExists is set only when a demo or full registration is valid; otherwise the
            // test period is checked.
            if (!app.GetLicenseMgr().IsValid(ILicenseConst.LID.REG_DEMO) && !app.GetLicenseMgr().IsValid(ILicenseConst.LID.REG_FULL))
            {
                int days = 0;
                
                // A positive value means test days remain, and a warning appears only below 10, so
                // 3 days warns but 12 does not.
                if ((days = app.GetLicenseMgr().getOutOfTestDay()) > 0)
                {
                    if (days < 10) MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 32), days),
                                                    LanMgr.Text(LanMgr.Section.Title, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // With no test days left, the license dialog must return OK or the process
                    // exits with 112002.
                    fmAddLicense fmLic = new fmAddLicense(app);
                    if (fmLic.ShowDialog() != DialogResult.OK)
                    {
                        System.Environment.Exit(112002);
                        Close();
                        return;
                    }
                }
            }
            else app.IsLicExists = true;

            /*  Optionale Kommandoparameter -u "Benutzer" "Passwort",
                Aufruf: cashDESKInfo.exe -u Name Password
             */
            String[] arguments = Environment.GetCommandLineArgs();
            // Both stay empty unless the command line supplies them, and CheckAndLoginUser
            // receives them either way.
            String user = "";
            String pass = "";
            // arguments[0] is the executable path, so "cashDESKInfo.exe -u Name Password" yields
            // four entries, with the name at index 2 and the password at index 3.
            if (arguments.Length >= 4 && arguments[1].Equals("-u"))
            {
                user = arguments[2];
                pass = arguments[3];
            }

            // Filiale setzen: die erste Filiale, wie in brameTix
            if (app.GetObjectMgr().GetCompanyList().Count >= 1)
                filiale = (ICompany)app.GetObjectMgr().GetCompanyList()[0];

            // user einloggen
            CheckAndLoginUser(user, pass);

            //Timer starten
            timeCounter.Enabled = true;

            // Login has finished or the process has exited by now, so the body is selected only
            // for a logged-in user.
            SelectedControl = ControlID.MainControl;
        }

        private void fmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        public void SetText()
        {
            // Replaces the designer caption of the settings toggle with localized toolbar text.
            bnSettings.Text = LanMgr.Text(LanMgr.Section.ToolBar, 43);
        }

        private void miCashStation_Click(object sender, System.EventArgs e)
        {
            SelectedControl = ControlID.MainControl;
        }

        private void miSettings_Click(object sender, System.EventArgs e)
        {
            SelectedControl = ControlID.SettingsControl;
        }

        private void bnClose_Click(object sender, System.EventArgs e)
        {
            // OK exits with code 0; Abort logs out and shows the login again; any other result
            // only refocuses the form.
            fmLogoutDlg dlg = new fmLogoutDlg();

            DialogResult result = dlg.ShowDialog();
            // The result is already saved, so the dialog can be disposed before it is examined.
            dlg.Dispose();
            if(result == DialogResult.OK)
            {
                System.Environment.Exit(0);
                Close();
            }
            else if ( result == DialogResult.Abort)
            {
                Focus();
                try
                {
                    // A logout failure is logged and shown, but the re-login below still runs.
                    app.GetRegistrationMgr().UserLogout(app.GUID);
                    app.User = null;

                    header.Description = "-";
                    SelectedControl = ControlID.NoneControl;
                    Update();
                }
                catch (Exception err)
                {
                    LogMgr.Error("Fehler beim Abmelden aufgetreten: " +  err.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110002, err.Message),
                                                             LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK);
                }
                // Empty credentials are passed, so the -u arguments apply only to the first login.
                CheckAndLoginUser("", "");

                SelectedControl = ControlID.MainControl;
            }
            else Focus();
        }

        /// <summary>
        /// Ends the process with 111000 when LoginUser fails, and with 111005 when a non-root user
        /// has no employee or the employee is not active for filiale. On success the header shows
        /// the employee's name, or the user name when there is no employee.
        /// </summary>
        private void CheckAndLoginUser(String u, String p)
        {
            IProgramUser user = null;
            bool ret = app.LoginUser(true, user, true, u, p, null, 0, null);
            if (!ret)
            {
                System.Environment.Exit(111000);
                Close();
                return;
            }

            // Root users skip the employee and branch check, which is why Employee can still be
            // null below.
            if (!app.IsRoot && (app.Employee == null || !app.Employee.IsFilialeActive(filiale.Dbid)))
            {
                LogMgr.Error("Kein Berechtigter Benutzer.");
                MessageBox.Show(LanMgr.ErrorText(111005), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                System.Environment.Exit(111005);
                Close();
                return;
            }

            if(app.Employee == null) 
            {
                header.Description = app.User.UserName;
            }
            else
            {
                header.Description = app.Employee.GetPerson().NameBeginLast;
            }
            // The date is refreshed at login instead of waiting for the first tick.
            laDate.Text = DateTime.Now.ToShortDateString();
            LogMgr.Info(String.Format("Anmeldung für '{0}' erfolgreich.", app.User.UserName));
        }

        private void miHelp_Click(object sender, System.EventArgs e)
        {
            formHelpRequested(null, null);
        }

        private void formHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Every help request opens the same fixed topic of cashdesk.chm; miHelp_Click passes
            // nulls because neither argument is read.
            System.Windows.Forms.Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "820");
        }

        private void timeCounter_Tick(object sender, EventArgs e)
        {
            // Each tick rewrites both labels, so the date also rolls over at midnight.
            laDate.Text = DateTime.Now.ToShortDateString();
            laTime.Text = DateTime.Now.ToLongTimeString();
            laDate.Invalidate();
        }
    }
}
