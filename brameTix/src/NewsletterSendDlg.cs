/*
 * Lets the user move newsletter customers from a left grid into a recipient grid, write either a
 * plain text body or load an HTML file, add attachments, and then either hand the recipients to
 * the default mail program through a mailto URI or send the messages over SMTP. The Load handler
 * builds the shared MailMessage and SmtpClient from the stored mail settings and then fills the
 * customer grid. Every change to the recipient grid rebuilds the receiver string in CheckReceiver,
 * which also enables the two output buttons. LoadEmailData copies receiver, subject, body and
 * attachments into the shared MailMessage before either output path uses it.
 */
using cashDESKi;
using cashDESKlan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.Remoting;
using System.Text;
using System.Windows.Forms;
using cashDESKi.QUAVEFEN;
using cashDESKi.forms;

namespace brameTix
{
    /// <summary>
    ///  Dialog zum Verschicken von Newslettern
    /// </summary>
    public class NewsletterSendDlg : QUAVEFENDialog
    {
        /// <summary>
        /// Gibt die Applicationseinstellungen zurück
        /// </summary>
        public BrameTixApplication App
        {
            get { return app; }
        }

        #region Variable

        /// <summary>
        /// Taken from the global application object at construction, so the dialog expects that
        /// object to be a BrameTixApplication; any other type throws InvalidCastException while the
        /// dialog is being created.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        private IContainer components;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private Button bnAddAll;
        private Button bnAdd;
        private Button bnRemoveAll;
        private Button bnRemove;
        private Label labTo;
        protected Panel paEntry;
        private TextBox txtText;
        protected Panel panel3;
        protected Label laEntryname;
        private DataGridView tableCustomer;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;
        private DataGridView tableTo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Button bnSearchHTML;
        private TextBox txtHTML;
        private Button bnAddAttachment;
        private TextBox txtAttachment;
        private Label labAttachment;
        private Button bnOutlookOpen;
        private Button bnSendMail;
        private RadioButton rbFromHTML;
        private RadioButton rbSimpleText;
        private Button bnDeleteAttachment;
        /// <summary>
        /// Shared by the HTML picker and the attachment picker, so each one resets InitialDirectory
        /// and Filter before showing it.
        /// </summary>
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// Built once in the Load handler and reused as the mail subject and in the success message
        /// after sending.
        /// </summary>
        private string title = "";
        /// <summary>
        /// Recipient addresses joined with "; " in grid order, rebuilt by CheckReceiver; an empty
        /// string means there are no recipients.
        /// </summary>
        private string receiver = "";

        /// <summary>
        /// Created in the Load handler and refilled by LoadEmailData before each open or send, so
        /// it holds whatever the last preparation put there.
        /// </summary>
        private MailMessage Email;
        /// <summary>
        /// Stays null when the mail settings could not be read; bnSendMail_Click then returns
        /// without doing anything.
        /// </summary>
        private SmtpClient MailClient;
        #endregion

        #region - Initialisation -

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NewsletterSendDlg()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into controls that
            // InitializeComponent creates.
            SetText();
        }

