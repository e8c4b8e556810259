/*
 * Shows the invoices that carry flag 16, taken from every cash station of one company or of all
 * companies, lets the user mark an open one as paid or not paid, and opens a view of it. LoadData
 * rebuilds the table and asks the base dialog to select a row, and LoadSelectEntry fills the
 * detail panel and the toolbar state for the selected invoice. SelectedObj is the state the
 * handlers share: LoadSelectEntry sets it, and the toolbar handlers act on it and then call
 * LoadData with it so the same invoice is selected again.
 */
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace brameTix
{
    public partial class InvoiceDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Company whose invoices are listed; null makes LoadData walk every company in the object
        /// manager's company list.
        /// </summary>
        ICompany company = null;

        /// <summary>
        /// Casts the global application object on each access, so it needs the running application
        /// to be a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }
        /// <summary>
        /// The invoice shown in the detail panel, or null when nothing is selected; LoadSelectEntry
        /// assigns it.
        /// </summary>
        public IBon SelectedObj { get; set; }

        public InvoiceDlg(ICompany company, IBon init)
            : base()
        {
            // The controls must exist before SetText writes their captions.
            InitializeComponent();
            SetText();

            InitLinks(table, null, null);
            // This has to be set before LoadData, which reads it to decide which companies to
            // scan.
            this.company = company;
            // Hiding the filter button leaves filterOpened at its designer value of checked, so
            // this dialog lists only invoices in state NotPaid.
            tbFilter.Visible = false;

            // Passing init selects that invoice if it is listed; if it is not, no row index is
            // found and -1 goes to SelectTableItem.
            LoadData(init);
            // Runs the selection handler once by hand so the detail panel and the toolbar match
            // the row chosen during loading.
            table_SelectionChanged(null, null);
        }

        private void InvoiceDlg_Load(object sender, EventArgs e)
        {
            // Function 10212 gates the whole dialog; LoadSelectEntry checks the same number again
            // before it enables the toolbar buttons.
            if (!App.User.IsFunctionAllowed(10212))
            {
                App.ShowFunctionNotAllowed(10212);
                Close();
            }
        }

        private void filter_Click(object sender, EventArgs e)
        {
            // CheckOnClick would toggle the clicked item, so both items are set here explicitly:
            // clicking an item that is already checked keeps it checked, and exactly one item
            // stays checked.
            if (sender.Equals(filterOpened))
            {
                filterOpened.Checked = true;
                filterAll.Checked = false;
            }
            else
            {
                filterOpened.Checked = false;
                filterAll.Checked = true;
            }
            // Passing null means no row is reselected after the reload.
            LoadData(null);
        }

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help file at a fixed topic id.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "831");
        }

        private void tbSignPaid_Click(object sender, EventArgs e)
        {
            // The button is disabled when nothing is selected, but the handler still returns early
            // on null.
            if (SelectedObj == null)
                return;

            // The customer may be missing; the question then shows an empty name instead of
            // failing.
            ICustomer cus = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);
            DialogResult res = MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Question, 24),
                                                             SelectedObj.Total.ToString("0.00"),
                                                             ValutaMgr.Instance.Sign,
                                                             cus == null ? "" : cus.GetPerson().Name),
                                              LanMgr.Text(LanMgr.Section.Title, 5),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes, including closing the box, leaves the invoice unchanged.
            if (res != DialogResult.Yes)
                return;

            // Records the logged-in employee's name when an employee is set, otherwise the user's
            // login name.
            string user = App.Employee == null ? App.User.UserName : App.Employee.GetPerson().NameBeginLast;

            ((IBonList)SelectedObj.Parent).SignBon(App.GUID, SelectedObj, true, user);
            // Reselects the same invoice by Dbid; while only open invoices are listed, the
            // now-signed invoice drops out, nothing matches and -1 is passed on.
            LoadData(SelectedObj);
        }

        /// <summary>
        /// Mirrors tbSignPaid_Click, except that it uses question text 25 and passes false to
        /// SignBon.
        /// </summary>
        private void tbSignNotPaid_Click(object sender, EventArgs e)
        {
            // Returns early when no invoice is selected.
            if (SelectedObj == null)
                return;

            // A missing customer gives an empty name in the question.
            ICustomer cus = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);
            DialogResult res = MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Question, 25),
                                                             SelectedObj.Total.ToString("0.00"),
                                                             ValutaMgr.Instance.Sign,
                                                             cus == null ? "" : cus.GetPerson().Name),
                                              LanMgr.Text(LanMgr.Section.Title, 5),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only Yes goes on to sign the invoice.
            if (res != DialogResult.Yes)
                return;

            // Employee name if an employee is logged in, otherwise the user's login name.
            string user = App.Employee == null ? App.User.UserName : App.Employee.GetPerson().NameBeginLast;

            ((IBonList)SelectedObj.Parent).SignBon(App.GUID, SelectedObj, false, user);

            // Rebuilds the table and tries to reselect the signed invoice.
            LoadData(SelectedObj);
        }

        private void tbInvoiceView_Click(object sender, EventArgs e)
        {
            // Finds the company that owns this invoice; it supplies the sender name in the mail
            // subject and is passed to the view.
            ICompany com = App.GetObjectMgr().GetCompanyList().GetByBonID(SelectedObj.Dbid);

            try
            {
                // This customer is used only for the recipient address; the view gets its own
                // lookup below.
                ICustomer cus = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);

                // Mail holen für Invoice Sending
                System.Net.Mail.MailMessage msg = null;
                // msg and sc stay null unless every condition below holds, and the view then
                // receives no mail setup.
                System.Net.Mail.SmtpClient sc = null;
                // Mail is prepared only with a valid Shop license, for an invoice still in state
                // NotPaid and without flag 64.
                if (App.GetLicenseMgr().IsValid(ILicenseConst.LID.Shop) &&
                    SelectedObj.State == IBonConst.CloseState.NotPaid &&
                    !SelectedObj.IsFlagExists(64))
                {
                    // Any failure while building the mail, such as a missing customer, an invalid
                    // address, or a port text like "abc" that int.Parse rejects, is swallowed here
                    // and only disables mailing.
                    try
                    {
                        msg = new System.Net.Mail.MailMessage();
                        string subject = com.GetPerson().Name + ": " + LanMgr.Text(LanMgr.Section.Label, 209) + " " + SelectedObj.RNR;
                        msg.Subject = subject;
                        msg.To.Add(cus.GetPerson().Email);
                        ISettingsList settingsList = App.GetObjectMgr().GetSettingsList();
                        string from = settingsList.GetValue("mail.from", "");
                        string username = settingsList.GetValue("mail.username", "");
                        // An empty mail.from setting falls back to the SMTP user name as sender.
                        msg.From = new System.Net.Mail.MailAddress(from == String.Empty ? username : from);
                        string server = settingsList.GetValue("mail.server", "");
                        // With no mail.port setting the port defaults to 25.
                        string port = settingsList.GetValue("mail.port", "25");
                        sc = new System.Net.Mail.SmtpClient(server, int.Parse(port));
                        // The stored password is decrypted with the application's IV before use.
                        sc.Credentials = new System.Net.NetworkCredential(username, GlobalUtils.GetDecryptedData(settingsList.GetValue("mail.password", ""), cashDESKi.Application.IV));
                    }
                    catch
                    {
                        // Both are cleared together so the view never gets a message without a
                        // client, or a client without a message.
                        msg = null;
                        sc = null;
                    }
                }

                RWTInvoiceView f = new RWTInvoiceView(SelectedObj, com, (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID),
                                                         App.GetObjectMgr().GetTaxList(), msg, sc);
                // Modal: the handler waits here until the view is closed.
                f.ShowDialog();
            }
            catch (InvalidArgumentException ex)
            {
                // Only InvalidArgumentException is handled here; other exceptions leave the
                // handler.
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 157) + " (" + ex.Message + ")",
                                LanMgr.Text(LanMgr.Section.Title, 3),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with texts looked up by section and number.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Function, 33);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 257);

            // Column 0 is the untitled icon column, so 1 and 2 are the invoice name and the total.
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 209);
            table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 53);

            // Cleared here; LoadSelectEntry fills it once an invoice is selected.
            laEntryname.Text = "";
            labCustomer.Text = LanMgr.Text(LanMgr.Section.Label, 138);
            labCreateTime.Text = LanMgr.Text(LanMgr.Section.Label, 95);
            labOpentime.Text = LanMgr.Text(LanMgr.Section.Label, 255);
            labTotal.Text = LanMgr.Text(LanMgr.Section.Label, 53);
            laSignFrom.Text = LanMgr.Text(LanMgr.Section.Label, 132);
            laSignTime.Text = LanMgr.Text(LanMgr.Section.Label, 133);

            tbSignPaid.ToolTipText = LanMgr.Text(LanMgr.Section.Info, 153);
            tbSignNotPaid.ToolTipText = LanMgr.Text(LanMgr.Section.Info, 154);
            tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
            tbInvoiceView.ToolTipText = LanMgr.Text(LanMgr.Section.Label, 158);

            filterOpened.Text = LanMgr.Text(LanMgr.Section.ToolBar, 61);
            filterAll.Text = LanMgr.Text(LanMgr.Section.ToolBar, 62);
        }

        /// <summary>
        /// Clears and refills the table, then hands the index of toSelect to SelectTableItem.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                table.Rows.Clear();
                // Stays -1 unless a listed invoice has the same Dbid as toSelect.
                int res = -1;

                for (int u = 0; u < App.GetObjectMgr().GetCompanyList().Count; u++)
                {
                    ICompany _company = (ICompany)App.GetObjectMgr().GetCompanyList()[u];
                    // A null company keeps every company; otherwise only the one whose Dbid
                    // matches.
                    if ((company == null) || (company.Dbid == _company.Dbid))
                    {
                        for (int i = 0; i < _company.GetCashStationList().Count; i++)
                        {
                            IBonList lst = ((ICashStation)_company.GetCashStationList()[i]).GetBonList();
                            for (int j = 0; j < lst.Count; j++)
                            {
                                IBon dbo = (IBon)lst[j];
                                // Only invoices with flag 16 are listed; the filter then drops
                                // non-NotPaid ones while filterOpened is checked.
                                if (dbo.IsFlagExists(16))
                                    if (!filterOpened.Checked || (dbo.State == IBonConst.CloseState.NotPaid))
                                    {
                                        // Grey tick is the default, which covers NotPaid and any
                                        // state not tested below.
                                        Image img = picOkGrey.Image;
                                        if ((dbo.State == IBonConst.CloseState.Paid) ||
                                            (dbo.State == IBonConst.CloseState.Cash) ||
                                            (dbo.State == IBonConst.CloseState.Card))
                                            img = picOk.Image;
                                        else if (dbo.State == IBonConst.CloseState.Canceled)
                                            img = picStateYellow.Image;

                                        // The total is shown with two decimals, e.g. 12.5 becomes
                                        // "12.50".
                                        int index = table.Rows.Add(img, dbo.RNR, dbo.Total.ToString("0.00"));
                                        // The row's Tag keeps the invoice so the selection can be
                                        // mapped back to it.
                                        table.Rows[index].Tag = dbo;
                                        // Only the first matching row is remembered, even if the
                                        // same Dbid appeared twice.
                                        if ((res < 0) && (toSelect != null) && (toSelect.Dbid == dbo.Dbid))
                                            res = index;
                                    }
                            }
                        }
                    }
                }
                // Called only after a successful scan; after an exception the table keeps the rows
                // added before the failure and nothing is selected.
                SelectTableItem(res, toSelect);
                // Forces a repaint after the rows change.
                table.Invalidate();
            }
            catch (CashDeskException ex)
            {
                // Specific exceptions come first, because the catch for Exception would otherwise
                // take them all.
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // Remote timeouts get a fixed error text, and only the log keeps the details.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009),
                                LanMgr.Text(LanMgr.Section.Title, 3),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any other failure is logged and shown with its message.
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
                                LanMgr.Text(LanMgr.Section.Title, 3),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the detail panel for obj (null clears it) and sets which toolbar buttons are
        /// enabled.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                // The cast throws if obj is not an IBon, and only RemotingException is caught
                // below.
                SelectedObj = (IBon)obj;

                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;

                // All three buttons first need a selection and function 10212.
                tbSignPaid.Enabled = tbSignNotPaid.Enabled = tbInvoiceView.Enabled =
                    (SelectedObj != null) && (App.User.IsFunctionAllowed(10212));

                // With no selection every detail field is emptied.
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    headerActivityInfo.Image = null;
                    headerActivityInfo.Caption = "";
                    headerActivityInfo.Description = "";
                    txtCustomer.Text = "";
                    txtCreateTime.Text = "";
                    txtOpentime.Text = "";
                    txtTotal.Text = "";
                    txtSignFrom.Text = "";
                    txtSignTime.Text = "";
                }
                else
                {
                    // The two sign buttons are narrowed further to NotPaid invoices: a Paid
                    // invoice keeps the view button enabled, while both sign buttons are disabled.
                    tbSignPaid.Enabled = tbSignNotPaid.Enabled = tbSignPaid.Enabled && (SelectedObj.State == IBonConst.CloseState.NotPaid);

                    laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 209) + " " + SelectedObj.RNR;
                    
                    ICustomer cus = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.CustomerID);
                    if (cus != null)
                        txtCustomer.Text = cus.GetPerson().Name;
                    else
                        txtCustomer.Text = "";
                    // Creation time is the invoice's sales time.
                    txtCreateTime.Text = SelectedObj.SalesTime.ToLongDateString() + " " + SelectedObj.SalesTime.ToLongTimeString();                    
                    // Open days are whole days since the sale, truncated: 2.9 days shows as 2.
                    txtOpentime.Text = String.Format(LanMgr.Text(LanMgr.Section.Info, 81), (int)DateTime.Now.Subtract(SelectedObj.SalesTime).TotalDays);
                    txtTotal.Text = SelectedObj.Total.ToString("0.00") + " " + ValutaMgr.Instance.Sign;

                    // The header image and caption follow the state; Paid, Cash and Card count as
                    // settled.
                    if (SelectedObj.State == IBonConst.CloseState.NotPaid)
                    {
                        headerActivityInfo.Image = picInfo.Image;
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 151);
                        headerActivityInfo.Description = String.Format("{0}: {1} {2}", LanMgr.Text(LanMgr.Section.Label, 95), SelectedObj.SalesTime.ToLongDateString(), SelectedObj.SalesTime.ToLongTimeString());
                    }
                    else if ((SelectedObj.State == IBonConst.CloseState.Paid) || (SelectedObj.State == IBonConst.CloseState.Cash) || (SelectedObj.State == IBonConst.CloseState.Card))
                    {
                        headerActivityInfo.Image = picPaid.Image;
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 153);
                        headerActivityInfo.Description = String.Format("{0}: {1} {2}", LanMgr.Text(LanMgr.Section.Label, 142), SelectedObj.SignDateTime.ToLongDateString(), SelectedObj.SignDateTime.ToLongTimeString());
                        // For a settled invoice the open time is measured up to the signing time
                        // rather than now.
                        txtOpentime.Text = String.Format(LanMgr.Text(LanMgr.Section.Info, 81), (int)SelectedObj.SignDateTime.Subtract(SelectedObj.SalesTime).TotalDays);
                    }
                    else if (SelectedObj.State == IBonConst.CloseState.Canceled)
                    {
                        headerActivityInfo.Image = picNotPaid.Image;
                        headerActivityInfo.Caption = LanMgr.Text(LanMgr.Section.Info, 154);
                        headerActivityInfo.Description = String.Format("{0}: {1} {2}", LanMgr.Text(LanMgr.Section.Label, 142), SelectedObj.SignDateTime.ToLongDateString(), SelectedObj.SignDateTime.ToLongTimeString());
                        // Canceled invoices also count their open time up to the signing time.
                        txtOpentime.Text = String.Format(LanMgr.Text(LanMgr.Section.Info, 81), (int)SelectedObj.SignDateTime.Subtract(SelectedObj.SalesTime).TotalDays);
                    }
                    else
                    {
                        // Any other state clears the header.
                        headerActivityInfo.Image = null;
                        headerActivityInfo.Caption = "";
                        headerActivityInfo.Description = "";
                    }
                    // Repaints the header after its image and texts change.
                    headerActivityInfo.Invalidate();

                    txtSignFrom.Text = SelectedObj.SignEmployee;
                    txtSignTime.Text = "";
                    if (SelectedObj.State != IBonConst.CloseState.NotPaid)
                    {
                        // A signing time with year 1900 or earlier, such as an unset DateTime of
                        // year 1, leaves the field empty.
                        if (SelectedObj.SignDateTime.Year > 1900)
                            txtSignTime.Text = SelectedObj.SignDateTime.ToLongDateString() + " " + SelectedObj.SignDateTime.ToLongTimeString();
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // Only remote timeouts are caught here; other exceptions propagate to the caller.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009),
                                LanMgr.Text(LanMgr.Section.Title, 3),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
