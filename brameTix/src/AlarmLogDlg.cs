/*
 * Shows the alarms in a table and the details of the selected alarm, and lets a user with the
 * right permission sign it. LoadData clears the table and refills it: first with the live alarm
 * list, then, unless Filter is Opened, with archived alarms imported for that Filter. Each row's
 * Tag holds its IAlarm. LoadSelectEntry takes a selected object and fills or resets the detail
 * panel, setting SelectedObj, which tbSign_Click then signs. The filter menu and signing both
 * change state and then call LoadData again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi.QUAVEFEN;
using cashDESKi;
using cashDESKlan;

namespace brameTix
{
    public partial class AlarmLogDlg : QUAVEFENTableDialog
    {
        #region Attribute

        #endregion

        #region Namensraum-Rohattribute

        /// <summary>
        /// Casts the global application object, so this throws if that object is not a
        /// BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// Null means no alarm is selected. It is set only by LoadSelectEntry and read by
        /// tbSign_Click.
        /// </summary>
        public IAlarm SelectedObj { get; set; }

        /// <summary>
        /// Chooses which archived alarms LoadData imports. Opened adds none, so only the live list
        /// is shown.
        /// </summary>
        public IDBC.Filter Filter { get; set; }

        #endregion

        #region Konstruktoren/Destruktoren

        public AlarmLogDlg()
            : base()
        {
            // Must run before SetText, which writes into controls created here.
            InitializeComponent();
            SetText();
            InitLinks(table, null, null);
        }

        public AlarmLogDlg(IDBC.Filter filter)
            : this()
        {
            // Only stored here; the Load handler reads it when it first loads data.
            Filter = filter;
        }

        #endregion

        #region Ereignisbehandlungsroutinen

        private void AlarmLogDlg_Load(object sender, EventArgs e)
        {
            // Signing needs function 10306. LoadSelectEntry later narrows this to having a
            // selection.
            tbSign.Enabled = App.User.IsFunctionAllowed(10306);

            // Either 10306 or 10305 is enough to view alarms. With neither, the dialog reports
            // 10305 and closes before any data is loaded.
            if (!App.User.IsFunctionAllowed(10306) && !App.User.IsFunctionAllowed(10305))
            {
                App.ShowFunctionNotAllowed(10305);
                Close();
                return;
            }

            LoadData();
            // LoadData has just cleared the selection, so this refresh starts with an empty detail
            // panel.
            table_SelectionChanged(null, null);
        }

        /// <summary>
        /// Any sender that is not one of the first four items is treated as All.
        /// </summary>
        void filter_Click(object sender, EventArgs e)
        {
            if (sender.Equals(filterOpened))
                Filter = IDBC.Filter.Opened;
            else if (sender.Equals(filterToday))
                Filter = IDBC.Filter.Today;
            else if (sender.Equals(filterThisMonth))
                Filter = IDBC.Filter.ThisMonth;
            else if (sender.Equals(filterThisYear))
                Filter = IDBC.Filter.ThisYear;
            else
                Filter = IDBC.Filter.All;

            // The items use CheckOnClick, which toggles only the clicked item. Recomputing all
            // five from Filter keeps exactly one checked, even when the already checked item is
            // clicked again.
            filterOpened.Checked = Filter == IDBC.Filter.Opened;
            filterToday.Checked = Filter == IDBC.Filter.Today;
            filterThisMonth.Checked = Filter == IDBC.Filter.ThisMonth;
            filterThisYear.Checked = Filter == IDBC.Filter.ThisYear;
            filterAll.Checked = Filter == IDBC.Filter.All;

            LoadData();
        }

        void tbSign_Click(object sender, EventArgs e)
        {
            string empName;

            if (SelectedObj == null)
                return;
            // With no employee attached, the login user name is recorded as the signer.
            if (App.Employee == null)
                empName = App.User.UserName;
            else
                empName = App.Employee.GetPerson().NameBeginLast;

            App.GetObjectMgr().GetAlarmList().SignAlarm(App.GUID, SelectedObj, empName);
            // Reloads so the table shows the signed state.
            LoadData();
        }

        void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens help topic 430 of cashdesk.chm.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "430");
        }

        #endregion

        #region RWTSplit

        /// <summary>
        /// Replaces the designer's placeholder texts with LanMgr texts. Columns[1] is the name
        /// column.
        /// </summary>
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 33);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 116);
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 129);
            laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 131);
            laSignFrom.Text = LanMgr.Text(LanMgr.Section.Label, 132);
            laSignTime.Text = LanMgr.Text(LanMgr.Section.Label, 133);
            labResponseTime.Text = LanMgr.Text(LanMgr.Section.Label, 134);
            tbSign.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 49);
            tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
            filterOpened.Text = LanMgr.Text(LanMgr.Section.Menu, 102);
            filterToday.Text = LanMgr.Text(LanMgr.Section.Menu, 103);
            filterThisMonth.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
            filterThisYear.Text = LanMgr.Text(LanMgr.Section.Menu, 105);
            filterAll.Text = LanMgr.Text(LanMgr.Section.Menu, 106);
        }

        /// <summary>
        /// Lädt die Alarme in die Alarmliste
        /// </summary>
        public override void LoadData()
        {
            try
            {
                table.Rows.Clear();

                IAlarmList conns = App.GetObjectMgr().GetAlarmList();
                for (int i = 0; i < conns.Count; i++)
                {
                    IAlarm alarm = (IAlarm)conns[i];
                    // The name column shows the alarm start time, not a name. Live alarms get the
                    // unsigned icon.
                    int index = table.Rows.Add(picAlarm.Image, alarm.Start.ToString("dd.MM.yyyy HH:mm:ss"));
                    table.Rows[index].Tag = alarm;
                }
                // The rows already added stay. The imported archived alarms are appended after
                // them with the signed icon, and a null or empty import adds nothing.
                if (Filter != IDBC.Filter.Opened)
                {
                    IArchive[] alarms = App.GetObjectMgr().GetAlarmList().Import(Filter);
                    if (alarms != null && alarms.Length > 0)
                    {
                        foreach (IArchive arch in alarms)
                        {
                            IAlarm alarm = (IAlarm)arch;
                            int index = table.Rows.Add(picAlarmOk.Image, alarm.Start.ToString("dd.MM.yyyy HH:mm:ss"));
                            table.Rows[index].Tag = alarm;
                        }
                    }
                }
                // Leaves no row selected after each reload.
                table.ClearSelection();
                table.Invalidate();
            }
            catch (CashDeskException ex)
            {
                // Rows added before the failure stay in the table, because the table was cleared
                // first.
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout f\u00FCr Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                SelectedObj = (IAlarm)obj;
                // Disabling the entry panel with no selection keeps its fields inert.
                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;
                tbSign.Enabled = SelectedObj != null && App.User.IsFunctionAllowed(10306);
                // Resets the highlight so a Khaki colour from the previously selected alarm does
                // not carry over.
                txtResponseTime.BackColor = Color.FromKnownColor(KnownColor.Control);

                // reset
                if (SelectedObj == null)
                {
                    alarmHeader.Description = "";
                    alarmHeader.Caption = "";
                    alarmHeader.Image = null;

                    txtSignFrom.Text = "";
                    txtSignTime.Text = "";
                    txtResponseTime.Text = "";
                    return;
                }

                // filling
                alarmHeader.Caption = SelectedObj.Caption;
                alarmHeader.Description = SelectedObj.Description;
                if (SelectedObj.AlarmState == IAlarmConst.AlarmState.Sign)
                {
                    // Example: start 10:00:00 and signed at 12:30:05 the next day gives 26 h 30
                    // min 5 s. Because hours come from truncated TotalHours, they are not wrapped
                    // at 24.
                    TimeSpan responseTime = SelectedObj.SignDateTime.Subtract(SelectedObj.Start);
                    // An already signed alarm cannot be signed again, whatever the user's rights.
                    tbSign.Enabled = false;
                    alarmHeader.Image = picAlarm48Ok.Image;
                    txtSignFrom.Text = SelectedObj.SignEmployee;
                    txtSignTime.Text = SelectedObj.SignDateTime.ToString("dd.MM.yyyy HH:mm:ss");
                    // For the example above this gives "26:30:05".
                    txtResponseTime.Text = String.Format("{0:00}:{1:00}:{2:00}", (int)responseTime.TotalHours, responseTime.Minutes, responseTime.Seconds);
                    // Response times of a day or more are highlighted; 26 in the example
                    // qualifies.
                    if ((int)responseTime.TotalHours >= 24)
                        txtResponseTime.BackColor = Color.Khaki;
                }
                else
                {
                    alarmHeader.Image = picAlarm48.Image;
                    txtSignFrom.Text = "";
                    txtSignTime.Text = "";
                    txtResponseTime.Text = "";
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // Only remoting errors are caught here; any other exception propagates to the
                // caller.
                LogMgr.Error("Timeout f\u00FCr Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
