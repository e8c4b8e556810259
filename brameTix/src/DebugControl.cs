/*
 * Gathers debug entry points on one scrollable page: a flow panel of header tiles and image
 * buttons, whose clicks open a modal editor or test dialog, flash the wait or start screen for a
 * fixed time, or open the sample database installer with a chosen dataset. InitializeComponent
 * must run first, because the constructor then writes the tile texts into the controls it creates.
 * Every handler is synchronous and returns only after its dialog closes or its sleep ends.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using brameTix.ctrlDebug;
using cashDESKi;
using cashDESKi.forms;
using cashDESKi.test;

#endregion

namespace brameTix
{
    /// <summary>
    /// A UserControl whose whole control tree is built by InitializeComponent: a one-pixel strip, a
    /// caption panel and the scrollable flow panel, with the handlers below attached to the tile
    /// and button click events.
    /// </summary>
    public class DebugControl : UserControl
    {
        #region Variable Declaration

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the Dispose
        /// override skips it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// One-pixel bordered strip docked at the very top, above the caption panel.
        /// </summary>
        private Panel paTrennlinieOben;
        /// <summary>
        /// Docked to the top under the separator strip. InitializeComponent adds paMain, then
        /// paCaption, then the strip, and docking starts from the last control added. So the strip
        /// takes y 0, this 40-pixel panel takes y 1 to 40, and paMain fills the rest from y 41.
        /// </summary>
        private Panel paCaption;
        /// <summary>
        /// Fills paCaption and shows its placeholder text in 10-point bold. A padding of 10 pixels
        /// moves that text in from the left and top edges.
        /// </summary>
        private Label laCaption;
        /// <summary>
        /// Flow panel that places the tiles and buttons left to right in the order
        /// InitializeComponent adds them, wrapping and scrolling as needed, so the layout
        /// recalculates their design-time Location values.
        /// </summary>
        private FlowLayoutPanel paMain;
        /// <summary>
        /// Image buttons of 147 by 56 pixels in the same bold font, with their text aligned under
        /// the image. InitializeComponent adds them to paMain after the first five tiles and before
        /// headerGriechisch.
        /// </summary>
        private Button bnFiliale;
        private Button bnCashStation;
        private Button bnEmployee;
        private Button bnUserGroups;
        private Button bnTax;
        private Button bnPawn;
        private Button bnProductGroup;
        private Button bnSettings;
        /// <summary>
        /// Header tiles raise separate click events for their caption and their two description
        /// lines, and each tile wires only the events it handles.
        /// </summary>
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH alarm;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH productDisplay;
        /// <summary>
        /// At 66 pixels this tile is taller than the 60-pixel tiles, and it is one of the two tiles
        /// here that wire all three click events.
        /// </summary>
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH waitScreen;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH startScreen;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH message;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH headerGriechisch;
        #endregion Variable Declaration

        /// <summary>
        /// Casts the shared application object, throwing InvalidCastException if the running
        /// application is not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            // Reads the static application object on every access, so the cast checks whatever
            // object is current when the property is called.
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// InitializeComponent loads the tile and button images from this control's resources. The
        /// texts can only be written after it returns, because the tiles do not exist before then.
        /// </summary>
        public DebugControl()
        {
            InitializeComponent();
            // Texts are set here after InitializeComponent has created the tiles, and an empty
            // second description leaves that line of the tile without text.
            alarm.HeaderCaption.Text = "Alarme anzeigen";
            // Clicking this line opens AlarmCreate, while clicking the caption opens the alarm
            // log.
            alarm.HeaderDescription1.Text = "neu generieren";
            alarm.HeaderDescription2.Text = "";

            // Built like the alarm tile: the caption opens MsgLogDlg, the first line opens
            // MsgCreate, and no handler is attached to the second line.
            message.HeaderCaption.Text = "Meldungen anzeigen";
            message.HeaderDescription1.Text = "neu generieren";
            message.HeaderDescription2.Text = "";

            // These three texts match the three waitScreen handlers, which block for 5000 ms,
            // block for 10000 ms, and run the percent loop.
            waitScreen.HeaderCaption.Text = "WaitScreen 5s.";
            waitScreen.HeaderDescription1.Text = "10s. anzeigen";
            waitScreen.HeaderDescription2.Text = "mit Prozentanzeige";

            // Only the caption and the first description of this tile have click handlers.
            startScreen.HeaderCaption.Text = "StartScreen 5s.";
            startScreen.HeaderDescription1.Text = "10s. anzeigen";
            startScreen.HeaderDescription2.Text = "";

            // The caption and the two descriptions reach three sample datasets, Shisha,
            // Gastro and Barber, through the handlers that InitializeComponent attaches to
            // this tile.
            headerGriechisch.HeaderCaption.Text = "Vorinstallation la Shisha";
            headerGriechisch.HeaderDescription1.Text = "Olympia";
            headerGriechisch.HeaderDescription2.Text = "Friseur";
        }

        #region Small Buttons

        /// <summary>
        /// A new dialog object is built on every click, and this control keeps no reference to it
        /// once ShowDialog returns.
        /// </summary>
        private void bnFiliale_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the handler returns only once the editor is closed, and the
            // dialog result is ignored.
            FilialeDlg dlg = new FilialeDlg(null);
            dlg.ShowDialog();
        }

        private void bnCashStation_Click(object sender, EventArgs e)
        {
            // KassenDlg takes two constructor arguments, and both are passed as null here.
            KassenDlg dlg = new KassenDlg(null, null);
            dlg.ShowDialog();
        }

        private void bnEmployee_Click(object sender, EventArgs e)
        {
            EmployeeDlg dlg = new EmployeeDlg(null);
            dlg.ShowDialog();
        }

        private void bnUserGroups_Click(object sender, EventArgs e)
        {
            UserAccount dlg = new UserAccount(null);
            dlg.ShowDialog();
        }

        private void bnTax_Click(object sender, EventArgs e)
        {
            TaxDlg dlg = new TaxDlg(null);
            dlg.ShowDialog();
        }

        private void bnPawn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the same ProductGroupDlg, with two null arguments, as bnProductGroup_Click.
        /// </summary>
        private void bnProduct_Click(object sender, EventArgs e)
        {
            ProductGroupDlg dlg = new ProductGroupDlg(null, null);
            dlg.ShowDialog();
        }

        private void bnSettings_Click(object sender, EventArgs e)
        {
        }

        #endregion Small Buttons

        #region Big Buttons

        /// <summary>
        /// InitializeComponent attaches the handlers in this region to the Click events of the
        /// image buttons.
        /// </summary>
        private void bnFiliale_Click_1(object sender, EventArgs e)
        {
            FilialeDlg dlg = new FilialeDlg(null);
            dlg.ShowDialog();
        }

        private void bnCashStation_Click_1(object sender, EventArgs e)
        {
            // This is the handler InitializeComponent attaches to bnCashStation.Click.
            KassenDlg dlg = new KassenDlg(null, null);
            dlg.ShowDialog();
        }

        private void bnEmployee_Click_1(object sender, EventArgs e)
        {
            EmployeeDlg dlg = new EmployeeDlg(null);
            dlg.ShowDialog();
        }

        private void bnUserGroups_Click_1(object sender, EventArgs e)
        {
            UserAccount dlg = new UserAccount(null);
            dlg.ShowDialog();
        }

        private void bnTax_Click_1(object sender, EventArgs e)
        {
            TaxDlg dlg = new TaxDlg(null);
            dlg.ShowDialog();
        }
        private void bnPawn_Click_1(object sender, EventArgs e)
        {
            // PawnDlg takes two arguments, and both are passed as null.
            PawnDlg dlg = new PawnDlg(null, null);
            dlg.ShowDialog();
        }

        /// <summary>
        /// This method has no _1 suffix, yet it is the handler InitializeComponent attaches to
        /// bnProductGroup.Click.
        /// </summary>
        private void bnProductGroup_Click(object sender, EventArgs e)
        {
            ProductGroupDlg dlg = new ProductGroupDlg(null, null);
            dlg.ShowDialog();
        }
        

        #endregion


        /// <summary>
        /// The log dialogs take no constructor arguments, unlike the editors in the button regions.
        /// </summary>
        private void alarm_HeaderCaptionClick(object sender, EventArgs e)
        {
            AlarmLogDlg dlg = new AlarmLogDlg();
            dlg.ShowDialog();
        }

        private void alarm_HeaderDescription1Click(object sender, EventArgs e)
        {
            AlarmCreate dlg = new AlarmCreate();
            dlg.ShowDialog();
        }

        /// <summary>
        /// The caption line of the message tile opens the message log.
        /// </summary>
        private void message_HeaderCaptionClick(object sender, EventArgs e)
        {
            MsgLogDlg dlg = new MsgLogDlg();
            dlg.ShowDialog();
        }

        /// <summary>
        /// The first description line of the message tile opens the dialog for creating a message.
        /// </summary>
        private void message_HeaderDescription1Click(object sender, EventArgs e)
        {
            MsgCreate dlg = new MsgCreate();
            dlg.ShowDialog();
        }

        private void waitScreen_HeaderCaptionClick(object sender, EventArgs e)
        {
            // Sleeping blocks the calling thread for at least 5000 ms, so the screen stays up as
            // long as the caption says before CloseScreen removes it.
            WaitScreenDlg.ShowScreen(false, "Daten werden geladen.", "Bitte warten...");
            Thread.Sleep(5000);
            // ShowScreen and CloseScreen are static members of WaitScreenDlg, so the screen's
            // instance is tracked by that class and never handed to this control.
            WaitScreenDlg.CloseScreen();
        }

        private void waitScreen_HeaderDescription1Click(object sender, EventArgs e)
        {
            WaitScreenDlg.ShowScreen(false, "Daten werden geladen.", "Bitte warten...");
            // Same sequence as the caption handler, held for 10000 ms to match the first
            // description line.
            Thread.Sleep(10000);
            WaitScreenDlg.CloseScreen();
        }

        private void waitScreen_HeaderDescription2Click(object sender, EventArgs e)
        {
            // Passing true goes with the percent loop below. One hundred steps of 50 ms take about
            // 5 s, and a further 500 ms pause keeps 100 percent visible before the screen closes.
            WaitScreenDlg.ShowScreen(true, "Daten werden geladen.", "Bitte warten...");
            for (int percent = 1; percent <= 100; percent++)
            {
                // Counts from 1 to 100 inclusive, so the last value shown is 100.
                WaitScreenDlg.Percent = percent;
                // Each step sets the value and then waits. After the 50th step, 50 is shown and
                // about 2500 ms have passed; after the 100th, about 5000 ms.
                Thread.Sleep(50);
            }
            Thread.Sleep(500);
            WaitScreenDlg.CloseScreen();
        }

        private void startScreen_HeaderCaptionClick(object sender, EventArgs e)
        {
            // Unlike WaitScreenDlg.ShowScreen, this call takes a single text after the flag.
            StartScreenDlg.ShowScreen(false, "Programmstart. Bitte warten...");
            Thread.Sleep(5000);
            StartScreenDlg.CloseScreen();
        }

        private void startScreen_HeaderDescription1Click(object sender, EventArgs e)
        {
            // Same as the caption handler, but passes true as the first argument and blocks for
            // 10000 ms.
            StartScreenDlg.ShowScreen(true, "Programmstart. Bitte warten...");
            Thread.Sleep(10000);
            StartScreenDlg.CloseScreen();
        }

        private void productDisplay_HeaderCaptionClick(object sender, EventArgs e)
        {
            // The product editor is built with two null arguments, the same pattern as the product
            // group editor.
            ProductDlg dlg = new ProductDlg(null, null);
            dlg.ShowDialog();
        }

        private void productDisplay_HeaderDescription1Click(object sender, EventArgs e)
        {
            // The caption line of this tile opens the product editor, while this description line
            // opens a separate display test dialog.
            ProductDisplayTest dlg = new ProductDisplayTest();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Despite its name, InitializeComponent wires this handler to the tile's
        /// HeaderDescription1Click, the line labelled "Olympia", so it installs the Gastro
        /// sample.
        /// </summary>
        private void headerGriechisch_HeaderCaptionClick(object sender, EventArgs e)
        {
            // The three dataset handlers differ only in the TestDBName value. Each passes true as
            // the second argument and waits modally until the installer closes.
            fmTestDB db = new fmTestDB(fmTestDB.TestDBName.Gastro, true);
            db.ShowDialog();
        }

        private void headerGriechisch_HeaderDescription2Click(object sender, EventArgs e)
        {
            // Wired to HeaderDescription2Click, the line labelled "Friseur".
            fmTestDB db = new fmTestDB(fmTestDB.TestDBName.Barber, true);
            db.ShowDialog();
        }
        #region Component Designer generated code

        /// <summary>
        /// This _1 variant is the handler the tile's HeaderCaptionClick runs, so clicking the
        /// caption installs the Shisha sample.
        /// </summary>
        private void headerGriechisch_HeaderCaptionClick_1(object sender, EventArgs e)
        {
            // The caption line is the only entry point for the Shisha dataset.
            fmTestDB db = new fmTestDB(fmTestDB.TestDBName.Shisha, true);
            db.ShowDialog();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit Dispose call (disposing true), never on the
            // finalizer path, and only if the container was created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // This runs on both the dispose and the finalizer path, so the UserControl base class
            // can release its own resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugControl));
            this.paTrennlinieOben = new System.Windows.Forms.Panel();
            this.paCaption = new System.Windows.Forms.Panel();
            this.laCaption = new System.Windows.Forms.Label();
            this.paMain = new System.Windows.Forms.FlowLayoutPanel();
            this.alarm = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.message = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.waitScreen = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.startScreen = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.productDisplay = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.bnFiliale = new System.Windows.Forms.Button();
            this.bnCashStation = new System.Windows.Forms.Button();
            this.bnEmployee = new System.Windows.Forms.Button();
            this.bnUserGroups = new System.Windows.Forms.Button();
            this.bnTax = new System.Windows.Forms.Button();
            this.bnPawn = new System.Windows.Forms.Button();
            this.bnProductGroup = new System.Windows.Forms.Button();
            this.bnSettings = new System.Windows.Forms.Button();
            this.headerGriechisch = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.paCaption.SuspendLayout();
            this.paMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // paTrennlinieOben
            // 
            this.paTrennlinieOben.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paTrennlinieOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.paTrennlinieOben.Location = new System.Drawing.Point(0, 0);
            this.paTrennlinieOben.Name = "paTrennlinieOben";
            this.paTrennlinieOben.Size = new System.Drawing.Size(850, 1);
            this.paTrennlinieOben.TabIndex = 4;
            // 
            // paCaption
            // 
            this.paCaption.Controls.Add(this.laCaption);
            this.paCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paCaption.Location = new System.Drawing.Point(0, 1);
            this.paCaption.Name = "paCaption";
            this.paCaption.Size = new System.Drawing.Size(850, 40);
            this.paCaption.TabIndex = 5;
            // 
            // laCaption
            // 
            this.laCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laCaption.Location = new System.Drawing.Point(0, 0);
            this.laCaption.Name = "laCaption";
            this.laCaption.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.laCaption.Size = new System.Drawing.Size(850, 40);
            this.laCaption.TabIndex = 7;
            this.laCaption.Text = "#Debug#";
            // 
            // paMain
            // 
            this.paMain.AutoScroll = true;
            this.paMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paMain.Controls.Add(this.alarm);
            this.paMain.Controls.Add(this.message);
            this.paMain.Controls.Add(this.waitScreen);
            this.paMain.Controls.Add(this.startScreen);
            this.paMain.Controls.Add(this.productDisplay);
            this.paMain.Controls.Add(this.bnFiliale);
            this.paMain.Controls.Add(this.bnCashStation);
            this.paMain.Controls.Add(this.bnEmployee);
            this.paMain.Controls.Add(this.bnUserGroups);
            this.paMain.Controls.Add(this.bnTax);
            this.paMain.Controls.Add(this.bnPawn);
            this.paMain.Controls.Add(this.bnProductGroup);
            this.paMain.Controls.Add(this.bnSettings);
            this.paMain.Controls.Add(this.headerGriechisch);
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(0, 41);
            this.paMain.Name = "paMain";
            this.paMain.Size = new System.Drawing.Size(850, 479);
            this.paMain.TabIndex = 7;
            // 
            // alarm
            // 
            this.alarm.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.alarm.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.alarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.alarm.HeaderImage = ((System.Drawing.Image)(resources.GetObject("alarm.HeaderImage")));
            this.alarm.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.alarm.HeaderImageWidth = 71;
            this.alarm.Location = new System.Drawing.Point(3, 3);
            this.alarm.Name = "alarm";
            this.alarm.Size = new System.Drawing.Size(200, 60);
            this.alarm.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.alarm.TabIndex = 11;
            this.alarm.HeaderCaptionClick += new System.EventHandler(this.alarm_HeaderCaptionClick);
            this.alarm.HeaderDescription1Click += new System.EventHandler(this.alarm_HeaderDescription1Click);
            // 
            // message
            // 
            this.message.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.message.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.message.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.message.HeaderImage = ((System.Drawing.Image)(resources.GetObject("message.HeaderImage")));
            this.message.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.message.HeaderImageWidth = 71;
            this.message.Location = new System.Drawing.Point(209, 3);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(200, 60);
            this.message.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.message.TabIndex = 14;
            this.message.HeaderCaptionClick += new System.EventHandler(this.message_HeaderCaptionClick);
            this.message.HeaderDescription1Click += new System.EventHandler(this.message_HeaderDescription1Click);
            // 
            // waitScreen
            // 
            this.waitScreen.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.waitScreen.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.waitScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.waitScreen.HeaderImage = ((System.Drawing.Image)(resources.GetObject("waitScreen.HeaderImage")));
            this.waitScreen.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.waitScreen.HeaderImageWidth = 71;
            this.waitScreen.Location = new System.Drawing.Point(415, 3);
            this.waitScreen.Name = "waitScreen";
            this.waitScreen.Size = new System.Drawing.Size(200, 66);
            this.waitScreen.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.waitScreen.TabIndex = 12;
            this.waitScreen.HeaderCaptionClick += new System.EventHandler(this.waitScreen_HeaderCaptionClick);
            this.waitScreen.HeaderDescription1Click += new System.EventHandler(this.waitScreen_HeaderDescription1Click);
            this.waitScreen.HeaderDescription2Click += new System.EventHandler(this.waitScreen_HeaderDescription2Click);
            // 
            // startScreen
            // 
            this.startScreen.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.startScreen.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.startScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.startScreen.HeaderImage = ((System.Drawing.Image)(resources.GetObject("startScreen.HeaderImage")));
            this.startScreen.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.startScreen.HeaderImageWidth = 71;
            this.startScreen.Location = new System.Drawing.Point(621, 3);
            this.startScreen.Name = "startScreen";
            this.startScreen.Size = new System.Drawing.Size(200, 66);
            this.startScreen.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.startScreen.TabIndex = 13;
            this.startScreen.HeaderCaptionClick += new System.EventHandler(this.startScreen_HeaderCaptionClick);
            this.startScreen.HeaderDescription1Click += new System.EventHandler(this.startScreen_HeaderDescription1Click);
            // 
            // productDisplay
            // 
            this.productDisplay.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.productDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.HeaderImage = ((System.Drawing.Image)(resources.GetObject("productDisplay.HeaderImage")));
            this.productDisplay.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.productDisplay.HeaderImageWidth = 71;
            this.productDisplay.Location = new System.Drawing.Point(3, 75);
            this.productDisplay.Name = "productDisplay";
            this.productDisplay.Size = new System.Drawing.Size(200, 60);
            this.productDisplay.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.productDisplay.TabIndex = 12;
            this.productDisplay.HeaderCaptionClick += new System.EventHandler(this.productDisplay_HeaderCaptionClick);
            this.productDisplay.HeaderDescription1Click += new System.EventHandler(this.productDisplay_HeaderDescription1Click);
            // 
            // bnFiliale
            // 
            this.bnFiliale.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnFiliale.Image = ((System.Drawing.Image)(resources.GetObject("bnFiliale.Image")));
            this.bnFiliale.Location = new System.Drawing.Point(209, 75);
            this.bnFiliale.Name = "bnFiliale";
            this.bnFiliale.Size = new System.Drawing.Size(147, 56);
            this.bnFiliale.TabIndex = 0;
            this.bnFiliale.Text = "#Filiale#";
            this.bnFiliale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnFiliale.UseVisualStyleBackColor = true;
            this.bnFiliale.Click += new System.EventHandler(this.bnFiliale_Click_1);
            // 
            // bnCashStation
            // 
            this.bnCashStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnCashStation.Image = ((System.Drawing.Image)(resources.GetObject("bnCashStation.Image")));
            this.bnCashStation.Location = new System.Drawing.Point(362, 75);
            this.bnCashStation.Name = "bnCashStation";
            this.bnCashStation.Size = new System.Drawing.Size(147, 56);
            this.bnCashStation.TabIndex = 1;
            this.bnCashStation.Text = "#Kasse#";
            this.bnCashStation.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnCashStation.UseVisualStyleBackColor = true;
            this.bnCashStation.Click += new System.EventHandler(this.bnCashStation_Click_1);
            // 
            // bnEmployee
            // 
            this.bnEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnEmployee.Image = ((System.Drawing.Image)(resources.GetObject("bnEmployee.Image")));
            this.bnEmployee.Location = new System.Drawing.Point(515, 75);
            this.bnEmployee.Name = "bnEmployee";
            this.bnEmployee.Size = new System.Drawing.Size(147, 56);
            this.bnEmployee.TabIndex = 2;
            this.bnEmployee.Text = "#Mitarbeiter#";
            this.bnEmployee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnEmployee.UseVisualStyleBackColor = true;
            this.bnEmployee.Click += new System.EventHandler(this.bnEmployee_Click_1);
            // 
            // bnUserGroups
            // 
            this.bnUserGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnUserGroups.Image = ((System.Drawing.Image)(resources.GetObject("bnUserGroups.Image")));
            this.bnUserGroups.Location = new System.Drawing.Point(668, 75);
            this.bnUserGroups.Name = "bnUserGroups";
            this.bnUserGroups.Size = new System.Drawing.Size(147, 56);
            this.bnUserGroups.TabIndex = 3;
            this.bnUserGroups.Text = "#Benutzergruppen#";
            this.bnUserGroups.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnUserGroups.UseVisualStyleBackColor = true;
            this.bnUserGroups.Click += new System.EventHandler(this.bnUserGroups_Click_1);
            // 
            // bnTax
            // 
            this.bnTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTax.Image = ((System.Drawing.Image)(resources.GetObject("bnTax.Image")));
            this.bnTax.Location = new System.Drawing.Point(3, 141);
            this.bnTax.Name = "bnTax";
            this.bnTax.Size = new System.Drawing.Size(147, 56);
            this.bnTax.TabIndex = 4;
            this.bnTax.Text = "#Steuersätze#";
            this.bnTax.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnTax.UseVisualStyleBackColor = true;
            this.bnTax.Click += new System.EventHandler(this.bnTax_Click_1);
            // 
            // bnPawn
            // 
            this.bnPawn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPawn.Image = ((System.Drawing.Image)(resources.GetObject("bnPawn.Image")));
            this.bnPawn.Location = new System.Drawing.Point(156, 141);
            this.bnPawn.Name = "bnPawn";
            this.bnPawn.Size = new System.Drawing.Size(147, 56);
            this.bnPawn.TabIndex = 5;
            this.bnPawn.Text = "#Pfand#";
            this.bnPawn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnPawn.UseVisualStyleBackColor = true;
            this.bnPawn.Click += new System.EventHandler(this.bnPawn_Click_1);
            // 
            // bnProductGroup
            // 
            this.bnProductGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnProductGroup.Image = ((System.Drawing.Image)(resources.GetObject("bnProductGroup.Image")));
            this.bnProductGroup.Location = new System.Drawing.Point(309, 141);
            this.bnProductGroup.Name = "bnProductGroup";
            this.bnProductGroup.Size = new System.Drawing.Size(147, 56);
            this.bnProductGroup.TabIndex = 6;
            this.bnProductGroup.Text = "#Artikelgruppen#";
            this.bnProductGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnProductGroup.UseVisualStyleBackColor = true;
            this.bnProductGroup.Click += new System.EventHandler(this.bnProductGroup_Click);
            // 
            // bnSettings
            // 
            this.bnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSettings.Image = ((System.Drawing.Image)(resources.GetObject("bnSettings.Image")));
            this.bnSettings.Location = new System.Drawing.Point(462, 141);
            this.bnSettings.Name = "bnSettings";
            this.bnSettings.Size = new System.Drawing.Size(147, 56);
            this.bnSettings.TabIndex = 8;
            this.bnSettings.Text = "#Einstellungen#";
            this.bnSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bnSettings.UseVisualStyleBackColor = true;
            // 
            // headerGriechisch
            // 
            this.headerGriechisch.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerGriechisch.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.headerGriechisch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerGriechisch.HeaderImage = ((System.Drawing.Image)(resources.GetObject("headerGriechisch.HeaderImage")));
            this.headerGriechisch.HeaderImagePadding = new System.Windows.Forms.Padding(0);
            this.headerGriechisch.HeaderImageWidth = 71;
            this.headerGriechisch.Location = new System.Drawing.Point(615, 141);
            this.headerGriechisch.Name = "headerGriechisch";
            this.headerGriechisch.Size = new System.Drawing.Size(200, 60);
            this.headerGriechisch.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.headerGriechisch.TabIndex = 15;
            this.headerGriechisch.HeaderCaptionClick += new System.EventHandler(this.headerGriechisch_HeaderCaptionClick_1);
            this.headerGriechisch.HeaderDescription1Click += new System.EventHandler(this.headerGriechisch_HeaderCaptionClick);
            this.headerGriechisch.HeaderDescription2Click += new System.EventHandler(this.headerGriechisch_HeaderDescription2Click);
            // 
            // DebugControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.paCaption);
            this.Controls.Add(this.paTrennlinieOben);
            this.Name = "DebugControl";
            this.Size = new System.Drawing.Size(850, 520);
            this.paCaption.ResumeLayout(false);
            this.paMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
