/*
 * Settings page for interface language, currency, quick user change without logon, and a shifted
 * start of the business day. LoadData fills the controls from LanMgr, ValutaMgr and the
 * application settings list. SetEntry applies the choices to those managers and writes them to the
 * settings list, and SaveChangedData then saves them; ResetChangedData rolls them back. Edits are
 * tracked through the DataChanged flag of the base dialog: handlers set it only when their event
 * args are non-null, so code can call them with null to refresh the UI without marking the page as
 * changed. Combo indexes map to language and currency types by position, so the item order in
 * LoadData, the handlers and SetEntry must match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cashDESKi;
using cashDESKi.QUAVEFEN;

using cashDESKlan;

namespace brameTix.ctrlSettings
{
    public partial class S_Global : QUAVEFENDialog
    {
        /// <summary>
        /// The cast throws if the global application object is not a BrameTixApplication, so this
        /// page only works inside that application.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;
        public BrameTixApplication App
        {
            get { return app; }
        }

        #region Konstruktor - Destruktor

        public S_Global()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the localized texts replace the placeholder
            // texts set by the designer.
            this.SetText();

            //=> Mehrsprachig / Multilanguage
            this.cbLanguage.Enabled = this.cbValuta.Enabled = this.labLanguage.Enabled = this.labValuta.Enabled = cashDESKi.Application.CAN_MULTILANGUAGE;
        }
        #endregion

        #region S_Global_Load
        private void S_Global_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadData sets SelectedIndex, which raises this event with non-null args and so marks
            // the page as changed; LoadData undoes that by restoring the saved flag at its end.
            if (e != null) DataChanged = true;
            switch (cbLanguage.SelectedIndex)
            {
                // Index order is German, English, Russian, as filled in LoadData; any other index,
                // including -1 when nothing is selected, shows the Russian image.
                case 0: picLanguage.BackgroundImage = picGerman.Image; break;
                case 1: picLanguage.BackgroundImage = picEnglish.Image; break;
                default: picLanguage.BackgroundImage = picRussia.Image; break;
            }
        }

        private void cbValuta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (e != null) DataChanged = true;
            switch (cbValuta.SelectedIndex)
            {
                // Index order is Euro, Swiss franc, US dollar, rouble, matching the four items
                // added in LoadData. The designer list has only three entries, but LoadData
                // replaces it before the user sees it.
                case 0: labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.Euro); break;
                case 1: labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.SFranken); break;
                case 2: labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.USDollar); break;
                default: labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.Rubel); break;
            }
        }
       
        #region formHelpRequested
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the compiled help file at a fixed topic id, whatever control had focus.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "620");
        }
        #endregion


        #region SetText
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 25);

            // The header caption and description both come from entry 2, in separate title and
            // description sections.
            this.header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 2);
            this.header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 2);
            this.labLanguage.Text = LanMgr.Text(LanMgr.Section.Label, 98);     // Sprache
            this.labValuta.Text = LanMgr.Text(LanMgr.Section.Label, 99);     // Währung

            this.chbEasyUserchange.Text = LanMgr.Text(LanMgr.Section.Info, 209); //"schnelles Benutzerwechsel ermöglichen"
            this.rbPwdIgnore.Text = LanMgr.Text(LanMgr.Section.Info, 192);
            this.rbPwdGenerate.Text = LanMgr.Text(LanMgr.Section.Info, 210); //"Sitzungspasswort nach der Erstanmeldung generieren"
            this.headerWarning.Description = LanMgr.Text(LanMgr.Section.HeaderD, 61);
            this.chbDayBegin.Text = LanMgr.Text(LanMgr.Section.Info, 215); 
        }
        #endregion


        #region LoadData
        public override void LoadData()
        {
            // Saves the flag first because the programmatic selections and checks below raise
            // change events that would otherwise leave the page marked as edited.
            bool newData = this.DataChanged;

            // Items are rebuilt on every load so their names follow the current language. Clearing
            // resets the selection, and the switch below sets it again.
            this.cbLanguage.Items.Clear();
            this.cbLanguage.Items.Add(LanMgr.GetName(LanMgr.Type.German));
            this.cbLanguage.Items.Add(LanMgr.GetName(LanMgr.Type.English));
            this.cbLanguage.Items.Add(LanMgr.GetName(LanMgr.Type.Russian));
            switch (LanMgr.Instance.Current)
            {
                case LanMgr.Type.German:
                    this.cbLanguage.SelectedIndex = 0;
                    this.picLanguage.BackgroundImage = this.picGerman.Image;
                    break;
                case LanMgr.Type.English:
                    this.cbLanguage.SelectedIndex = 1;
                    this.picLanguage.BackgroundImage = this.picEnglish.Image;
                    break;
                // Any current language other than German or English is shown as Russian, index 2.
                default:
                    this.cbLanguage.SelectedIndex = 2;
                    this.picLanguage.BackgroundImage = this.picRussia.Image;
                    break;
            }

            this.cbValuta.Items.Clear();
            this.cbValuta.Items.Add(ValutaMgr.GetName(ValutaMgr.Type.Euro));
            this.cbValuta.Items.Add(ValutaMgr.GetName(ValutaMgr.Type.SFranken));
            this.cbValuta.Items.Add(ValutaMgr.GetName(ValutaMgr.Type.USDollar));
            this.cbValuta.Items.Add(ValutaMgr.GetName(ValutaMgr.Type.Rubel));
            switch (ValutaMgr.Instance.Current)
            {
                case ValutaMgr.Type.Euro:
                    this.cbValuta.SelectedIndex = 0;
                    this.labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.Euro);
                    break;
                case ValutaMgr.Type.SFranken:
                    this.cbValuta.SelectedIndex = 1;
                    this.labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.SFranken);
                    break;
                case ValutaMgr.Type.USDollar:
                    this.cbValuta.SelectedIndex = 2;
                    this.labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.USDollar);
                    break;
                // Any current currency other than the first three is shown as rouble, index 3.
                default:
                    this.cbValuta.SelectedIndex = 3;
                    this.labValutaSign.Text = ValutaMgr.GetSign(ValutaMgr.Type.Rubel);
                    break;
            }

            var settingsList = this.App.GetObjectMgr().GetSettingsList();
            
            // Checking the box here raises CheckedChanged, which enables the two password options.
            this.chbEasyUserchange.Checked = settingsList.GetBoolValue("not.logon", false);
            // The radio buttons are only loaded when quick user change is on. Otherwise they keep
            // their current state, which is "start without logon" by default.
            if (this.chbEasyUserchange.Checked)
            {
                this.rbPwdGenerate.Checked = settingsList.GetBoolValue("logon.easy.createpwd", false);
                this.rbPwdIgnore.Checked = !this.rbPwdGenerate.Checked;
            }
            // Called directly with null args because assigning Checked the value it already has
            // raises no event, and the warning banner must still match rbPwdIgnore.
            this.rbIgnorePwd_CheckedChanged(this.rbPwdGenerate, null);

            this.chbDayBegin.Checked = settingsList.GetBoolValue("user.day.begin", false);
            // If no time is stored, the default is today at 06:00. Only the time part is shown,
            // because the picker uses the time format.
            if (this.chbDayBegin.Checked) this.dtDayBegin.Value = settingsList.GetDateTimeValue("day.begin.value", new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0));

            // Syncs the time picker's enabled state even when Checked did not change and so raised
            // no event.
            this.chbDayBegin_CheckedChanged(this.chbDayBegin, null);

            this.DataChanged = newData;
        }
        #endregion

        #region SetEntry
        /// <summary>
        /// Returns true when nothing changed, without touching the managers or the settings.
        /// Returns false only after an exception, once it has been logged and shown to the user.
        /// </summary>
        public override bool SetEntry()
        {
            int x;
            ISettingsList settingsList;
            
            try
            {
                if (DataChanged)
                {
                    x = cbLanguage.SelectedIndex;
                    switch (x)
                    {
                        case 0:
                            // A new language instance is created first, so the main window's
                            // SetText and SetControlText calls below already use the new language.
                            LanMgr.CreateInstance(LanMgr.Type.German);
                            break;
                        case 1:
                            LanMgr.CreateInstance(LanMgr.Type.English);
                            break;
                        default:
                            LanMgr.CreateInstance(LanMgr.Type.Russian);
                            break;
                    }
                    fmAdminMain.fmMain.SetText();
                    fmAdminMain.fmMain.SetControlText();

                    x = cbValuta.SelectedIndex;
                    switch (x)
                    {
                        case 0:
                            ValutaMgr.CreateInstance(ValutaMgr.Type.Euro);
                            break;
                        case 1:
                            ValutaMgr.CreateInstance(ValutaMgr.Type.SFranken);
                            break;
                        case 2:
                            ValutaMgr.CreateInstance(ValutaMgr.Type.USDollar);
                            break;
                        default:
                            ValutaMgr.CreateInstance(ValutaMgr.Type.Rubel);
                            break;
                    }

                    // The values written here are saved to storage only later, by the Save call in
                    // SaveChangedData.
                    settingsList = this.App.GetObjectMgr().GetSettingsList();

                    settingsList.SetBoolValue(this.App.GUID, "not.logon", this.chbEasyUserchange.Checked, true);
                    // The stored value is true only when quick user change is on and the generate
                    // option is chosen. For example, easy change off with generate checked stores
                    // false.
                    settingsList.SetBoolValue(this.App.GUID, "logon.easy.createpwd", this.chbEasyUserchange.Checked && this.rbPwdGenerate.Checked, true);

                    settingsList.SetBoolValue(this.App.GUID, "user.day.begin", this.chbDayBegin.Checked, true);
                    // The time is written even when the shifted day begin is unchecked, so the
                    // last picker value is kept for the next load.
                    settingsList.SetDateTimeValue(this.App.GUID, "day.begin.value", this.dtDayBegin.Value, true);
                }
                return true;
            }
            catch (Exception exec)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + exec.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exec.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion

        #region SaveChangedData
        public override bool SaveChangedData()
        {
            // Any failure in SetEntry has already been reported, so this returns without saving.
            if (SetEntry() == false) return false;

            try
            {
                // The language goes to the application settings and the currency sign to the
                // settings list; each store is saved separately.
                this.App.AppSettings.Language = LanMgr.Instance.Current;
                this.App.AppSettings.Save();
                this.App.GetObjectMgr().GetSettingsList().SetValue(this.App.GUID, "valuta", ValutaMgr.Instance.Sign, true);
                this.App.GetObjectMgr().GetSettingsList().Save(this.App.GUID);
                // Cleared only after both saves succeed. On an exception the page stays marked as
                // changed.
                DataChanged = false;
                return true;
            }
            catch (CashDeskException exec)
            {
                cashDESKi.LogMgr.Error(exec.Message);
                MessageBox.Show(exec.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception exec)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + exec.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exec.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }
        #endregion

        #region ResetChangedData()
        public override void ResetChangedData()
        {
            try
            {
                this.App.GetObjectMgr().GetSettingsList().Reset(this.App.GUID);
                // Rebuilds the language and currency managers from the stored settings, which
                // undoes what SetEntry applied in memory.
                LanMgr.CreateInstance(this.App.AppSettings.Language);
                this.App.InitValuta();
            }
            catch (CashDeskException exec)
            {
                cashDESKi.LogMgr.Error(exec.Message);
                MessageBox.Show(exec.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exec)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + exec.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exec.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared even if the reset failed, so the page is no longer treated as changed.
            DataChanged = false;
        }
        #endregion


        private void rbIgnorePwd_CheckedChanged(object sender, EventArgs e)
        {
            // The warning follows rbPwdIgnore alone, without checking whether quick user change is
            // on.
            this.headerWarning.Visible = this.rbPwdIgnore.Checked;
        }

        /// <summary>
        /// Shared Click handler for the check boxes and radio buttons. Click is raised by user
        /// clicks, not by setting Checked in code, so LoadData does not trigger it.
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            if (e != null) this.DataChanged = true;
        }

        private void chbEasyUserchange_CheckedChanged(object sender, EventArgs e)
        {
            // Both password options are enabled or disabled together with the quick user change
            // box.
            this.rbPwdGenerate.Enabled = this.rbPwdIgnore.Enabled = this.chbEasyUserchange.Checked;
        }

        private void chbDayBegin_CheckedChanged(object sender, EventArgs e)
        {
            this.dtDayBegin.Enabled = this.chbDayBegin.Checked;
        }

        private void dtDayBegin_ValueChanged(object sender, EventArgs e)
        {
            // Also raised when LoadData assigns the stored time; LoadData restores the flag
            // afterwards.
            if (e != null) this.DataChanged = true;
        }


    }
}
