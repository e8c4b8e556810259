/*
 * Lets the user enter change-money counts for sixteen denominations of the current currency, shows
 * their total and stores the counts in the shared settings list. Each ValutaDisplay holds one
 * count, and display N maps to the settings key "change.money.N". A separate "change.money.pack"
 * flag records which radio button is checked, rolls or single units. LoadData fills the displays
 * from settings, and each edit or radio click re-runs Calculate and marks the dialog dirty through
 * base.DataChanged. SaveChangedData writes through SetEntry and then commits, ResetChangedData
 * discards pending changes, and GetSChangeMoneyDlg picks the dialog type that matches the active
 * currency.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using System.Threading;

using cashDESKlan;
using cashDESKi;
using cashDESKi.QUAVEFEN;

namespace brameTix.ctrlSettings
{
  /// <summary>
  /// Base class for settings dialogs that require configuring for multiple currencies
  /// </summary>
	public class S_ChangeMoneyTemplateDlg : QUAVEFENDialog
	{
		// Um auf die jeweils aktuelle Applikation bzw. effektiv auf das berechtigte ObjectMgr-Interface zugreifen zu können.
		private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;
		/// <summary>
		/// Gives access to the application object cast in the field initializer; LoadData,
		/// SetEntry, SaveChangedData and ResetChangedData all reach settings through
		/// App.GetObjectMgr() and address them with App.GUID.
		/// </summary>
		public BrameTixApplication App
		{
			get
			{
				return app;
			}
		}
    /// <summary>
    /// Only Calculate writes this, so it stays 0 until LoadData or an edit triggers a calculation.
    /// </summary>
    private float _changeMoney;
    /// <summary>
    /// Returns the total from the most recent Calculate, as a float, so large or fractional sums
    /// carry float rounding.
    /// </summary>
    public float ChangeMoney
    {
      get
      {
        return _changeMoney;
      }
    }
    #region Windows-Designer
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private QUAVEFENHeader header;
		private TextBox txtResult;
		private Label labValuta;
		private Panel panel2;
		private RadioButton rbUnit;
		private RadioButton rbPack;
		private Label labResult;
    /// <summary>
    /// These sixteen displays are protected so currency-specific dialogs can set them up; the
    /// number in each name is the N in its "change.money.N" settings key and its place in the
    /// Calculate sum.
    /// </summary>
    protected ValutaDisplay valutaDisplay16;
    protected ValutaDisplay valutaDisplay15;
    protected ValutaDisplay valutaDisplay14;
    protected ValutaDisplay valutaDisplay13;
    protected ValutaDisplay valutaDisplay12;
    protected ValutaDisplay valutaDisplay11;
    protected ValutaDisplay valutaDisplay10;
    protected ValutaDisplay valutaDisplay9;
    protected ValutaDisplay valutaDisplay8;
    protected ValutaDisplay valutaDisplay7;
    protected ValutaDisplay valutaDisplay6;
    protected ValutaDisplay valutaDisplay5;
    protected ValutaDisplay valutaDisplay4;
    protected ValutaDisplay valutaDisplay3;
    protected ValutaDisplay valutaDisplay2;
    protected ValutaDisplay valutaDisplay1;
		#endregion
    #region Constructor
		public S_ChangeMoneyTemplateDlg()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it assigns text to the header, labels and
			// radio buttons, which must already exist.
			SetText();
			// Achtung! Dieses Zurücksetzen von base.DataChanged muss am Ende des Konstruktors stehen!!!
			base.DataChanged = false;
		}
    #endregion

		/// <summary>
		/// Both radio buttons share this handler. A call with null event args recalculates without
		/// marking the dialog dirty, so code can refresh the total without flagging unsaved data.
		/// </summary>
		private void radioButton_Click(object sender, EventArgs e)
		{
			// Ereignishandler zum Speichern
			if (e != null)
			{
				base.DataChanged = true;
			}
			Calculate();
		}

		/// <summary>
		/// Wired to ValutaChanged on all sixteen displays; like the radio handler, it marks data as
		/// changed only when real event args arrive.
		/// </summary>
		private void num_ValueChanged(object sender, EventArgs e)
		{
			// Ereignishandler zum Speichern
			if (e != null)
			{
				base.DataChanged = true;
			}
			Calculate();
		}

		private void formHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Opens topic "630" of cashdesk.chm, reached through F1 or the title-bar help button,
			// which HelpButton = true enables.
			Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "630");
		}

    private void Calculate()
    {
      // Every display reports its own amount via GetValuta, given whether roll mode is selected,
      // and the sixteen results are added into _changeMoney; hidden displays, such as
      // valutaDisplay16 in the designer, are still included.
      _changeMoney = valutaDisplay1.GetValuta(rbPack.Checked)
                   + valutaDisplay2.GetValuta(rbPack.Checked)
                   + valutaDisplay3.GetValuta(rbPack.Checked)
                   + valutaDisplay4.GetValuta(rbPack.Checked)
                   + valutaDisplay5.GetValuta(rbPack.Checked)
                   + valutaDisplay6.GetValuta(rbPack.Checked)
                   + valutaDisplay7.GetValuta(rbPack.Checked)
                   + valutaDisplay8.GetValuta(rbPack.Checked)
                   + valutaDisplay9.GetValuta(rbPack.Checked)
                   + valutaDisplay10.GetValuta(rbPack.Checked)
                   + valutaDisplay11.GetValuta(rbPack.Checked)
                   + valutaDisplay12.GetValuta(rbPack.Checked)
                   + valutaDisplay13.GetValuta(rbPack.Checked)
                   + valutaDisplay14.GetValuta(rbPack.Checked)
                   + valutaDisplay15.GetValuta(rbPack.Checked)
                   + valutaDisplay16.GetValuta(rbPack.Checked);
      // ToString("0.00") uses the current culture, so a total of 450.5 shows as "450.50" or
      // "450,50" depending on the decimal separator.
      txtResult.Text = ChangeMoney.ToString("0.00");
    }

    public static S_ChangeMoneyTemplateDlg GetSChangeMoneyDlg()
    {
      // The dialog type follows ValutaMgr's current currency. Euro, SFranken, Rubel and USDollar
      // each map to their own dialog, and any other value returns null, so callers must check the
      // result before using it.
      ValutaMgr.Type valta = ValutaMgr.Instance.Current;
      switch (valta)
      {
        case ValutaMgr.Type.Euro: 
          return new S_CMEuroDlg();
        case ValutaMgr.Type.SFranken:
          return new S_CMSFrDlg();
        case ValutaMgr.Type.Rubel:
          return new S_CMRubDlg();
        case ValutaMgr.Type.USDollar:
          return new S_CMDollarDlg();
        default:
          return null;
      }
    }

		/// <summary>
		/// Abstrakte Methode in QUAVEFENDialog. Setzt die aktuell eingestellte Sprache in allen Controls des 
		/// aktuellen Forms neu aus der LanMgr. In einer abgeleiteten Klasse S_xxxDlg wird
		/// die Methode so aussehen: 
		/// private void SetText() 
		/// {
		///   this.Text = LanMgr.Text(LanMgr.Section.Common, 4);
		///   lblXxxNr.Text = LanMgr.Text(LanMgr.Section.Common, 44)) + ":"; // MULTILANGUAL!!!!
		/// } 
		/// </summary>
		public override void SetText()
		{
			// Texts come from LanMgr sections by index, while labValuta shows the currency sign
			// from ValutaMgr instead of a translated string.
			this.Text = LanMgr.Text(LanMgr.Section.Title, 25);
			header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 4);
			header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 4);
			labResult.Text = LanMgr.Text(LanMgr.Section.Label, 92);
			labValuta.Text = ValutaMgr.Instance.Sign;
			rbPack.Text = LanMgr.Text(LanMgr.Section.Info, 35);
			rbUnit.Text = LanMgr.Text(LanMgr.Section.Info, 36);
		}

		/// <summary>
		/// Zieht sich Daten aus einer abgeleiteten Instanz von IDBOContainer und lädt sie in die GUI.
		/// Abstrakte Methode in QUAVEFENDialog.
		/// </summary>
		public override void LoadData()
		{
			try
			{
				// Each of the three catch blocks below logs and shows an error box instead of
				// rethrowing, so a failure part way through leaves the displays partly loaded and
				// the total not recalculated.
				ISettingsList settings = App.GetObjectMgr().GetSettingsList();

        // A missing key yields 0, so a fresh installation starts with all counts empty.
        valutaDisplay1.Value = settings.GetIntValue("change.money.1", 0);
        valutaDisplay2.Value = settings.GetIntValue("change.money.2", 0);
        valutaDisplay3.Value = settings.GetIntValue("change.money.3", 0);
        valutaDisplay4.Value = settings.GetIntValue("change.money.4", 0);
        valutaDisplay5.Value = settings.GetIntValue("change.money.5", 0);
        valutaDisplay6.Value = settings.GetIntValue("change.money.6", 0);
        valutaDisplay7.Value = settings.GetIntValue("change.money.7", 0);
        valutaDisplay8.Value = settings.GetIntValue("change.money.8", 0);
        valutaDisplay9.Value = settings.GetIntValue("change.money.9", 0);
        valutaDisplay10.Value = settings.GetIntValue("change.money.10", 0);
        valutaDisplay11.Value = settings.GetIntValue("change.money.11", 0);
        valutaDisplay12.Value = settings.GetIntValue("change.money.12", 0);
        valutaDisplay13.Value = settings.GetIntValue("change.money.13", 0);
        valutaDisplay14.Value = settings.GetIntValue("change.money.14", 0);
        valutaDisplay15.Value = settings.GetIntValue("change.money.15", 0);
        valutaDisplay16.Value = settings.GetIntValue("change.money.16", 0);

				// The default of 1 means roll mode applies when the flag was never stored; any
				// stored value other than 1 selects single units.
				if (settings.GetIntValue("change.money.pack", 1) == 1)
				{
					// Both buttons are set explicitly so the state read by Calculate matches the
					// stored flag, whatever the designer default was.
					rbPack.Checked = true;
					rbUnit.Checked = false;
				}
				else
				{
					rbPack.Checked = false;
					rbUnit.Checked = true;
				}
				// Refreshes the total after all counts and the mode are in place.
				Calculate();
			}
			catch (CashDeskException cde)
			{
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (RemotingException re)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

    /// <summary>
    /// Writes every count and the mode flag into the settings list under App.GUID without
    /// committing them; SaveChangedData commits afterwards. It returns false after showing an
    /// error, and keys written before the failure keep their new values.
    /// </summary>
    public override bool SetEntry()
		{
			try
			{
				ISettingsList settings = App.GetObjectMgr().GetSettingsList();
				
				// The decimal Value is cast to int, so any fraction is dropped (3.7 becomes 3),
				// and a value outside the int range throws OverflowException, which the general
				// catch handles.
				settings.SetIntValue(App.GUID, "change.money.1", (int)valutaDisplay1.Value, true);
				settings.SetIntValue(App.GUID, "change.money.2", (int)valutaDisplay2.Value, true);
				settings.SetIntValue(App.GUID, "change.money.3", (int)valutaDisplay3.Value, true);
				settings.SetIntValue(App.GUID, "change.money.4", (int)valutaDisplay4.Value, true);
				settings.SetIntValue(App.GUID, "change.money.5", (int)valutaDisplay5.Value, true);
				settings.SetIntValue(App.GUID, "change.money.6", (int)valutaDisplay6.Value, true);
				settings.SetIntValue(App.GUID, "change.money.7", (int)valutaDisplay7.Value, true);
				settings.SetIntValue(App.GUID, "change.money.8", (int)valutaDisplay8.Value, true);
				settings.SetIntValue(App.GUID, "change.money.9", (int)valutaDisplay9.Value, true);
				settings.SetIntValue(App.GUID, "change.money.10", (int)valutaDisplay10.Value, true);
				settings.SetIntValue(App.GUID, "change.money.11", (int)valutaDisplay11.Value, true);
				settings.SetIntValue(App.GUID, "change.money.12", (int)valutaDisplay12.Value, true);
				settings.SetIntValue(App.GUID, "change.money.13", (int)valutaDisplay13.Value, true);
				settings.SetIntValue(App.GUID, "change.money.14", (int)valutaDisplay14.Value, true);
				settings.SetIntValue(App.GUID, "change.money.15", (int)valutaDisplay15.Value, true);
				settings.SetIntValue(App.GUID, "change.money.16", (int)valutaDisplay16.Value, true);

				// Stores 1 for rolls and 0 for single units, matching the check in LoadData where
				// only 1 selects rolls.
				settings.SetIntValue(App.GUID, "change.money.pack", rbPack.Checked ? 1 : 0, true);

				return true;
			}
			catch (CashDeskException cde)
			{
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (RemotingException re)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

      return false;
		}

		/// <summary>
		/// Speichert geänderte Daten.
		/// Abstrakte Methode in QUAVEFENDialog
		/// </summary>
		/// <returns>bool in Abhängigkeit, ob das Speichern erfolgreich geklappt hat.</returns>
    public override bool SaveChangedData()
		{
			// Nothing is committed unless every value was written first.
			if (SetEntry() == false)
				return false;

			try
			{
				// Save commits the entries that SetEntry staged for App.GUID. DataChanged is
				// cleared only on success, so a failed save leaves the dialog marked as changed.
				App.GetObjectMgr().GetSettingsList().Save(App.GUID);
				base.DataChanged = false;
				return true;
			}
			catch (CashDeskException cde)
			{
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (RemotingException re)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

      return false;
		}

		/// <summary>
		/// Bricht Änderungen an den Daten ab.
		/// Abstrakte Methode in QUAVEFENDialog
		/// </summary>
    public override void ResetChangedData()
		{
			try
			{
				// Discards the uncommitted settings changes staged under App.GUID.
				App.GetObjectMgr().GetSettingsList().Reset(App.GUID);
			}
			catch (CashDeskException cde)
			{
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (RemotingException re)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// This runs even when Reset threw, so the dialog counts as unchanged after any cancel
			// attempt.
			base.DataChanged = false;
		}
		#region Windows-Designer
		/// <summary>
		/// Die benutzten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose; the base class then
			// handles its own cleanup.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_ChangeMoneyTemplateDlg));
      this.txtResult = new System.Windows.Forms.TextBox();
      this.labValuta = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.rbUnit = new System.Windows.Forms.RadioButton();
      this.rbPack = new System.Windows.Forms.RadioButton();
      this.labResult = new System.Windows.Forms.Label();
      this.valutaDisplay16 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay15 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay14 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay13 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay12 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay11 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay10 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay9 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay8 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay7 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay6 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay5 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay4 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay3 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay2 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.valutaDisplay1 = new cashDESKi.QUAVEFEN.ValutaDisplay();
      this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
      ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
      this.SuspendLayout();
      // 
      // txtResult
      // 
      this.txtResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtResult.Location = new System.Drawing.Point(460, 320);
      this.txtResult.Name = "txtResult";
      this.txtResult.ReadOnly = true;
      this.txtResult.Size = new System.Drawing.Size(106, 29);
      this.txtResult.TabIndex = 16;
      this.txtResult.Text = "450,50";
      this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labValuta
      // 
      this.labValuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labValuta.Location = new System.Drawing.Point(572, 317);
      this.labValuta.Name = "labValuta";
      this.labValuta.Size = new System.Drawing.Size(50, 29);
      this.labValuta.TabIndex = 148;
      this.labValuta.Text = "€";
      this.labValuta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Location = new System.Drawing.Point(180, 237);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(442, 1);
      this.panel2.TabIndex = 147;
      // 
      // rbUnit
      // 
      this.rbUnit.AutoSize = true;
      this.rbUnit.Location = new System.Drawing.Point(180, 214);
      this.rbUnit.Name = "rbUnit";
      this.rbUnit.Size = new System.Drawing.Size(119, 17);
      this.rbUnit.TabIndex = 146;
      this.rbUnit.Text = "#einzelne Münzen#";
      this.rbUnit.UseVisualStyleBackColor = true;
      this.rbUnit.Click += new System.EventHandler(this.radioButton_Click);
      // 
      // rbPack
      // 
      this.rbPack.AutoSize = true;
      this.rbPack.Checked = true;
      this.rbPack.Location = new System.Drawing.Point(180, 191);
      this.rbPack.Name = "rbPack";
      this.rbPack.Size = new System.Drawing.Size(90, 17);
      this.rbPack.TabIndex = 145;
      this.rbPack.TabStop = true;
      this.rbPack.Text = "#Münzrollen#";
      this.rbPack.UseVisualStyleBackColor = true;
      this.rbPack.Click += new System.EventHandler(this.radioButton_Click);
      // 
      // labResult
      // 
      this.labResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labResult.Location = new System.Drawing.Point(180, 321);
      this.labResult.Name = "labResult";
      this.labResult.Size = new System.Drawing.Size(274, 23);
      this.labResult.TabIndex = 166;
      this.labResult.Text = "Gesamtwert";
      this.labResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // valutaDisplay16
      // 
      this.valutaDisplay16.Location = new System.Drawing.Point(572, 241);
      this.valutaDisplay16.Name = "valutaDisplay16";
      this.valutaDisplay16.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay16.TabIndex = 15;
      this.valutaDisplay16.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay16.ValutaImage = null;
      this.valutaDisplay16.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay16.ValutaPackValue = 0;
      this.valutaDisplay16.ValutaValue = 0;
      this.valutaDisplay16.Visible = false;
      this.valutaDisplay16.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay15
      // 
      this.valutaDisplay15.Location = new System.Drawing.Point(516, 241);
      this.valutaDisplay15.Name = "valutaDisplay15";
      this.valutaDisplay15.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay15.TabIndex = 14;
      this.valutaDisplay15.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay15.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay15.ValutaImage")));
      this.valutaDisplay15.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay15.ValutaPackValue = 1;
      this.valutaDisplay15.ValutaValue = 50000;
      this.valutaDisplay15.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay14
      // 
      this.valutaDisplay14.Location = new System.Drawing.Point(460, 241);
      this.valutaDisplay14.Name = "valutaDisplay14";
      this.valutaDisplay14.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay14.TabIndex = 13;
      this.valutaDisplay14.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
      this.valutaDisplay14.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay14.ValutaPackValue = 1;
      this.valutaDisplay14.ValutaValue = 20000;
      this.valutaDisplay14.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay13
      // 
      this.valutaDisplay13.Location = new System.Drawing.Point(404, 241);
      this.valutaDisplay13.Name = "valutaDisplay13";
      this.valutaDisplay13.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay13.TabIndex = 12;
      this.valutaDisplay13.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay13.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay13.ValutaImage")));
      this.valutaDisplay13.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay13.ValutaPackValue = 1;
      this.valutaDisplay13.ValutaValue = 10000;
      this.valutaDisplay13.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay12
      // 
      this.valutaDisplay12.Location = new System.Drawing.Point(348, 241);
      this.valutaDisplay12.Name = "valutaDisplay12";
      this.valutaDisplay12.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay12.TabIndex = 11;
      this.valutaDisplay12.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay12.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay12.ValutaImage")));
      this.valutaDisplay12.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay12.ValutaPackValue = 1;
      this.valutaDisplay12.ValutaValue = 5000;
      this.valutaDisplay12.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay11
      // 
      this.valutaDisplay11.Location = new System.Drawing.Point(292, 241);
      this.valutaDisplay11.Name = "valutaDisplay11";
      this.valutaDisplay11.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay11.TabIndex = 10;
      this.valutaDisplay11.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay11.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay11.ValutaImage")));
      this.valutaDisplay11.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay11.ValutaPackValue = 1;
      this.valutaDisplay11.ValutaValue = 2000;
      this.valutaDisplay11.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay10
      // 
      this.valutaDisplay10.Location = new System.Drawing.Point(236, 241);
      this.valutaDisplay10.Name = "valutaDisplay10";
      this.valutaDisplay10.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay10.TabIndex = 9;
      this.valutaDisplay10.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
      this.valutaDisplay10.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay10.ValutaPackValue = 1;
      this.valutaDisplay10.ValutaValue = 1000;
      this.valutaDisplay10.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay9
      // 
      this.valutaDisplay9.Location = new System.Drawing.Point(180, 241);
      this.valutaDisplay9.Name = "valutaDisplay9";
      this.valutaDisplay9.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay9.TabIndex = 8;
      this.valutaDisplay9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
      this.valutaDisplay9.ValutaImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.valutaDisplay9.ValutaPackValue = 1;
      this.valutaDisplay9.ValutaValue = 500;
      this.valutaDisplay9.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay8
      // 
      this.valutaDisplay8.Location = new System.Drawing.Point(572, 112);
      this.valutaDisplay8.Name = "valutaDisplay8";
      this.valutaDisplay8.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay8.TabIndex = 7;
      this.valutaDisplay8.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay8.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay8.ValutaImage")));
      this.valutaDisplay8.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay8.ValutaPackValue = 25;
      this.valutaDisplay8.ValutaValue = 200;
      this.valutaDisplay8.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay7
      // 
      this.valutaDisplay7.Location = new System.Drawing.Point(516, 112);
      this.valutaDisplay7.Name = "valutaDisplay7";
      this.valutaDisplay7.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay7.TabIndex = 6;
      this.valutaDisplay7.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay7.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay7.ValutaImage")));
      this.valutaDisplay7.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay7.ValutaPackValue = 25;
      this.valutaDisplay7.ValutaValue = 100;
      this.valutaDisplay7.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay6
      // 
      this.valutaDisplay6.Location = new System.Drawing.Point(460, 112);
      this.valutaDisplay6.Name = "valutaDisplay6";
      this.valutaDisplay6.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay6.TabIndex = 5;
      this.valutaDisplay6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay6.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay6.ValutaImage")));
      this.valutaDisplay6.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay6.ValutaPackValue = 40;
      this.valutaDisplay6.ValutaValue = 50;
      this.valutaDisplay6.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay5
      // 
      this.valutaDisplay5.Location = new System.Drawing.Point(404, 112);
      this.valutaDisplay5.Name = "valutaDisplay5";
      this.valutaDisplay5.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay5.TabIndex = 4;
      this.valutaDisplay5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay5.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay5.ValutaImage")));
      this.valutaDisplay5.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay5.ValutaPackValue = 40;
      this.valutaDisplay5.ValutaValue = 20;
      this.valutaDisplay5.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay4
      // 
      this.valutaDisplay4.Location = new System.Drawing.Point(348, 112);
      this.valutaDisplay4.Name = "valutaDisplay4";
      this.valutaDisplay4.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay4.TabIndex = 3;
      this.valutaDisplay4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay4.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay4.ValutaImage")));
      this.valutaDisplay4.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay4.ValutaPackValue = 40;
      this.valutaDisplay4.ValutaValue = 10;
      this.valutaDisplay4.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay3
      // 
      this.valutaDisplay3.Location = new System.Drawing.Point(292, 112);
      this.valutaDisplay3.Name = "valutaDisplay3";
      this.valutaDisplay3.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay3.TabIndex = 2;
      this.valutaDisplay3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
      this.valutaDisplay3.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay3.ValutaPackValue = 50;
      this.valutaDisplay3.ValutaValue = 5;
      this.valutaDisplay3.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay2
      // 
      this.valutaDisplay2.Location = new System.Drawing.Point(236, 112);
      this.valutaDisplay2.Name = "valutaDisplay2";
      this.valutaDisplay2.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay2.TabIndex = 1;
      this.valutaDisplay2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
      this.valutaDisplay2.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay2.ValutaPackValue = 50;
      this.valutaDisplay2.ValutaValue = 2;
      this.valutaDisplay2.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // valutaDisplay1
      // 
      this.valutaDisplay1.Location = new System.Drawing.Point(180, 112);
      this.valutaDisplay1.Name = "valutaDisplay1";
      this.valutaDisplay1.Size = new System.Drawing.Size(50, 73);
      this.valutaDisplay1.TabIndex = 0;
      this.valutaDisplay1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
      this.valutaDisplay1.ValutaImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.valutaDisplay1.ValutaPackValue = 50;
      this.valutaDisplay1.ValutaValue = 1;
      this.valutaDisplay1.ValutaChanged += new System.EventHandler(this.num_ValueChanged);
      // 
      // header
      // 
      this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
      this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
      this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
      this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.header.Caption = "#Wechselgeldeinstellungen#";
      this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.header.CaptionForeColor = System.Drawing.Color.Black;
      this.header.CaptionHeight = 25;
      this.header.Description = "#Mit diesen Einstellungen alle Wechselgeldformulare vorinitialisiert. #";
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
      this.header.TabIndex = 21;
      this.header.TabStop = false;
      // 
      // S_ChangeMoneyTemplateDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(634, 412);
      this.Controls.Add(this.labResult);
      this.Controls.Add(this.valutaDisplay16);
      this.Controls.Add(this.valutaDisplay15);
      this.Controls.Add(this.valutaDisplay14);
      this.Controls.Add(this.valutaDisplay13);
      this.Controls.Add(this.valutaDisplay12);
      this.Controls.Add(this.valutaDisplay11);
      this.Controls.Add(this.valutaDisplay10);
      this.Controls.Add(this.valutaDisplay9);
      this.Controls.Add(this.valutaDisplay8);
      this.Controls.Add(this.valutaDisplay7);
      this.Controls.Add(this.valutaDisplay6);
      this.Controls.Add(this.valutaDisplay5);
      this.Controls.Add(this.valutaDisplay4);
      this.Controls.Add(this.valutaDisplay3);
      this.Controls.Add(this.valutaDisplay2);
      this.Controls.Add(this.valutaDisplay1);
      this.Controls.Add(this.txtResult);
      this.Controls.Add(this.labValuta);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.rbUnit);
      this.Controls.Add(this.rbPack);
      this.Controls.Add(this.header);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.Name = "S_ChangeMoneyTemplateDlg";
      this.Text = "#Einstellungen#";
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
      this.Controls.SetChildIndex(this.header, 0);
      this.Controls.SetChildIndex(this.rbPack, 0);
      this.Controls.SetChildIndex(this.rbUnit, 0);
      this.Controls.SetChildIndex(this.panel2, 0);
      this.Controls.SetChildIndex(this.labValuta, 0);
      this.Controls.SetChildIndex(this.txtResult, 0);
      this.Controls.SetChildIndex(this.valutaDisplay1, 0);
      this.Controls.SetChildIndex(this.valutaDisplay2, 0);
      this.Controls.SetChildIndex(this.valutaDisplay3, 0);
      this.Controls.SetChildIndex(this.valutaDisplay4, 0);
      this.Controls.SetChildIndex(this.valutaDisplay5, 0);
      this.Controls.SetChildIndex(this.valutaDisplay6, 0);
      this.Controls.SetChildIndex(this.valutaDisplay7, 0);
      this.Controls.SetChildIndex(this.valutaDisplay8, 0);
      this.Controls.SetChildIndex(this.valutaDisplay9, 0);
      this.Controls.SetChildIndex(this.valutaDisplay10, 0);
      this.Controls.SetChildIndex(this.valutaDisplay11, 0);
      this.Controls.SetChildIndex(this.valutaDisplay12, 0);
      this.Controls.SetChildIndex(this.valutaDisplay13, 0);
      this.Controls.SetChildIndex(this.valutaDisplay14, 0);
      this.Controls.SetChildIndex(this.valutaDisplay15, 0);
      this.Controls.SetChildIndex(this.valutaDisplay16, 0);
      this.Controls.SetChildIndex(this.labResult, 0);
      ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

		#endregion
		#endregion
	}
}
