/*
 * Edits the SMTP mail settings (server, port, user, password, sender, recipients, additional text
 * and two send flags) that live in the application's settings list. LoadData copies stored values
 * into the controls and replaces any stored password with an eight-asterisk mask. SetEntry writes
 * the controls back, encrypting the password only when the field no longer holds that mask, and
 * SaveChangedData then commits the list. The encryptPwd field connects loading, saving and the
 * test button, which decrypts it whenever the mask is still shown. Text-change handlers enable the
 * test button and the send checkboxes only while every required field is filled.
 */
using System;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;

namespace brameTix.ctrlSettings
{
  /// <summary>
  /// Overrides the base dialog's SetText, LoadData, SetEntry, SaveChangedData and ResetChangedData
  /// hooks and sets its DataChanged flag to track unsaved edits.
  /// </summary>
  public class S_Email : cashDESKi.QUAVEFEN.QUAVEFENDialog
  {
    #region Variablen
    /// <summary>Anwendung</summary>
    public BrameTixApplication App { get { return app; } }

    /// <summary>Anwendung</summary>
    private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

    /// <summary>Verschlüsseltes Passwort</summary>
    string encryptPwd = "";
    #endregion

    #region Konstruktor
    /// <summary>
    /// Konstruktor
    /// </summary>
    public S_Email()
    {
      // SetText must run after InitializeComponent because it overwrites the '#...#' placeholder
      // texts of the controls that method creates.
      InitializeComponent();
      SetText();
    }

    private void S_Global_Load(object sender, EventArgs e)
    {
      // Loading is done here rather than in the constructor, so the settings are read each time
      // the form loads.
      LoadData();
    }

    private void formHelpRequested(object sender, HelpEventArgs hlpevent)
    {
      // Opens a fixed topic of the help file when the user asks for help on this dialog.
      Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "811");
    }
    #endregion