        /// <summary>
        /// Speicher frei geben
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dialog initialisieren
        /// </summary>
        private void PriceChangeLogDlg_Load(object sender, EventArgs e)
        {
            // A fresh message is built on every Load, before the settings are read, so Email
            // exists even when the try block below fails.
            Email = new MailMessage();

            laEntryname.Text = "";

            try
            {
                ISettingsList sList = app.GetObjectMgr().GetSettingsList();

                // Example: with a localized newsletter text "Newsletter" the title becomes
                // "cashDESK: Newsletter" followed by the current month abbreviation and year,
                // formatted in the current culture.
                title = string.Format("cashDESK: {0} {1:MMM yyyy}", LanMgr.Text(LanMgr.Section.Info, 58), DateTime.Now);
                laEntryname.Text = title;
                string mailAccount = sList.GetValue("mail.from", "");
                string mailUsername = sList.GetValue("mail.username", "");
                string mailServer = sList.GetValue("mail.server", "");
                // A port setting that is not numeric throws here, which lands in the catch and
                // leaves MailClient null.
                int mailPort = int.Parse(sList.GetValue("mail.port", "25"));
                string mailPassword = sList.GetValue("mail.password", "");

                // The sender falls back to the user name when mail.from is empty; an empty or
                // malformed result makes MailAddress throw, which also leaves MailClient null.
                Email.From = new MailAddress(mailAccount == string.Empty ? mailUsername : mailAccount);

                MailClient = new SmtpClient(mailServer, mailPort);
                // The stored password is decrypted with the application IV before it becomes the
                // SMTP credential.
                MailClient.Credentials = new NetworkCredential(mailUsername, GlobalUtils.GetDecryptedData(mailPassword, cashDESKi.Application.IV));
            }
            catch (Exception ex)
            {
                // Sending is switched off this way, while the dialog stays usable for picking
                // recipients and opening the mail program.
                MailClient = null;
                LogMgr.Error(ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110004, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether or not the mail setup succeeded, so the customer list is always filled.
            LoadData();
        }
        #endregion

        #region - Daten anzeigen/speichern -
        /// <summary>
        /// Interessenten laden
        /// </summary>
        public override void LoadData()
        {
            try
            {
                this.SuspendLayout();

                tableCustomer.Rows.Clear();
                tableCustomer.ClearSelection();

                // Only customers returned by the newsletter query are listed, sorted by name; each
                // row's Tag keeps the ICustomer that AddCustomerEmail reads later.
                ICustomer[] cList = app.GetObjectMgr().GetCustomerList().GetSortWithNewsletter(App.GUID, IDBC.SortMode.Name, true);

                Image image;

                foreach (ICustomer c in cList)
                {
                    image = nullImage;
                    // Customers without an email address still appear, marked with the yellow
                    // state image, but AddCustomerEmail skips them.
                    if (c.GetPerson().Email == string.Empty)
                        image = picStateYellow.Image;

                    string name = c.GetPerson().NameBeginLast;
                    // When the person carries flag 2, the company name is shown instead of the
                    // person's name.
                    if (c.GetPerson().IsFlagExists(2))
                        name = c.GetPerson().Company;

                    int index = tableCustomer.Rows.Add(image, name);
                    tableCustomer.Rows[index].Tag = c;
                }

                tableCustomer.Invalidate();
                if (tableCustomer.Rows.Count > 0)
                {
                    tableCustomer.CurrentCell = tableCustomer.Rows[0].Cells[0];
                    // Called directly so bnAdd is enabled for the first row that was just selected
                    // in code.
                    tableCustomer_SelectionChanged(null, null);
                }
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Aktualisiert die Emailliste mit Empfänger
        /// </summary>
        /// <param name="customer">Kunde der Hinzugefügt wird</param>
        /// <param name="check">Ob die vorhandenen überprüft werden sollen (Dubletten)</param>
        private void AddCustomerEmail(ICustomer customer, bool check)
        {
            String email = "";
            // The assignment inside the condition both reads the address and rejects customers
            // that have none, so nothing is added and no message is shown for them.
            if (customer == null || (email = customer.GetPerson().Email) == string.Empty)
                return;

            try
            {
                this.SuspendLayout();

                bool doIt = true;
                // Duplicates are found with Equals on the customer objects, not by comparing
                // address text; two customers sharing one address both get a row.
                if (check)
                {
                    for (int i = 0; i < tableTo.Rows.Count; i++)
                    {
                        ICustomer c = (ICustomer)tableTo.Rows[i].Tag;
                        if (c.Equals(customer))
                        {
                            doIt = false;
                            break;
                        }
                    }
                }

                if (doIt)
                {
                    int index = tableTo.Rows.Add(email);
                    tableTo.Rows[index].Tag = customer;
                    // Rebuilds receiver and the enabled state of the send buttons for the new row.
                    CheckReceiver();
                    tableTo.Invalidate();
                    tableTo.CurrentCell = tableTo.Rows[index].Cells[0];
                    // Called directly to update the remove buttons for the row that was just
                    // selected in code.
                    tableTo_SelectionChanged(null, null);
                }
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.ResumeLayout();
            }
        }
        #endregion

        #region - Events -

        /// <summary>
        /// Alle zur Liste der Empfänger hinzufügen
        /// </summary>
        private void bnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();

                // No duplicate check is needed below, because the recipient grid was just cleared
                // and each customer row is visited once.
                tableTo.Rows.Clear();
                tableTo.ClearSelection();

                for (int i = 0; i < tableCustomer.Rows.Count; i++)
                {
                    ICustomer c = (ICustomer)tableCustomer.Rows[i].Tag;
                    if (c != null)
                        AddCustomerEmail(c, false);
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Eintrag aus Interessentenliste zur Liste der Empfänger hinzufügen
        /// </summary>
        private void bnAdd_Click(object sender, EventArgs e)
        {
            if (tableCustomer.SelectedRows.Count > 0)
            {
                try
                {
                    this.SuspendLayout();

                    tableTo.ClearSelection();

                    // Adds every selected customer with the duplicate check on, so pressing the
                    // button twice adds no second row for the same customer.
                    for (int i = 0; i < tableCustomer.SelectedRows.Count; i++)
                    {
                        ICustomer c = (ICustomer)tableCustomer.SelectedRows[i].Tag;
                        if (c != null)
                            AddCustomerEmail(c, true);
                    }
                }
                finally
                {
                    this.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Alle aus der  Liste der Empfänger entfernen
        /// </summary>
        private void bnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();

                tableTo.Rows.Clear();
                tableTo.ClearSelection();
                tableTo.Invalidate();
            }
            finally
            {
                this.ResumeLayout();
            }
        }


        /// <summary>
        /// Eintrag aus Liste der Empfänger entfernen
        /// </summary>
        private void bnRemove_Click(object sender, EventArgs e)
        {
            if (tableTo.SelectedRows.Count > 0)
            {
                try
                {
                    this.SuspendLayout();

                    // Runs from the end, because each removal also shrinks SelectedRows; going
                    // forward would skip rows or index past the end.
                    for (int i = tableTo.SelectedRows.Count - 1; i >= 0; i--)
                        tableTo.Rows.Remove(tableTo.SelectedRows[i]);

                    tableTo.ClearSelection();
                    tableTo.Invalidate();
                }
                finally
                {
                    this.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Es wurde ein Eintrag in Interessentenliste ausgewählt
        /// </summary>
        private void tableCustomer_SelectionChanged(object sender, EventArgs e)
        {
            // bnAdd is usable only while at least one customer row is selected.
            bnAdd.Enabled = tableCustomer.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Es wurde ein Eintrag in der Liste der Empfänger ausgewählt
        /// </summary>
        private void tableTo_SelectionChanged(object sender, EventArgs e)
        {
            bnRemove.Enabled = tableTo.SelectedRows.Count > 0;
            bnRemoveAll.Enabled = tableTo.Rows.Count > 0;
        }

        /// <summary>
        /// Neuer Eintrag in Liste der Empfänger hinzugekommen
        /// </summary>
        private void tableTo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The RowsAdded and RowsRemoved handlers keep receiver and the send buttons in step
            // with the grid, including when it is cleared.
            CheckReceiver();
        }

        /// <summary>
        /// Eintrag in Liste der Empfänger wurde entfernt
        /// </summary>
        private void tableTo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CheckReceiver();
        }

        /// <summary>
        /// Optionsknopf Eigener Text checked
        /// </summary>
        private void rbSimpleText_CheckedChanged(object sender, EventArgs e)
        {
            txtText.Enabled = rbSimpleText.Checked;
        }

        /// <summary>
        /// Optionsknopf HTML Datei checked
        /// </summary>
        private void rbFromHTML_CheckedChanged(object sender, EventArgs e)
        {
            bnSearchHTML.Enabled = rbFromHTML.Checked;

            // Unchecking the HTML option drops the chosen path, so LoadEmailData then keeps the
            // plain text body.
            if (!rbFromHTML.Checked)
                txtHTML.Text = "";
        }

        /// <summary>
        /// HTML Datei aussuchen
        /// </summary>
        private void bnSearchHTML_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The pattern *.HTM* matches both .htm and .html files.
            openFileDialog.Filter = "HTML Files (*.htm*)|*.HTM*";


            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtHTML.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Anhang hinzufügen
        /// </summary>
        private void bnAddAttachment_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // An empty filter shows every file type.
            openFileDialog.Filter = "";


            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Paths are joined with ';', for example "a.pdf;b.pdf", and LoadEmailData splits
                // them again on that character.
                if (string.IsNullOrEmpty(txtAttachment.Text))
                    txtAttachment.Text = openFileDialog.FileName;
                else
                    txtAttachment.Text = txtAttachment.Text + ";" + openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Anhangfelder leeren
        /// </summary>
        private void bnDeleteAttachment_Click(object sender, EventArgs e)
        {
            txtAttachment.Text = "";
        }

        /// <summary>
        /// Outlook öffnen
        /// </summary>
        private void bnOutlookOpen_Click(object sender, EventArgs e)
        {
            LoadEmailData();

            try
            {
                StringBuilder str = new StringBuilder();
                str.Append(Uri.UriSchemeMailto + ":");

                if (!string.IsNullOrEmpty(Email.To.ToString()))
                    str.Append(Email.To);

                str.Append("?");

                // An empty subject is written as two quote characters, so the subject parameter
                // never has an empty value.
                str.Append("subject=" + (string.IsNullOrEmpty(Email.Subject) ? "\"\"" : Email.Subject));

                if (!string.IsNullOrEmpty(Email.CC.ToString()))
                    str.Append("&CC=" + Email.CC);

                if (!string.IsNullOrEmpty(Email.Bcc.ToString()))
                    str.Append("&BCC=" + Email.Bcc);

                var mailProcess = new Process();
                // The URI is started like a document, so the shell opens it with whatever program
                // is registered for mailto.
                mailProcess.StartInfo = new ProcessStartInfo(str.ToString());
                mailProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Senden
        /// </summary>
        private void bnSendMail_Click(object sender, EventArgs e)
        {
            if (MailClient == null)
                return;

            try
            {
                WaitScreenDlg.Percent = 0;
                WaitScreenDlg.ShowScreen(true, LanMgr.Text(LanMgr.Section.WaitScreen, 4), LanMgr.Text(LanMgr.Section.WaitScreen, 2));
                // LoadEmailData shows its own error message on failure, so this path only has to
                // close the wait screen.
                if (!LoadEmailData())
                {
                    WaitScreenDlg.CloseScreen();
                    return;
                }

                // With more than one recipient, each address gets its own message: the addresses
                // are copied first because To is cleared and refilled with one address before
                // every Send.
                if (Email.To.Count > 1)
                {
                    MailAddress[] list = new MailAddress[Email.To.Count];
                    Email.To.CopyTo(list, 0);

                    for (int i = 0; i < list.Length; i++)
                    {
                        MailAddress a = list[i];
                        Email.To.Clear();
                        Email.To.Add(a);

                        MailClient.Send(Email);
                        // Integer progress, for example with 3 recipients: 1*100/3 = 33, then 66,
                        // then 300/3 = 100.
                        WaitScreenDlg.Percent = (i + 1) * 100 / list.Length;
                    }
                }
                else
                {
                    MailClient.Send(Email);
                    WaitScreenDlg.Percent = 100;
                }

                WaitScreenDlg.CloseScreen();
                MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 146), title), LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (CashDeskException ex)
            {
                WaitScreenDlg.CloseScreen();
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                WaitScreenDlg.CloseScreen();
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Email Einstellungen anzeigen
        /// </summary>
        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the compiled help file at a fixed topic id; the form's help button below uses
            // a different id.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "811");
        }

        /// <summary>
        /// Hilfeaufruf
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "821");
        }
        #endregion

        #region - Sprachanpassung -

        /// <summary>
        /// Sprachanpassung
        /// </summary>
        public override void SetText()
        {
            // All visible texts come from LanMgr, replacing the placeholder texts written by the
            // designer.
            Text = LanMgr.Text(LanMgr.Section.Info, 58);
            header.Caption = LanMgr.Text(LanMgr.Section.Info, 141);
            header.Description = "";

            labTo.Text = LanMgr.Text(LanMgr.Section.Label, 252);
            rbSimpleText.Text = LanMgr.Text(LanMgr.Section.Info, 142);
            rbFromHTML.Text = LanMgr.Text(LanMgr.Section.Info, 143);
            labAttachment.Text = LanMgr.Text(LanMgr.Section.Label, 254);

            bnOutlookOpen.Text = LanMgr.Text(LanMgr.Section.Info, 144);
            bnSendMail.Text = LanMgr.Text(LanMgr.Section.Info, 145);

            tableCustomer.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 138);
            tableTo.Columns[0].HeaderText = LanMgr.Text(LanMgr.Section.Label, 42);

            link.Text = LanMgr.Text(LanMgr.Section.Function, 9);
        }

        #endregion

        #region - Private Funktion -

        /// <summary>
        /// Email Empfängeranzahl überprüfen
        /// </summary>
        private void CheckReceiver()
        {
            receiver = "";
            for (int i = 0; i < tableTo.Rows.Count; i++)
            {
                if (receiver == string.Empty)
                    receiver += tableTo.Rows[i].Cells[0].Value;
                else
                    receiver += "; " + tableTo.Rows[i].Cells[0].Value;
            }

            bnOutlookOpen.Enabled = receiver != string.Empty;
            // Sending also needs a valid mail server license, while opening the mail program needs
            // only recipients.
            bnSendMail.Enabled = receiver != string.Empty && app.GetLicenseMgr().IsValid(ILicenseConst.LID.Mailserver);
        }

        /// <summary>
        /// Vom Dialog Email Objekt vorbereiten
        /// </summary>
        private bool LoadEmailData()
        {
            if (receiver == string.Empty)
                return true;

            try
            {
                // Recipients and attachments are cleared first, so the results of earlier calls,
                // including the single address left after a send loop, do not pile up.
                Email.To.Clear();
                Email.Attachments.Clear();

                Email.Subject = FormatMailToArgument(title);
                // The plain text is always set first; the HTML branch below replaces it with the
                // file content.
                Email.Body = txtText.Text;

                if (rbFromHTML.Checked)
                {
                    // A missing HTML file raises CashDeskException code 120001, which is logged
                    // and shown in the first catch, and the method returns false.
                    if (!File.Exists(txtHTML.Text))
                        throw new CashDeskException(120001, LanMgr.ErrorMessage(120001, txtHTML.Text));
                    Email.IsBodyHtml = true;
                    Email.BodyEncoding = Encoding.UTF8;
                    Email.Body = FormatMailToArgument(File.ReadAllText(txtHTML.Text));
                }

                if (!string.IsNullOrEmpty(receiver))
                {
                    string[] toList = receiver.Split(';');
                    // Splitting on ';' and trimming undoes the "; " joining done in CheckReceiver;
                    // each piece must parse as a mail address, or Add throws into the general
                    // catch.
                    foreach (string s in toList)
                        Email.To.Add(s.Trim());
                }

                if (!string.IsNullOrEmpty(txtAttachment.Text))
                {
                    string[] attachList = txtAttachment.Text.Split(';');
                    // Each path from the attachment field becomes an Attachment; any failure while
                    // building one is shown by the general catch and the method returns false.
                    foreach (string s in attachList)
                        Email.Attachments.Add(new System.Net.Mail.Attachment(s));
                }
                return true;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Emailadresse mit besonderen Zeichen verändern
        /// </summary>
        private string FormatMailToArgument(string argument)
        {
            return argument;
        }
        #endregion

        #region - Vom Designer erstellt -
        /// <summary>
        /// Designer layout: bnSendMail, bnOutlookOpen and bnSearchHTML start disabled and
        /// rbSimpleText starts checked, so the handlers above switch them on as the state changes;
        /// Load, HelpRequested and the grid events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsletterSendDlg));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnAddAll = new System.Windows.Forms.Button();
            this.bnAdd = new System.Windows.Forms.Button();
            this.bnRemoveAll = new System.Windows.Forms.Button();
            this.bnRemove = new System.Windows.Forms.Button();
            this.labTo = new System.Windows.Forms.Label();
            this.paEntry = new System.Windows.Forms.Panel();
            this.bnSendMail = new System.Windows.Forms.Button();
            this.rbFromHTML = new System.Windows.Forms.RadioButton();
            this.rbSimpleText = new System.Windows.Forms.RadioButton();
            this.bnDeleteAttachment = new System.Windows.Forms.Button();
            this.bnAddAttachment = new System.Windows.Forms.Button();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.labAttachment = new System.Windows.Forms.Label();
            this.bnOutlookOpen = new System.Windows.Forms.Button();
            this.bnSearchHTML = new System.Windows.Forms.Button();
            this.txtHTML = new System.Windows.Forms.TextBox();
            this.txtText = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.laEntryname = new System.Windows.Forms.Label();
            this.tableCustomer = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableTo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            this.paEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTo)).BeginInit();
            this.SuspendLayout();
            // 
            // link
            // 
            this.link.Text = "#Email-Einstellungen ändern#";
            this.link.Visible = true;
            this.link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            // 
            // bnResume
            // 
            this.bnResume.Visible = false;
            // 
            // bnCancel
            // 
            this.bnCancel.Visible = false;
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Newsletter erstellen#";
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
            this.header.TabIndex = 28;
            this.header.TabStop = false;
            // 
            // bnAddAll
            // 
            this.bnAddAll.Location = new System.Drawing.Point(144, 93);
            this.bnAddAll.Name = "bnAddAll";
            this.bnAddAll.Size = new System.Drawing.Size(27, 25);
            this.bnAddAll.TabIndex = 31;
            this.bnAddAll.Text = ">>";
            this.bnAddAll.UseVisualStyleBackColor = true;
            this.bnAddAll.Click += new System.EventHandler(this.bnAddAll_Click);
            // 
            // bnAdd
            // 
            this.bnAdd.Location = new System.Drawing.Point(144, 124);
            this.bnAdd.Name = "bnAdd";
            this.bnAdd.Size = new System.Drawing.Size(27, 25);
            this.bnAdd.TabIndex = 32;
            this.bnAdd.Text = ">";
            this.bnAdd.UseVisualStyleBackColor = true;
            this.bnAdd.Click += new System.EventHandler(this.bnAdd_Click);
            // 
            // bnRemoveAll
            // 
            this.bnRemoveAll.Location = new System.Drawing.Point(144, 155);
            this.bnRemoveAll.Name = "bnRemoveAll";
            this.bnRemoveAll.Size = new System.Drawing.Size(27, 25);
            this.bnRemoveAll.TabIndex = 33;
            this.bnRemoveAll.Text = "<<";
            this.bnRemoveAll.UseVisualStyleBackColor = true;
            this.bnRemoveAll.Click += new System.EventHandler(this.bnRemoveAll_Click);
            // 
            // bnRemove
            // 
            this.bnRemove.Location = new System.Drawing.Point(144, 186);
            this.bnRemove.Name = "bnRemove";
            this.bnRemove.Size = new System.Drawing.Size(27, 25);
            this.bnRemove.TabIndex = 34;
            this.bnRemove.Text = "<";
            this.bnRemove.UseVisualStyleBackColor = true;
            this.bnRemove.Click += new System.EventHandler(this.bnRemove_Click);
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(174, 73);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(115, 17);
            this.labTo.TabIndex = 114;
            this.labTo.Text = "#Empfänger#";
            // 
            // paEntry
            // 
            this.paEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paEntry.Controls.Add(this.bnSendMail);
            this.paEntry.Controls.Add(this.rbFromHTML);
            this.paEntry.Controls.Add(this.rbSimpleText);
            this.paEntry.Controls.Add(this.bnDeleteAttachment);
            this.paEntry.Controls.Add(this.bnAddAttachment);
            this.paEntry.Controls.Add(this.txtAttachment);
            this.paEntry.Controls.Add(this.labAttachment);
            this.paEntry.Controls.Add(this.bnOutlookOpen);
            this.paEntry.Controls.Add(this.bnSearchHTML);
            this.paEntry.Controls.Add(this.txtHTML);
            this.paEntry.Controls.Add(this.txtText);
            this.paEntry.Controls.Add(this.panel3);
            this.paEntry.Controls.Add(this.laEntryname);
            this.paEntry.Location = new System.Drawing.Point(314, 93);
            this.paEntry.Name = "paEntry";
            this.paEntry.Size = new System.Drawing.Size(310, 275);
            this.paEntry.TabIndex = 118;
            // 
            // bnSendMail
            // 
            this.bnSendMail.Enabled = false;
            this.bnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("bnSendMail.Image")));
            this.bnSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnSendMail.Location = new System.Drawing.Point(6, 247);
            this.bnSendMail.Name = "bnSendMail";
            this.bnSendMail.Size = new System.Drawing.Size(299, 23);
            this.bnSendMail.TabIndex = 132;
            this.bnSendMail.Text = "#Email(s) generieren und senden#";
            this.bnSendMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnSendMail.UseVisualStyleBackColor = true;
            this.bnSendMail.Click += new System.EventHandler(this.bnSendMail_Click);
            // 
            // rbFromHTML
            // 
            this.rbFromHTML.Location = new System.Drawing.Point(3, 111);
            this.rbFromHTML.Name = "rbFromHTML";
            this.rbFromHTML.Size = new System.Drawing.Size(299, 18);
            this.rbFromHTML.TabIndex = 131;
            this.rbFromHTML.TabStop = true;
            this.rbFromHTML.Text = "#aus HTML Datei#";
            this.rbFromHTML.UseVisualStyleBackColor = true;
            this.rbFromHTML.CheckedChanged += new System.EventHandler(this.rbFromHTML_CheckedChanged);
            // 
            // rbSimpleText
            // 
            this.rbSimpleText.Checked = true;
            this.rbSimpleText.Location = new System.Drawing.Point(3, 24);
            this.rbSimpleText.Name = "rbSimpleText";
            this.rbSimpleText.Size = new System.Drawing.Size(299, 18);
            this.rbSimpleText.TabIndex = 130;
            this.rbSimpleText.TabStop = true;
            this.rbSimpleText.Text = "#eigener Text#";
            this.rbSimpleText.UseVisualStyleBackColor = true;
            this.rbSimpleText.CheckedChanged += new System.EventHandler(this.rbSimpleText_CheckedChanged);
            // 
            // bnDeleteAttachment
            // 
            this.bnDeleteAttachment.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteAttachment.Image")));
            this.bnDeleteAttachment.Location = new System.Drawing.Point(277, 167);
            this.bnDeleteAttachment.Name = "bnDeleteAttachment";
            this.bnDeleteAttachment.Size = new System.Drawing.Size(28, 24);
            this.bnDeleteAttachment.TabIndex = 129;
            this.bnDeleteAttachment.UseVisualStyleBackColor = true;
            this.bnDeleteAttachment.Click += new System.EventHandler(this.bnDeleteAttachment_Click);
            // 
            // bnAddAttachment
            // 
            this.bnAddAttachment.Image = ((System.Drawing.Image)(resources.GetObject("bnAddAttachment.Image")));
            this.bnAddAttachment.Location = new System.Drawing.Point(248, 167);
            this.bnAddAttachment.Name = "bnAddAttachment";
            this.bnAddAttachment.Size = new System.Drawing.Size(28, 24);
            this.bnAddAttachment.TabIndex = 128;
            this.bnAddAttachment.UseVisualStyleBackColor = true;
            this.bnAddAttachment.Click += new System.EventHandler(this.bnAddAttachment_Click);
            // 
            // txtAttachment
            // 
            this.txtAttachment.Location = new System.Drawing.Point(3, 167);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.ReadOnly = true;
            this.txtAttachment.Size = new System.Drawing.Size(239, 20);
            this.txtAttachment.TabIndex = 126;
            // 
            // labAttachment
            // 
            this.labAttachment.Location = new System.Drawing.Point(3, 152);
            this.labAttachment.Name = "labAttachment";
            this.labAttachment.Size = new System.Drawing.Size(302, 16);
            this.labAttachment.TabIndex = 125;
            this.labAttachment.Text = "#Anhang#";
            // 
            // bnOutlookOpen
            // 
            this.bnOutlookOpen.Enabled = false;
            this.bnOutlookOpen.Image = ((System.Drawing.Image)(resources.GetObject("bnOutlookOpen.Image")));
            this.bnOutlookOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnOutlookOpen.Location = new System.Drawing.Point(6, 214);
            this.bnOutlookOpen.Name = "bnOutlookOpen";
            this.bnOutlookOpen.Size = new System.Drawing.Size(299, 27);
            this.bnOutlookOpen.TabIndex = 123;
            this.bnOutlookOpen.Text = "#Empfänger im Outlook öffnen#";
            this.bnOutlookOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnOutlookOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnOutlookOpen.UseVisualStyleBackColor = true;
            this.bnOutlookOpen.Click += new System.EventHandler(this.bnOutlookOpen_Click);
            // 
            // bnSearchHTML
            // 
            this.bnSearchHTML.Enabled = false;
            this.bnSearchHTML.Location = new System.Drawing.Point(277, 128);
            this.bnSearchHTML.Name = "bnSearchHTML";
            this.bnSearchHTML.Size = new System.Drawing.Size(28, 20);
            this.bnSearchHTML.TabIndex = 122;
            this.bnSearchHTML.Text = "...";
            this.bnSearchHTML.UseVisualStyleBackColor = true;
            this.bnSearchHTML.Click += new System.EventHandler(this.bnSearchHTML_Click);
            // 
            // txtHTML
            // 
            this.txtHTML.Location = new System.Drawing.Point(3, 129);
            this.txtHTML.Name = "txtHTML";
            this.txtHTML.ReadOnly = true;
            this.txtHTML.Size = new System.Drawing.Size(268, 20);
            this.txtHTML.TabIndex = 121;
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(22, 44);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtText.Size = new System.Drawing.Size(283, 61);
            this.txtText.TabIndex = 119;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(308, 1);
            this.panel3.TabIndex = 69;
            // 
            // laEntryname
            // 
            this.laEntryname.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laEntryname.Dock = System.Windows.Forms.DockStyle.Top;
            this.laEntryname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laEntryname.Location = new System.Drawing.Point(0, 0);
            this.laEntryname.Name = "laEntryname";
            this.laEntryname.Size = new System.Drawing.Size(308, 21);
            this.laEntryname.TabIndex = 0;
            this.laEntryname.Text = "#name@mail.example#";
            this.laEntryname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableCustomer
            // 
            this.tableCustomer.AllowUserToAddRows = false;
            this.tableCustomer.AllowUserToDeleteRows = false;
            this.tableCustomer.AllowUserToResizeColumns = false;
            this.tableCustomer.AllowUserToResizeRows = false;
            this.tableCustomer.BackgroundColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tableCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableCustomer.DefaultCellStyle = dataGridViewCellStyle2;
            this.tableCustomer.Location = new System.Drawing.Point(12, 93);
            this.tableCustomer.Name = "tableCustomer";
            this.tableCustomer.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tableCustomer.RowHeadersVisible = false;
            this.tableCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableCustomer.Size = new System.Drawing.Size(126, 275);
            this.tableCustomer.TabIndex = 119;
            this.tableCustomer.SelectionChanged += new System.EventHandler(this.tableCustomer_SelectionChanged);
            // 
            // ColIcon
            // 
            this.ColIcon.FillWeight = 21F;
            this.ColIcon.Frozen = true;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 21;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIcon.Width = 21;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.FillWeight = 200F;
            this.ColName.HeaderText = "Kunde";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tableTo
            // 
            this.tableTo.AllowUserToAddRows = false;
            this.tableTo.AllowUserToDeleteRows = false;
            this.tableTo.AllowUserToResizeColumns = false;
            this.tableTo.AllowUserToResizeRows = false;
            this.tableTo.BackgroundColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableTo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tableTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableTo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableTo.DefaultCellStyle = dataGridViewCellStyle6;
            this.tableTo.Location = new System.Drawing.Point(177, 93);
            this.tableTo.Name = "tableTo";
            this.tableTo.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableTo.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.tableTo.RowHeadersVisible = false;
            this.tableTo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tableTo.Size = new System.Drawing.Size(126, 275);
            this.tableTo.TabIndex = 120;
            this.tableTo.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.tableTo_RowsAdded);
            this.tableTo.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.tableTo_RowsRemoved);
            this.tableTo.SelectionChanged += new System.EventHandler(this.tableTo_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.FillWeight = 200F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Email";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // NewsletterSendDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.tableTo);
            this.Controls.Add(this.tableCustomer);
            this.Controls.Add(this.labTo);
            this.Controls.Add(this.bnRemove);
            this.Controls.Add(this.paEntry);
            this.Controls.Add(this.bnRemoveAll);
            this.Controls.Add(this.bnAdd);
            this.Controls.Add(this.bnAddAll);
            this.Controls.Add(this.header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewsletterSendDlg";
            this.Text = "#Newsletter#";
            this.Load += new System.EventHandler(this.PriceChangeLogDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.bnAddAll, 0);
            this.Controls.SetChildIndex(this.bnAdd, 0);
            this.Controls.SetChildIndex(this.bnRemoveAll, 0);
            this.Controls.SetChildIndex(this.paEntry, 0);
            this.Controls.SetChildIndex(this.bnRemove, 0);
            this.Controls.SetChildIndex(this.labTo, 0);
            this.Controls.SetChildIndex(this.tableCustomer, 0);
            this.Controls.SetChildIndex(this.tableTo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            this.paEntry.ResumeLayout(false);
            this.paEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
