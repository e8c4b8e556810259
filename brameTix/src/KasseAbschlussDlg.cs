/*
 * Shows the cash stations of one company so a user can check and close a station's session. The
 * constructor loads settings, localized texts, the company combo, the employee list and the
 * station table, in that order. LoadSelectEntry fills the entry panel for the chosen station.
 * Change money and pay-off amounts entered with the two buttons are only held in tmpChangeMoney
 * and tmpPayOff for display until SetEntry writes them into the station. SaveChangedData then
 * saves the company list. bnClosure_Click saves pending changes, books a final pay-off into
 * Credit, saves the station, closes its session and shows a sales report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting;

namespace brameTix
{
    public partial class KasseAbschlussDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
    {
        /// <summary>
        /// Pay-off amount from bnAddIst_Click that is not yet booked. LoadSelectEntry adds it to
        /// Credit and to the difference for display only. SetEntry adds it to the station's Credit
        /// when it is above 0 and then resets it to 0. ResetChangedData also resets it.
        /// </summary>
        private float tmpPayOff = 0;
        /// <summary>
        /// Change money from bnAddWechselgeld_Click that is not yet booked. It is added to Debit
        /// for the target display and subtracted from the shown difference. SetEntry adds it to
        /// ChangeMoney when it is above 0. It is reset by SetEntry, by ResetChangedData and when
        /// LoadSelectEntry gets no station.
        /// </summary>
        private float tmpChangeMoney = 0;
        /// <summary>
        /// Read from the "log.changemoney.info" setting in the constructor. When true, SetEntry
        /// writes a station message after booking change money.
        /// </summary>
        private bool isLogChangeMoney = false;
        /// <summary>
        /// Read from the "show.report.different" setting in the constructor, defaulting to false.
        /// </summary>
        private bool showDifferent = false;

        /// <summary>
        /// parent becomes FilialObj before anything loads, because LoadEmployee reads
        /// FilialObj.Dbid and LoadData shows an empty table without a company. LoadCombo may set
        /// cbFiliale.SelectedIndex, which raises cbFiliale_SelectedIndexChanged and reloads with no
        /// selection. LoadData(init) runs afterwards, so the station passed in as init ends up
        /// selected.
        /// </summary>
        public KasseAbschlussDlg(cashDESKi.ICompany parent, cashDESKi.ICashStation init)
        {
            InitializeComponent();
            this.FilialObj = parent;
            // The field's current value, false, is passed as the default when the setting is
            // absent.
            this.isLogChangeMoney = this.App.GetObjectMgr().GetSettingsList().GetBoolValue("log.changemoney.info", this.isLogChangeMoney);
            // Right 10301 only controls whether the print button exists. LoadSelectEntry
            // additionally enables it only when a station is selected and right 10304 is granted.
            this.tbPrint.Visible = this.App.User.IsFunctionAllowed(10301);
            this.showDifferent = this.App.GetObjectMgr().GetSettingsList().GetBoolValue("show.report.different", false);
            InitLinks(table, null, null);
            SetText();
            LoadCombo();
            LoadEmployee();
            LoadData(init);
            table_SelectionChanged(null, null);
        }


        #region - gets & sets -

        /// <summary>
        /// Casts the global application object, so any other application type throws
        /// InvalidCastException on first use.
        /// </summary>
        private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

        /// <summary>
        /// The station shown in the entry panel. LoadSelectEntry sets it and a company change
        /// clears it. Every money, print and closing action works on this object.
        /// </summary>
        public cashDESKi.ICashStation SelectedObj { get; set; }

        /// <summary>
        /// The company whose stations and employees are listed. It is set by the constructor and
        /// replaced by cbFiliale_SelectedIndexChanged.
        /// </summary>
        public cashDESKi.ICompany FilialObj { get; set; }

        #endregion

        #region - dialog events -

        /// <summary>
        /// Runs after the constructor has already loaded all data. The dialog closes when the user
        /// holds none of rights 10302, 10303 and 10304, and the message names 10304.
        /// </summary>
        private void KasseAbschlussDlg_Load(object sender, System.EventArgs e)
        {
            if (!this.App.User.IsFunctionAllowed(10302) && !this.App.User.IsFunctionAllowed(10303) && !this.App.User.IsFunctionAllowed(10304))
            {
                this.App.ShowFunctionNotAllowed(10304);
                this.Close();
            }
        }

        /// <summary>
        /// Switches the company. CheckDataChange runs while FilialObj and SelectedObj still
        /// describe the old company. The employee list is then rebuilt for the new company, and the
        /// table is refilled with no selection.
        /// </summary>
        private void cbFiliale_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckDataChange(false);

            try
            {
                // The combo index maps straight into the IDBO array that LoadCombo stored in Tag,
                // which relies on items and array being in the same order.
                FilialObj = (cashDESKi.ICompany)((cashDESKi.IDBO[])cbFiliale.Tag)[cbFiliale.SelectedIndex];
                LoadEmployee();

                // Clearing the selection first makes LoadData select no row and makes
                // LoadSelectEntry(null) reset all panel fields.
                this.SelectedObj = null;

                LoadData(this.SelectedObj);
                LoadSelectEntry(this.SelectedObj);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Both radio buttons use this handler, and LoadSelectEntry calls it with null event args.
        /// A null e marks a programmatic sync, so only real clicks set DataChanged. The employee
        /// combo is usable only in single-employee mode.
        /// </summary>
        private void chb_Click(object sender, System.EventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
            cbEmployee.Enabled = rbOneEmployee.Checked;
            if (!cbEmployee.Enabled)
            {
                cbEmployee.SelectedItem = -1;
                cbEmployee.SelectedItem = -1;
            }
            cbEmployee.Update();
        }

        /// <summary>
        /// Asks for a pay-off amount, with PayOffTmp set, and accepts it only if Debit plus pending
        /// change money is not below Credit plus the new amount. For example, with Credit 100,
        /// Debit 150 and tmpChangeMoney 20, an entry of 80 gives 180 against 170 and is rejected.
        /// An entry of 60 gives 160 against 170 and is kept. The panel is disabled without a
        /// selection, so SelectedObj is set here.
        /// </summary>
        private void bnAddIst_Click(object sender, System.EventArgs e)
        {
            try
            {
                cashDESKi.Client.payoff.POFFTemplateDlg dlg = cashDESKi.Client.payoff.POFFTemplateDlg.GetPayOffDlg();
                dlg.ShowHelpInput = true;
                dlg.PayOffTmp = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Uses the stored Credit rather than Credit plus tmpPayOff, because a new
                    // entry replaces the previous pending pay-off instead of adding to it.
                    float newCredit = this.SelectedObj.Credit + dlg.Money;
                    float newDebit = this.SelectedObj.Debit + this.tmpChangeMoney;
                    if (newDebit - newCredit < 0f)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 191), newCredit, newDebit), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    base.DataChanged = true;
                    this.tmpPayOff = dlg.Money;

                    LoadSelectEntry(this.SelectedObj);
                }
                return;
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// The amount from the change money dialog replaces any earlier pending value. Nothing
        /// reaches the station until SetEntry.
        /// </summary>
        private void bnAddWechselgeld_Click(object sender, System.EventArgs e)
        {
            try
            {
                brameTix.dlg.changeMoney.CMTemplateDlg dlg = brameTix.dlg.changeMoney.CMTemplateDlg.GetChangeMoneyDlg();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    base.DataChanged = true;
                    this.tmpChangeMoney = dlg.ChangeMoney;

                    LoadSelectEntry(this.SelectedObj);
                }
                return;
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Opens the slip dialog for the selected station with the current time. tbBon is enabled
        /// only while a station is selected.
        /// </summary>
        private void bnSlips_Click(object sender, System.EventArgs e)
        {
            BonDlg dlg = new BonDlg(this.SelectedObj, false, DateTime.Now);
            dlg.ShowDialog();
        }

        /// <summary>
        /// The user picks an OPOS printer in the device tester, and SessionPrint writes the slip
        /// inside a printer transaction. The finally block ends the transaction and disconnects
        /// even when printing throws. Exceptions from printing and from the device dialog end here
        /// without any message.
        /// </summary>
        private void bnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                cashDESKi.POSDeviceTester dlgPrinter = new cashDESKi.POSDeviceTester(true, true);
                dlgPrinter.CheckClass = cashDESKi.POSDeviceTester.CHECK_CLASS.CHECKCLASS_OPOS;
                if (dlgPrinter.ShowDialog() == DialogResult.OK)
                {
                    cashDESKi.device.CashDESKPrinter bonPrinter = new cashDESKi.device.CashDESKPrinter(dlgPrinter.DeviceName);
                    try
                    {
                        bonPrinter.IgnoreError = true;
                        bonPrinter.ConnectToPrinter();
                        bonPrinter.StartTransaction();

                        this.SessionPrint(bonPrinter);

                        bonPrinter.EndPrint();
                    }
                    catch { }
                    finally
                    {
                        bonPrinter.EndTransaction();
                        bonPrinter.DisconnectFromPrinter();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes the selected station's session. Pending panel changes are saved first, and a
        /// failed save stops the closing. After the user confirms, a final pay-off is asked for and
        /// added to Credit, messages are logged, and the station is saved and closed. The sales
        /// report is shown, and the dialog closes with OK.
        /// </summary>
        private void bnClosure_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.SelectedObj == null)
                    return;

                if (base.DataChanged)
                    if (!this.SaveChangedData()) return;

                DialogResult result = MessageBox.Show(string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Question, 37), this.SelectedObj.Name), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes) return;

                // The absolute value is 0 only for an exact zero, so any difference at all, even a
                // tiny float remainder, brings up the pay-off dialog.
                bool differIsZero = Math.Abs(this.SelectedObj.Different) == 0f;

                cashDESKi.Client.payoff.POFFTemplateDlg dlg = cashDESKi.Client.payoff.POFFTemplateDlg.GetPayOffDlg();
                dlg.ShowHelpInput = true;
                dlg.PayOffTmp = false;

                // The || short-circuits, so with no difference the pay-off dialog is not shown and
                // the code goes straight on with dlg.Money.
                if (differIsZero || dlg.ShowDialog() == DialogResult.OK)
                {
                    float payOff = dlg.Money;
                    // The exact button books the absolute difference instead of the typed amount.
                    if (dlg.ExactClick)
                    {
                        payOff = Math.Abs(this.SelectedObj.Different);
                    }

                    float newCredit = this.SelectedObj.Credit + payOff;

                    // For example, with Credit 200.00, Debit 250.00 and a pay-off of 50.00,
                    // newCredit is 250.00 and no question is asked. A pay-off of 40.00 gives
                    // 240.00 and asks whether to close anyway; No stops here.
                    if (Math.Abs(newCredit - this.SelectedObj.Debit) > 0f)
                    {
                        result = MessageBox.Show(string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Question, 6), newCredit.ToString("0.00"), SelectedObj.Debit.ToString("0.00")), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No) return;
                    }

                    // The second message formats Debit, Credit and Different after SetCredit, so
                    // it shows the values after the pay-off.
                    this.SelectedObj.SetCredit(this.App.GUID, this.SelectedObj.Credit + payOff);
                    this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 2), this.App.User.UserName));
                    this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 9), this.SelectedObj.Debit.ToString("0.00"), cashDESKi.ValutaMgr.Instance.Sign, this.SelectedObj.Credit.ToString("0.00"), this.SelectedObj.Different.ToString("0.00")));

                    // The panel is refreshed with the booked values before the station is saved.
                    LoadSelectEntry(SelectedObj);

                    ((cashDESKi.IDBO)this.SelectedObj).Save(this.App.GUID);

                    // The station is saved before its session is closed, and only then is the
                    // sales report for the company shown.
                    this.SelectedObj.CloseCurrentSession(this.App.GUID);
                    brameTix.dlg.report.SalesReportDlg report = new brameTix.dlg.report.SalesReportDlg(this.FilialObj, true);
                    report.ShowDialog();

                    base.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bound to HelpRequested, which the designer enables through the form's help button. It
        /// opens topic 850 of cashdesk.chm.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "850");
        }


        #endregion

        #region - member methodes -

        /// <summary>
        /// Replaces the designer placeholder texts with texts from LanMgr and sets the currency
        /// labels to the ValutaMgr sign. The closing button and the last-closing header share label
        /// 142. laEntryname and headerLastClose.Description are only blanked here; LoadSelectEntry
        /// fills them later.
        /// </summary>
        public override void SetText()
        {
            this.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 18);


            this.header.Caption = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 225);

            this.table.Columns[1].HeaderText = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 16);
            this.laEntryname.Text = "";


            this.headerLastClose.Caption = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 142);
            this.headerLastClose.Description = "-";

            this.rbAllEmployee.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 33);
            this.rbOneEmployee.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 34);
            this.bnCloseSession.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 142);

            this.labMoney.Text = this.labMoney2.Text = this.labMoney3.Text = cashDESKi.ValutaMgr.Instance.Sign;
            this.laChangeMoney.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 88);
            this.laSoll.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 90);
            this.laIst.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 89);
        }

        /// <summary>
        /// Rebuilds the station table of FilialObj. Each row's Tag holds its station, and a lock
        /// icon marks stations whose Flag has bit 0 set. Only the first row equal to toSelect is
        /// selected; with none, -1 goes to SelectTableItem. Errors from the station list are logged
        /// and shown, leaving the table as far as it was filled.
        /// </summary>
        public override void LoadData(cashDESKi.IDBO toSelect)
        {
            try
            {
                // Clearing comes before the null check, so a missing company leaves an empty table
                // rather than the previous company's rows.
                this.table.Rows.Clear(); // Vorhandene Tabelleneinträge löschen

                if (this.FilialObj == null) return;

                cashDESKi.IKasseList cl = this.FilialObj.GetCashStationList();
                int selectIndex = -1;
                int[] FilialIDList = App.Employee.GetAllActiveFilialID();

                for (int i = 0; i < cl.Count; i++)
                {
                    cashDESKi.ICashStation con = (cashDESKi.ICashStation)cl[i];

                    // Non-admins see only stations whose CompanyID is among the employee's active
                    // company IDs. With IDs {3, 7}, a station of company 5 is skipped.
                    if (!App.IsUserAdmin)
                    {
                        bool filialIsActive = false;
                        foreach (int loopFilialID in FilialIDList)
                        {
                            if (loopFilialID == con.CompanyID)
                            {
                                filialIsActive = true;
                                break;
                            }
                        }
                        if (!filialIsActive)
                            continue;
                    }

                    Image img = nullImage;
                    // Only the lowest flag bit is tested, so a Flag of 3 shows the lock and a Flag
                    // of 2 does not.
                    if ((con.Flag & 1) != 0)
                        img = picLock.Image;

                    int rowIndex = this.table.Rows.Add(new object[] { img, con.Name });
                    this.table.Rows[rowIndex].Tag = con;

                    if (selectIndex < 0 && toSelect != null && toSelect.Equals(con))
                    {
                        selectIndex = rowIndex;
                    }
                }

                // selectIndex stays -1 when toSelect is null or not among the shown rows.
                base.SelectTableItem(selectIndex, toSelect);
                this.table.Invalidate();
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the panel from obj plus the pending amounts. Target is Debit + tmpChangeMoney,
        /// actual is Credit + tmpPayOff, and the difference is Different - tmpChangeMoney +
        /// tmpPayOff. For example, Debit 150, Credit 140, Different -10, tmpChangeMoney 20 and no
        /// pay-off show 170.00, 140.00 and -30.00. The cast throws for objects that are not
        /// stations.
        /// </summary>
        public override void LoadSelectEntry(cashDESKi.IDBO obj)
        {
            try
            {
                this.SelectedObj = (cashDESKi.ICashStation)obj;
                // The slip and print buttons need both a selection and right 10304.
                this.tbBon.Enabled = this.tbPrint.Enabled = this.SelectedObj != null && this.App.User.IsFunctionAllowed(10304);
                this.laEntryname.Enabled = (this.SelectedObj != null);
                this.paEntry.Enabled = (this.SelectedObj != null);

                if (this.SelectedObj == null)
                {
                    this.laEntryname.Text = "";

                    cbEmployee.SelectedIndex = -1;
                    txtChangeMoney.Text = "0,00";
                    txtIst.Text = "0,00";
                    txtSoll.Text = "0,00";
                    txtDifferent.Text = "0,00";
                    // Clearing the selection also drops the pending change money.
                    txtSoll.BackColor = txtDifferent.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    this.tmpChangeMoney = 0;
                    headerLastClose.Description = "-";
                }
                else
                {
                    // After the name, a closing time with a year up to 1900 counts as no previous
                    // closing and leaves the description empty.
                    this.laEntryname.Text = this.SelectedObj.Name;

                    // Show last Close
                    if (this.SelectedObj.ClosedTime.Year > 1900)
                        headerLastClose.Description = this.SelectedObj.ClosedTime.ToLongDateString() + " " + this.SelectedObj.ClosedTime.ToShortTimeString();
                    else
                        headerLastClose.Description = "";

                    txtChangeMoney.Text = this.SelectedObj.ChangeMoney.ToString("0.00");
                    txtSoll.Text = (this.SelectedObj.Debit + this.tmpChangeMoney).ToString("0.00");
                    txtDifferent.Text = (this.SelectedObj.Different - this.tmpChangeMoney + this.tmpPayOff).ToString("0.00");
                    txtIst.Text = (this.SelectedObj.Credit + this.tmpPayOff).ToString("0.00");
                    txtSoll.BackColor = txtDifferent.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    // Target and difference turn khaki when the actual amount exceeds the target,
                    // for example Credit 180 against Debit 170.
                    if (this.SelectedObj.Credit + this.tmpPayOff > this.SelectedObj.Debit + this.tmpChangeMoney)
                    {
                        txtSoll.BackColor = txtDifferent.BackColor = System.Drawing.Color.Khaki;
                    }

                    // A positive EmployeeID switches to single-employee mode. The combo index is
                    // found by Dbid in the employee array that LoadEmployee stored in Tag. If the
                    // employee is not listed, the combo keeps its previous selection.
                    if (this.SelectedObj.EmployeeID > 0)
                    {
                        this.rbAllEmployee.Checked = false;
                        this.rbOneEmployee.Checked = true;

                        cashDESKi.IDBO[] obj2 = (cashDESKi.IDBO[])cbEmployee.Tag;
                        if (obj2 != null)
                        {
                            for (int i = 0; i < obj2.Length; i++)
                            {
                                cashDESKi.IEmployee emp = (cashDESKi.IEmployee)obj2[i];
                                if (emp.Dbid == this.SelectedObj.EmployeeID)
                                {
                                    cbEmployee.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        rbAllEmployee.Checked = true;
                        rbOneEmployee.Checked = false;
                        cbEmployee.SelectedIndex = -1;
                        cbEmployee.SelectedIndex = -1;
                    }

                    // Called with null event args to sync the employee combo's enabled state
                    // without setting DataChanged.
                    chb_Click(rbAllEmployee, null);
                }
            }
            catch (RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the panel into the station and returns true on success. It returns false without
        /// a selection, without a chosen employee in single mode, or after a shown error. Employee
        /// messages are logged only when switching between all-employee and single-employee mode.
        /// Changing from one employee to another logs nothing.
        /// </summary>
        public override bool SetEntry()
        {
            if (this.SelectedObj == null) return false;

            try
            {
                int employeeId = this.SelectedObj.EmployeeID;
                if (rbAllEmployee.Checked)
                {
                    this.SelectedObj.SetEmployeeID(this.App.GUID, 0);
                    if (employeeId != 0)
                        this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 3));
                }
                else
                {
                    // cbEmployee.Tag parallels the combo items, so the selected index picks the
                    // matching employee object.
                    cashDESKi.IDBO[] employeeList = (cashDESKi.IDBO[])this.cbEmployee.Tag;
                    cashDESKi.IEmployee employee = null;
                    if (cbEmployee.SelectedIndex >= 0)
                        employee = (cashDESKi.IEmployee)employeeList[cbEmployee.SelectedIndex];

                    if (employee == null || employee.Dbid == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 21), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 30)), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    this.SelectedObj.SetEmployeeID(this.App.GUID, employee.Dbid);
                    if (employeeId == 0)
                        this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 4), employee.GetPerson().NameBeginFirst));
                }

                // Only positive pending amounts are booked. Each is reset after booking so that a
                // later call does not add it again. For example, ChangeMoney 50 and pending 20
                // become 70, and the message reads 70.00 because it is formatted after the set.
                if (this.tmpChangeMoney > 0)
                {
                    this.SelectedObj.SetChangeMoney(this.App.GUID, this.SelectedObj.ChangeMoney + this.tmpChangeMoney);
                    if (this.isLogChangeMoney)
                        this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 5), this.SelectedObj.ChangeMoney.ToString("0.00"), cashDESKi.ValutaMgr.Instance.Sign));
                    this.tmpChangeMoney = 0;
                }
                if (this.tmpPayOff > 0)
                {
                    this.SelectedObj.SetCredit(this.App.GUID, this.SelectedObj.Credit + this.tmpPayOff);
                    this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 8), this.SelectedObj.Credit.ToString("0.00"), cashDESKi.ValutaMgr.Instance.Sign));
                    // Like the message in bnClosure_Click, it is formatted after SetCredit and so
                    // shows Credit and Different including the pay-off.
                    this.SelectedObj.GetMsgList().CreateMessage(this.App.GUID, string.Format(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.CDMsg, 9), this.SelectedObj.Debit.ToString("0.00"), cashDESKi.ValutaMgr.Instance.Sign, this.SelectedObj.Credit.ToString("0.00"), this.SelectedObj.Different.ToString("0.00")));
                    this.tmpPayOff = 0;
                }

                return true;
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Creating and deleting stations is not offered here. This returns null, DeleteEntry does
        /// nothing, and the designer hides the new and delete toolbar buttons.
        /// </summary>
        public override cashDESKi.IDBO CreateNewEntry()
        {
            return null;
        }

        public override void DeleteEntry()
        {
        }

        /// <summary>
        /// Writes the panel through SetEntry when a station is selected and stops if that fails. It
        /// then saves the whole company list, not just the station. DataChanged is cleared only
        /// when that save succeeds.
        /// </summary>
        public override bool SaveChangedData()
        {
            if (this.SelectedObj != null) if (!this.SetEntry()) return false;
            try
            {
                this.App.GetObjectMgr().GetCompanyList().Save(this.App.GUID);
                base.DataChanged = false;
                return true;
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Reverts the company list. The pending amounts and DataChanged are cleared after the
        /// catch blocks, so they are discarded even when the reset throws.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                this.App.GetObjectMgr().GetCompanyList().Reset(this.App.GUID);
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.tmpPayOff = this.tmpChangeMoney = 0;
            base.DataChanged = false;
        }

        /// <summary>
        /// Lists each client company by its person's company name and stores the object array in
        /// Tag, so a combo index maps to its company. The current FilialObj is preselected.
        /// Otherwise a single company is selected automatically, and with several and no match none
        /// is selected.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                cbFiliale.Items.Clear(); // Vorhandene Liste löschen

                cashDESKi.ICompanyList fl = this.App.GetObjectMgr().GetCompanyList();
                cashDESKi.IDBO[] objArray = fl.GetAllClientsObj(this.App.GUID);
                int selectIndex = -1;
                for (int i = 0; i < objArray.Length; i++)
                {
                    cashDESKi.ICompany f = (cashDESKi.ICompany)objArray[i];
                    cbFiliale.Items.Add(f.GetPerson().Company);
                    if (this.FilialObj != null && this.FilialObj.Equals(f))
                        selectIndex = i;
                }

                // Tag must be set before SelectedIndex, because changing the index raises
                // cbFiliale_SelectedIndexChanged, which reads Tag.
                cbFiliale.Tag = objArray;
                if (selectIndex >= 0)
                    cbFiliale.SelectedIndex = selectIndex;
                else if (objArray.Length == 1)
                    cbFiliale.SelectedIndex = 0;
                cbFiliale.Update();
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the employees that have an active company ID equal to FilialObj's Dbid. The break
        /// adds each employee once, even when an ID repeats. The matching objects go into Tag in
        /// item order for LoadSelectEntry and SetEntry.
        /// </summary>
        private void LoadEmployee()
        {
            cbEmployee.Items.Clear(); // Vorhandene Liste löschen
            try
            {
                cashDESKi.IEmployeeList es = this.App.GetObjectMgr().GetEmployeeList();
                cashDESKi.IDBO[] userlist = es.GetAllClientsObj(this.App.GUID);
                List<cashDESKi.IDBO> shownList = new List<cashDESKi.IDBO>();

                for (int i = 0; i < userlist.Length; i++)
                {
                    cashDESKi.IEmployee e = (cashDESKi.IEmployee)userlist[i];

                    foreach (int loopFilID in e.GetAllActiveFilialID())
                    {
                        if (loopFilID == this.FilialObj.Dbid) // show only users of current Filial
                        {
                            cbEmployee.Items.Add(e.GetPerson().NameBeginLast);
                            shownList.Add(userlist[i]);
                            break;
                        }
                    }
                }
                cbEmployee.Tag = shownList.ToArray();

                cbEmployee.Update();
            }
            catch (cashDESKlan.CashDeskException cdEx)
            {
                cashDESKi.LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException removeEx)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + removeEx.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                System.Windows.Forms.MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the session slip for the selected station, covering the period from its last
        /// closing to now. The header holds the station Dbid, the closing time and the current
        /// time, followed by the rows from CheckReportData. Rows captioned with label 114 or 56,
        /// which are the customer and product counts, print as whole numbers. For example, 7 prints
        /// as "7" while 12.5 prints as "12.50" followed by the currency sign.
        /// </summary>
        private void SessionPrint(cashDESKi.device.CashDESKPrinter bonPrinter)
        {
            cashDESKi.Report info = this.SelectedObj.GetCashDeskReport(this.SelectedObj.ClosedTime, DateTime.Now, null, null);

            bonPrinter.PrintTextLine(cashDESKi.device.PrinterDevice.SetBigger + cashDESKi.device.PrinterDevice.SetBold + cashDESKi.device.PrinterDevice.SetCenter, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 47) + " " + this.SelectedObj.Dbid);
            bonPrinter.PrintText("", cashDESKi.device.PrinterDevice.LF);

            bonPrinter.PrintTextLine(cashDESKi.device.PrinterDevice.SetBold + cashDESKi.device.PrinterDevice.SetCenter, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 118));

            bonPrinter.PrintTextLine(cashDESKi.device.PrinterDevice.SetBold + cashDESKi.device.PrinterDevice.SetCenter, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 85) + " " + SelectedObj.ClosedTime.ToString("dd.MM.yyyy HH:mm:ss"));
            bonPrinter.PrintText("", cashDESKi.device.PrinterDevice.LF);
            bonPrinter.PrintTextLine(cashDESKi.device.PrinterDevice.SetCenter, string.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Now));
            bonPrinter.PrintText("", cashDESKi.device.PrinterDevice.LF);

            object[]  printList = this.CheckReportData(info);
            if (printList != null)
            {
                for (int printIndex = 0; printIndex < printList.Length; printIndex++)
                {
                    cashDESKi.ReportObj item = (cashDESKi.ReportObj)printList[printIndex];
                    if (item.Caption.Equals(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 114)) || item.Caption.Equals(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 56)))
                    {
                        bonPrinter.PrintReportItem(item.IDNo, item.Caption, item.Value.ToString("0"), item.Flag);
                    }
                    else
                    {
                        bonPrinter.PrintReportItem(item.IDNo, item.Caption, string.Format("{0} {1}", item.Value.ToString("0.00"), cashDESKi.ValutaMgr.Instance.Sign), item.Flag);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the fixed row list of the slip, with empty ReportObj entries as separators. The
        /// cash total is CashPayment + ChangeMoney - BackMoney. With 100 change money, 400 cash and
        /// 30 returned, the rows show 100, 400, -30 and a total of 470. Credit and Different come
        /// from the station's stored values, without pending amounts. Credit appears twice, the
        /// second time emphasised.
        /// </summary>
        private object[] CheckReportData(cashDESKi.Report report)
        {
            List<cashDESKi.ReportObj> printRow = new List<cashDESKi.ReportObj>();
            printRow.Add(new cashDESKi.ReportObj());
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 88), report.Get(cashDESKi.ReportKey.ChangeMoney), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 198), report.Get(cashDESKi.ReportKey.CashPayment), 0));
            // The returned money is negated for display only. The total row subtracts the raw
            // report value, so the sign comes out right in both rows.
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 204), -1 * report.Get(cashDESKi.ReportKey.BackMoney), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 121), report.Get(cashDESKi.ReportKey.CashPayment) + report.Get(cashDESKi.ReportKey.ChangeMoney) - report.Get(cashDESKi.ReportKey.BackMoney), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT | cashDESKi.ReportObj.FLAG_U));
            printRow.Add(new cashDESKi.ReportObj());
            printRow.Add(new cashDESKi.ReportObj("", "-" + cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 228), this.SelectedObj.Credit, 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 122), this.SelectedObj.Credit, 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT | cashDESKi.ReportObj.FLAG_U));
            printRow.Add(new cashDESKi.ReportObj());
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 227), this.SelectedObj.Different, 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT | cashDESKi.ReportObj.FLAG_U2));
            printRow.Add(new cashDESKi.ReportObj());
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 199), report.Get(cashDESKi.ReportKey.CardPayment), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 298), report.Get(cashDESKi.ReportKey.InvoicePayment), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 299), report.Get(cashDESKi.ReportKey.OpenOrder), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 222), report.Get(cashDESKi.ReportKey.Voucher), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 202), report.Get(cashDESKi.ReportKey.Canceling), 0));
            printRow.Add(new cashDESKi.ReportObj());
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 114), report.Get(cashDESKi.ReportKey.Customers), 0));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 56), report.Get(cashDESKi.ReportKey.Products), 0));
            printRow.Add(new cashDESKi.ReportObj());
            // The open invoice and order totals are shown negated, while the paid and unpaid
            // totals below keep their report sign.
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.ToolBar, 61) + " " + cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 53), -1 * report.Get(cashDESKi.ReportKey.OpenTotalInvoice), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.ToolBar, 66) + " " + cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 53), -1 * report.Get(cashDESKi.ReportKey.OpenTotalOrder), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 237), report.Get(cashDESKi.ReportKey.PaidTotalInvoice), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 256), report.Get(cashDESKi.ReportKey.NotPaidTotalInvoice), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 300), report.Get(cashDESKi.ReportKey.PaidTotalOrder), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            printRow.Add(new cashDESKi.ReportObj("", cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 301), report.Get(cashDESKi.ReportKey.NotPaidTotalOrder), 0, cashDESKi.ReportObj.FLAG_CAPTION_FONT));
            return printRow.ToArray();
        }

        #endregion
    }
}