    #region SetIText
    /// <summary>
    /// Text in aktueller Sprache setzen
    /// </summary>
    public override void SetText()
    {
      // Each text is looked up by section and number in LanMgr; the trailing German comments name
      // the expected wording.
      Text = LanMgr.Text(LanMgr.Section.Title, 25); // Einstellungen

      header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 15); // Einstellungen
      header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 15); // Mail

      labServer.Text = LanMgr.Text(LanMgr.Section.Label, 247); // SMTP Server
      labPort.Text = LanMgr.Text(LanMgr.Section.Label, 248); // Port
      labPortDef.Text = LanMgr.Text(LanMgr.Section.Label, 249); // Standard: 25
      labUser.Text = LanMgr.Text(LanMgr.Section.Label, 2); // Benutzername
      labPwd.Text = LanMgr.Text(LanMgr.Section.Label, 3); // Passwort
      bnTestMail.Text = LanMgr.Text(LanMgr.Section.Label, 250); // Test Email

      chbSendAlarm.Text = LanMgr.Text(LanMgr.Section.Info, 137); // Alarme senden
      chbSendMessage.Text = LanMgr.Text(LanMgr.Section.Info, 138); // Alle Meldungen senden

      labFrom.Text = LanMgr.Text(LanMgr.Section.Label, 251); // Absender
      labTo.Text = LanMgr.Text(LanMgr.Section.Label, 252); // Empfänger
      labToInfo.Text = LanMgr.Text(LanMgr.Section.Info, 139); // (mit Semikolon ';' trennen)
      labAddText.Text = LanMgr.Text(LanMgr.Section.Label, 253); // Zusatztext
    }
    #endregion

    #region LoadData
    /// <summary>
    /// Daten aktualisieren
    /// </summary>
    public override void LoadData()
    {
      try
      {
        // Assigning Text to the bound text boxes fires txtServer_TextChanged with non-null
        // EventArgs, which sets DataChanged; restoring the saved flag at the end keeps a plain
        // load from marking the form as edited.
        bool dc = DataChanged;

        ISettingsList sl = App.GetObjectMgr().GetSettingsList();

        txtServer.Text = sl.GetValue("mail.server", "");
        // 25 is passed as the fallback port when the setting has no value.
        int port = sl.GetIntValue("mail.port", 25);
        txtPort.Text = port.ToString();

        txtUser.Text = sl.GetValue("mail.username", "");

        // Verschlüsseltes Passwort aus Datenbank einlesen
        encryptPwd = sl.GetValue("mail.password", ""); 

        // The real password is never put into the control; a non-empty stored value appears as
        // "********", a marker that SetEntry and bnTestMail_Click both read as "unchanged", while
        // an empty value stays empty so the enable check sees no password.
        txtPwd.Text = (encryptPwd == string.Empty ? "" : "********"); // Anzeige: '********'

        chbSendAlarm.Checked = sl.GetBoolValue("mail.send.alarm", false);
        chbSendMessage.Checked = sl.GetBoolValue("mail.send.msg", false);

        txtFrom.Text = sl.GetValue("mail.from", "");
        txtTo.Text = sl.GetValue("mail.to", "");
        txtAddText.Text = sl.GetValue("mail.addtext", "");

        // Calling the handlers with null arguments recomputes the enabled state of the button and
        // checkboxes without setting DataChanged, because both handlers skip that step when e is
        // null.
        txtServer_TextChanged(null, null);
        chb_CheckedChanged(null, null);

        DataChanged = dc;
      }
      catch (CashDeskException cex)
      {
        // CashDeskException messages are shown as they are, while any other exception is wrapped
        // into error text 110002; both are logged first.
        LogMgr.Error(cex.Message);
        MessageBox.Show(cex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
    }
    #endregion

    #region SetEntry
    /// <summary>
    /// Daten in Datenbank schreiben
    /// </summary>
    /// <returns>true = ok; false = Fehler</returns>
    public override bool SetEntry()
    {
      try
      {
        // The port is converted before anything is written, so an empty or out-of-range port
        // throws here, lands in the general handler, and leaves every setting unwritten; for
        // example "" raises a FormatException and the method returns false.
        int port = Convert.ToInt32(txtPort.Text);

        ISettingsList sl = App.GetObjectMgr().GetSettingsList();
        // Each value is written under App.GUID; SaveChangedData follows a successful call with
        // Save(App.GUID), and ResetChangedData calls Reset(App.GUID) instead.
        sl.SetValue(App.GUID, "mail.server", txtServer.Text, true);
        sl.SetIntValue(App.GUID, "mail.port", port, true);
        sl.SetValue(App.GUID, "mail.username", txtUser.Text, true);

        // While the field still shows the mask, the stored encrypted value is kept as it is; any
        // other text, including an empty one, is encrypted with the application IV and replaces
        // it, so typing exactly eight asterisks as a real password counts as no change.
        if (!txtPwd.Text.Equals("********"))
        {
          sl.SetValue(App.GUID, "mail.password", GlobalUtils.GetEncryptedData(txtPwd.Text, cashDESKi.Application.IV), true);
        }

        sl.SetBoolValue(App.GUID, "mail.send.alarm", chbSendAlarm.Checked, true);
        sl.SetBoolValue(App.GUID, "mail.send.msg", chbSendMessage.Checked, true);
        
        sl.SetValue(App.GUID, "mail.from", txtFrom.Text, true);
        sl.SetValue(App.GUID, "mail.to", txtTo.Text, true);
        sl.SetValue(App.GUID, "mail.addtext", txtAddText.Text, true);

        return true;
      }
      catch (CashDeskException cex)
      {
        LogMgr.Error(cex.Message);
        MessageBox.Show(cex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      return false;
    }
    #endregion

    #region SaveChangedData
    /// <summary>
    /// geänderte Daten in Datenbank schreiben
    /// </summary>
    /// <returns>true = ok; false = Fehler</returns>
    public override bool SaveChangedData()
    {
      // SetEntry already reports its own errors, so a failure here just returns false without
      // saving.
      if (!SetEntry())
        return false;

      try
      {
        App.GetObjectMgr().GetSettingsList().Save(App.GUID);
        // Rereads the stored encrypted password so that encryptPwd matches what was just saved,
        // and a later masked test mail decrypts the current password.
        encryptPwd = App.GetObjectMgr().GetSettingsList().GetValue("mail.password", "");
        DataChanged = false;
        return true;
      }
      catch (CashDeskException cex)
      {
        LogMgr.Error(cex.Message);
        MessageBox.Show(cex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      return false;
    }
    #endregion

    #region ResetChangedData
    /// <summary>
    /// geänderte Daten zurücksetzen
    /// </summary>
    public override void ResetChangedData()
    {
      try
      {
        // Drops the pending changes in the settings list for this application GUID.
        App.GetObjectMgr().GetSettingsList().Reset(App.GUID);
      }
      catch (CashDeskException cex)
      {
        LogMgr.Error(cex.Message);
        MessageBox.Show(cex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      // DataChanged is cleared even when Reset threw, because this line sits outside the try
      // block.
      DataChanged = false;
    }
    #endregion


    #region Manuelle Ereignishandhabung

    /// <summary>
    /// Shared TextChanged handler for all seven text boxes. It enables the test button and both
    /// checkboxes only when server, port, user, password, sender and recipients are all non-empty;
    /// the additional text is not required, and a change to it only marks the form as edited.
    /// </summary>
    private void txtServer_TextChanged(object sender, EventArgs e)
    {
      bnTestMail.Enabled = 
        chbSendAlarm.Enabled = 
        chbSendMessage.Enabled = 
        ((txtServer.Text != string.Empty) && 
         (txtPort.Text != string.Empty) && 
         (txtUser.Text != string.Empty) && 
         (txtPwd.Text != string.Empty) && 
         (txtFrom.Text != string.Empty) && 
         (txtTo.Text != string.Empty));

      if (e != null)
      {
        DataChanged = true;
      }
    }
    
    private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
    {
      // A keystroke for which IsDigitContext returns false is marked handled, so the port box does
      // not receive it.
      e.Handled = !IsDigitContext(e.KeyChar);
    }

    /// <summary>
    /// Wired to the checkboxes' Click events; real clicks mark the form as edited, while the
    /// null-argument call from LoadData does nothing.
    /// </summary>
    private void chb_CheckedChanged(object sender, EventArgs e)
    {
      if (e != null)
      {
        DataChanged = true;
      }
    }

    /// <summary>
    /// Sends a test mail built from the values currently on screen, which need not be saved yet.
    /// </summary>
    private void bnTestMail_Click(object sender, EventArgs e)
    {
      try
      {
        using (System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage())
        {
          // When the sender field is empty, the user name is used as the sender address;
          // MailAddress throws on a malformed value.
          System.Net.Mail.MailAddress addFrom = new System.Net.Mail.MailAddress(txtFrom.Text == string.Empty? txtUser.Text: txtFrom.Text);
          msg.From = addFrom;
          string[] s = txtTo.Text.Split(';');
          foreach (string s1 in s)
          {
            if (s1.Trim() != string.Empty)
            {
              msg.To.Add(s1.Trim());
            }
          }
          msg.Subject = "cashDESK: Testmail";
          // The body holds the application version, the current date and time, and the additional
          // text.
          msg.Body = string.Format("Testmail.\ncashDESK v. {0}\n{1} {2}\n\n{3}",
            cashDESKi.Application.VERSION,
            DateTime.Now.ToLongDateString(),
            DateTime.Now.ToLongTimeString(),
            txtAddText.Text
            );

          string server = txtServer.Text;
          string port = txtPort.Text;
          string pwd = txtPwd.Text;
          // The mask means the user did not retype the password, so the stored encrypted value is
          // decrypted; otherwise the typed text is used as the password.
          if (txtPwd.Text.Equals("********"))
          {
            pwd = GlobalUtils.GetDecryptedData(encryptPwd, cashDESKi.Application.IV); // entschlüsselten Wert einlesen
          }

          // int.Parse throws on an empty or non-numeric port, and that exception is shown by the
          // general handler below.
          using (System.Net.Mail.SmtpClient c = new System.Net.Mail.SmtpClient(server, int.Parse(port)))
          {
            c.Credentials = new System.Net.NetworkCredential(txtUser.Text, pwd); 
            c.Send(msg);
          }
        }
        
        MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 140), // Email wurde versand.
          LanMgr.Text(LanMgr.Section.Title, 1), // Hinweis
          MessageBoxButtons.OK,
          MessageBoxIcon.Information);
      }
      catch (CashDeskException cex)
      {
        LogMgr.Error(cex.Message);
        MessageBox.Show(cex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        // SMTP, address and parsing errors end up here and are shown with their own message,
        // without the 110002 wrapper and without a LogMgr entry.
        MessageBox.Show(ex.Message,
          LanMgr.Text(LanMgr.Section.Title, 3),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
      }
    }
    #endregion

    #region Vom Designer generierter Code
    private System.ComponentModel.IContainer components;
    private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
    private System.Windows.Forms.Label labServer;
    private System.Windows.Forms.Label labPort;
    private System.Windows.Forms.PictureBox picGerman;
    private System.Windows.Forms.PictureBox picEnglish;
    private System.Windows.Forms.PictureBox picRussia;
    private System.Windows.Forms.TextBox txtServer;
    private System.Windows.Forms.TextBox txtPort;
    private System.Windows.Forms.Label labPortDef;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.TextBox txtUser;
    private System.Windows.Forms.Label labUser;
    private System.Windows.Forms.TextBox txtPwd;
    private System.Windows.Forms.Label labPwd;
    private System.Windows.Forms.Button bnTestMail;
    private System.Windows.Forms.CheckBox chbSendAlarm;
    private System.Windows.Forms.CheckBox chbSendMessage;
    private System.Windows.Forms.TextBox txtFrom;
    private System.Windows.Forms.Label labFrom;
    private System.Windows.Forms.TextBox txtTo;
    private System.Windows.Forms.Label labTo;
    private System.Windows.Forms.Label labToInfo;
    private System.Windows.Forms.Label labAddText;
    private System.Windows.Forms.TextBox txtAddText;
    private System.Windows.Forms.Panel panel4;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      // Disposes the designer's component container only on an explicit dispose, then lets the
      // base dialog release its own resources.
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    
    #region Vom Windows-Formular-Designer generierter Code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Email));
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.labServer = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.picGerman = new System.Windows.Forms.PictureBox();
            this.picEnglish = new System.Windows.Forms.PictureBox();
            this.picRussia = new System.Windows.Forms.PictureBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.labPortDef = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.labUser = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.labPwd = new System.Windows.Forms.Label();
            this.bnTestMail = new System.Windows.Forms.Button();
            this.chbSendAlarm = new System.Windows.Forms.CheckBox();
            this.chbSendMessage = new System.Windows.Forms.CheckBox();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.labFrom = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.labTo = new System.Windows.Forms.Label();
            this.labToInfo = new System.Windows.Forms.Label();
            this.labAddText = new System.Windows.Forms.Label();
            this.txtAddText = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRussia)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Email - Einstellungen#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = 25;
            this.header.Description = "";
            this.header.DescriptionSpace = 10;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 70;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(12, 12);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(610, 55);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 26;
            this.header.TabStop = false;
            // 
            // labServer
            // 
            this.labServer.Location = new System.Drawing.Point(18, 76);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(142, 17);
            this.labServer.TabIndex = 93;
            this.labServer.Text = "#SMTP Server#";
            this.labServer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labPort
            // 
            this.labPort.Location = new System.Drawing.Point(18, 102);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(142, 17);
            this.labPort.TabIndex = 96;
            this.labPort.Text = "#Port#";
            this.labPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picGerman
            // 
            this.picGerman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picGerman.Image = ((System.Drawing.Image)(resources.GetObject("picGerman.Image")));
            this.picGerman.Location = new System.Drawing.Point(232, 6);
            this.picGerman.Name = "picGerman";
            this.picGerman.Size = new System.Drawing.Size(19, 15);
            this.picGerman.TabIndex = 100;
            this.picGerman.TabStop = false;
            this.picGerman.Visible = false;
            // 
            // picEnglish
            // 
            this.picEnglish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picEnglish.Image = ((System.Drawing.Image)(resources.GetObject("picEnglish.Image")));
            this.picEnglish.Location = new System.Drawing.Point(257, 5);
            this.picEnglish.Name = "picEnglish";
            this.picEnglish.Size = new System.Drawing.Size(19, 15);
            this.picEnglish.TabIndex = 102;
            this.picEnglish.TabStop = false;
            this.picEnglish.Visible = false;
            // 
            // picRussia
            // 
            this.picRussia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRussia.Image = ((System.Drawing.Image)(resources.GetObject("picRussia.Image")));
            this.picRussia.Location = new System.Drawing.Point(282, 5);
            this.picRussia.Name = "picRussia";
            this.picRussia.Size = new System.Drawing.Size(19, 15);
            this.picRussia.TabIndex = 103;
            this.picRussia.TabStop = false;
            this.picRussia.Visible = false;
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(166, 73);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(154, 20);
            this.txtServer.TabIndex = 99;
            this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(166, 99);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(38, 20);
            this.txtPort.TabIndex = 100;
            this.txtPort.Text = "25";
            this.txtPort.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            // 
            // labPortDef
            // 
            this.labPortDef.Location = new System.Drawing.Point(207, 102);
            this.labPortDef.Name = "labPortDef";
            this.labPortDef.Size = new System.Drawing.Size(85, 17);
            this.labPortDef.TabIndex = 101;
            this.labPortDef.Text = "#Standard: 25#";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(166, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(456, 1);
            this.panel3.TabIndex = 102;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(468, 73);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(154, 20);
            this.txtUser.TabIndex = 104;
            this.txtUser.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // labUser
            // 
            this.labUser.Location = new System.Drawing.Point(347, 76);
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(115, 17);
            this.labUser.TabIndex = 103;
            this.labUser.Text = "#Benutzername#";
            this.labUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(468, 99);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(154, 20);
            this.txtPwd.TabIndex = 106;
            this.txtPwd.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // labPwd
            // 
            this.labPwd.Location = new System.Drawing.Point(347, 102);
            this.labPwd.Name = "labPwd";
            this.labPwd.Size = new System.Drawing.Size(115, 17);
            this.labPwd.TabIndex = 105;
            this.labPwd.Text = "#Passwort#";
            this.labPwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnTestMail
            // 
            this.bnTestMail.Enabled = false;
            this.bnTestMail.Location = new System.Drawing.Point(468, 241);
            this.bnTestMail.Name = "bnTestMail";
            this.bnTestMail.Size = new System.Drawing.Size(154, 23);
            this.bnTestMail.TabIndex = 107;
            this.bnTestMail.Text = "#Test Email#";
            this.bnTestMail.UseVisualStyleBackColor = true;
            this.bnTestMail.Click += new System.EventHandler(this.bnTestMail_Click);
            // 
            // chbSendAlarm
            // 
            this.chbSendAlarm.AutoSize = true;
            this.chbSendAlarm.Enabled = false;
            this.chbSendAlarm.Location = new System.Drawing.Point(166, 277);
            this.chbSendAlarm.Name = "chbSendAlarm";
            this.chbSendAlarm.Size = new System.Drawing.Size(110, 17);
            this.chbSendAlarm.TabIndex = 108;
            this.chbSendAlarm.Text = "#Alarme senden#";
            this.chbSendAlarm.UseVisualStyleBackColor = true;
            this.chbSendAlarm.Click += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbSendMessage
            // 
            this.chbSendMessage.AutoSize = true;
            this.chbSendMessage.Enabled = false;
            this.chbSendMessage.Location = new System.Drawing.Point(166, 300);
            this.chbSendMessage.Name = "chbSendMessage";
            this.chbSendMessage.Size = new System.Drawing.Size(151, 17);
            this.chbSendMessage.TabIndex = 109;
            this.chbSendMessage.Text = "#Alle Meldungen senden#";
            this.chbSendMessage.UseVisualStyleBackColor = true;
            this.chbSendMessage.Click += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(166, 132);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(154, 20);
            this.txtFrom.TabIndex = 111;
            this.txtFrom.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(45, 135);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(115, 17);
            this.labFrom.TabIndex = 110;
            this.labFrom.Text = "#Absender#";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(468, 132);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(154, 20);
            this.txtTo.TabIndex = 113;
            this.txtTo.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(347, 135);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(115, 17);
            this.labTo.TabIndex = 112;
            this.labTo.Text = "#Empfänger#";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labToInfo
            // 
            this.labToInfo.Location = new System.Drawing.Point(468, 155);
            this.labToInfo.Name = "labToInfo";
            this.labToInfo.Size = new System.Drawing.Size(154, 18);
            this.labToInfo.TabIndex = 114;
            this.labToInfo.Text = "#(mit Semikolon \';\' trennen)#";
            // 
            // labAddText
            // 
            this.labAddText.Location = new System.Drawing.Point(45, 176);
            this.labAddText.Name = "labAddText";
            this.labAddText.Size = new System.Drawing.Size(115, 17);
            this.labAddText.TabIndex = 115;
            this.labAddText.Text = "#Zusatztext#";
            this.labAddText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAddText
            // 
            this.txtAddText.Location = new System.Drawing.Point(166, 176);
            this.txtAddText.Multiline = true;
            this.txtAddText.Name = "txtAddText";
            this.txtAddText.Size = new System.Drawing.Size(456, 59);
            this.txtAddText.TabIndex = 116;
            this.txtAddText.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(166, 270);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(456, 1);
            this.panel4.TabIndex = 103;
            // 
            // S_Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtAddText);
            this.Controls.Add(this.labAddText);
            this.Controls.Add(this.labToInfo);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.labTo);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.labFrom);
            this.Controls.Add(this.chbSendMessage);
            this.Controls.Add(this.chbSendAlarm);
            this.Controls.Add(this.bnTestMail);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labPortDef);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.labPort);
            this.Controls.Add(this.labServer);
            this.Controls.Add(this.header);
            this.HelpButton = true;
            this.Name = "S_Email";
            this.ShowIcon = false;
            this.Text = "#Einstellungen#";
            this.Load += new System.EventHandler(this.S_Global_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.labServer, 0);
            this.Controls.SetChildIndex(this.labPort, 0);
            this.Controls.SetChildIndex(this.txtServer, 0);
            this.Controls.SetChildIndex(this.txtPort, 0);
            this.Controls.SetChildIndex(this.labPortDef, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.labUser, 0);
            this.Controls.SetChildIndex(this.txtUser, 0);
            this.Controls.SetChildIndex(this.labPwd, 0);
            this.Controls.SetChildIndex(this.txtPwd, 0);
            this.Controls.SetChildIndex(this.bnTestMail, 0);
            this.Controls.SetChildIndex(this.chbSendAlarm, 0);
            this.Controls.SetChildIndex(this.chbSendMessage, 0);
            this.Controls.SetChildIndex(this.labFrom, 0);
            this.Controls.SetChildIndex(this.txtFrom, 0);
            this.Controls.SetChildIndex(this.labTo, 0);
            this.Controls.SetChildIndex(this.txtTo, 0);
            this.Controls.SetChildIndex(this.labToInfo, 0);
            this.Controls.SetChildIndex(this.labAddText, 0);
            this.Controls.SetChildIndex(this.txtAddText, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRussia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
    #endregion
  }
}
