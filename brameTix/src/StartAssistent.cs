/*
 * A three-step first-run wizard collects an administrator (person and login), the branch's company
 * data and an optional sample database, then writes them through the application's object manager.
 * bnNext_Click and bnPreview_Click move the Current step. UpdateStepControls then shows one of
 * three panels that sit at the same position and marks the step headers with status icons through
 * CheckStepImage. Password fields are checked as the user types. CheckMinLength and CheckPwdRepeat
 * record their verdict as the image shown in picPwd and picPwdRepeat, and InstallData later reads
 * those images to accept or reject the password. On the last step InstallData validates and saves
 * everything, and only on success does the dialog close with OK.
 */
using cashDESKi;
using cashDESKlan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace brameTix
{
    public partial class StartAssistent : cashDESKi.QUAVEFEN.RWTSizeDialog
    {
        /// <summary>
        /// Casts the global application object to BrameTixApplication. An InvalidCastException
        /// follows if the running application is of another type.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (BrameTixApplication)cashDESKi.Application.App;
            }
        }

        /// <summary>
        /// The wizard's active step. Load sets it to Person, and afterwards only the next and back
        /// handlers change it.
        /// </summary>
        private Step Current
        {
            get;
            set;
        }

        /// <summary>
        /// InitializeComponent must run first so that SetText finds the controls it relabels. The
        /// minimum password length comes from the "pwdlength" setting with a default of "0".
        /// Convert.ToInt32 throws if the stored value is not an integer.
        /// </summary>
        public StartAssistent()
        {
            InitializeComponent();
            minPwdLength = Convert.ToInt32(App.GetObjectMgr().GetSettingsList().GetValue("pwdlength", "0"));
            SetText();
        }
        /// <summary>
        /// The handlers walk these steps by explicit comparisons, not by their numeric values, so
        /// reordering the members does not change the flow.
        /// </summary>
        private enum Step
        {
            Person,
            Company,
            Product
        }

        /// <summary>
        /// Starting at Person and calling UpdateStepControls shows the admin panel and gives its
        /// header the grey marker, which also flags that step as visited for CheckStepImage.
        /// </summary>
        private void StartAssistent_Load(object sender, EventArgs e)
        {
            Current = Step.Person;
            UpdateStepControls();
        }

        /// <summary>
        /// Compared with the length of txtPwd in CheckMinLength and CheckPwdRepeat. With 0, every
        /// length, even an empty one, passes the length test.
        /// </summary>
        private int minPwdLength;
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens topic id "100" of cashdesk.chm when the form's help button or F1 raises
            // HelpRequested.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "100");
        }
        /// <summary>
        /// Advances Person → Company → Product. On Product, the &amp;&amp; means InstallData runs
        /// only at that step. If it fails, control falls through to UpdateStepControls, which keeps
        /// the Product panel and refreshes the header icons.
        /// </summary>
        private void bnNext_Click(object sender, EventArgs e)
        {
            if (Current == Step.Person)
                Current = Step.Company;
            else if (Current == Step.Company)
                Current = Step.Product;
            else if (Current == Step.Product && InstallData())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            UpdateStepControls();
        }
        /// <summary>
        /// Steps back one stage. At Person nothing changes; the back button is disabled there
        /// anyway.
        /// </summary>
        private void bnPreview_Click(object sender, EventArgs e)
        {
            if (Current == Step.Product)
                Current = Step.Company;
            else if (Current == Step.Company)
                Current = Step.Person;
            UpdateStepControls();
        }
        /// <summary>
        /// Shared click handler of the keyboard buttons on the tab pages. Each of them starts the
        /// on-screen keyboard through GlobalUtils.
        /// </summary>
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }
        private void chbTestDB_CheckedChanged(object sender, EventArgs e)
        {
            // The six business-type buttons are usable only while the sample database is
            // requested. They share paProduct as container, so at most one of them is checked.
            rbBarber.Enabled = rbGastro.Enabled = rbBar.Enabled = rbBio.Enabled = rbConditor.Enabled = rbMetzger.Enabled = chbTestDB.Checked;
            // Clearing them when unchecked keeps InstallData and CheckStepImage from acting on a
            // stale choice.
            if (!chbTestDB.Checked)
                rbBarber.Checked = rbGastro.Checked = rbBar.Checked = rbBio.Checked = rbConditor.Checked = rbMetzger.Checked = false ;
        }
        /// <summary>
        /// Shared TextChanged handler for required fields: empty text gets NotEmptyBkgColor, filled
        /// text gets white. MaskedTextBox does not derive from TextBox, so each type needs its own
        /// branch.
        /// </summary>
        private void txtNotEmpty_TextChanged(object sender, EventArgs e)
        {
            if (sender != null && sender is TextBox)
            {
                if (String.IsNullOrEmpty(((TextBox)sender).Text))
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                else
                    ((TextBox)sender).BackColor = Color.White;
            }
            else if (sender != null && sender is MaskedTextBox)
            {
                if (String.IsNullOrEmpty(((MaskedTextBox)sender).Text))
                    ((MaskedTextBox)sender).BackColor = NotEmptyBkgColor;
                else
                    ((MaskedTextBox)sender).BackColor = Color.White;
                // Only the password boxes drive the icon checks. CheckMinLength goes first because
                // it may disable and clear txtPwd2. Clearing txtPwd2 raises this handler again for
                // txtPwd2, and CheckPwdRepeat then sees the emptied field.
                if (sender.Equals(txtPwd))
                    CheckMinLength();
                if (sender.Equals(txtPwd) || sender.Equals(txtPwd2))
                    CheckPwdRepeat();
            }
        }
        /// <summary>
        /// Replaces the designer's placeholder captions with LanMgr texts looked up by section and
        /// numeric id, and sets field length limits. Each step header and its panel's title label
        /// receive the same text. The employee address labels reuse the company address texts.
        /// </summary>
        public void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Menu, 64);

            header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 52);
            header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 63);
            headerAdmin.Caption = laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 39);
            headerCompany.Caption = laCompanyEntryName.Text =  LanMgr.Text(LanMgr.Section.Label, 139);
            headerProduct.Caption = laProductEntryName.Text = LanMgr.Text(LanMgr.Section.Label, 56);

            bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 10);
            bnPreview.Text = LanMgr.Text(LanMgr.Section.Button, 9); 

            // Privat
            tabPage1.Text = LanMgr.Text(LanMgr.Section.Tab, 4);
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);

            labTaxNo.Text =  LanMgr.Text(LanMgr.Section.Label, 210);
            labSalesTaxNo.Text = LanMgr.Text(LanMgr.Section.Label, 211);
            labBank.Text = LanMgr.Text(LanMgr.Section.Label, 264);
            labKonto.Text = LanMgr.Text(LanMgr.Section.Label, 265);
            labBLZ.Text =  LanMgr.Text(LanMgr.Section.Label, 266);
            // These limits stop input in the UI before it reaches the data objects.
            txtBank.MaxLength = 40;
            txtKonto.MaxLength = 10;
            txtBLZ.MaxLength = 10;


            // Kontakt
            tabPage2.Text = LanMgr.Text(LanMgr.Section.Tab, 13);
            // The address caption is shared and suffixed " 1" or " 2"; the postcode caption joins
            // two texts with " / ".
            laStreet1.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 1";
            laStreet2.Text = label4.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 2";
            label5.Text = laPostcode.Text = LanMgr.Text(LanMgr.Section.Label, 14) + " / " + LanMgr.Text(LanMgr.Section.Label, 15);
            label6.Text = laCountry.Text = LanMgr.Text(LanMgr.Section.Label, 41);
            label7.Text = laPhone.Text = LanMgr.Text(LanMgr.Section.Label, 26);
            laFax.Text =  LanMgr.Text(LanMgr.Section.Label, 28);
            labEmail.Text = LanMgr.Text(LanMgr.Section.Label, 42);
            labWeb.Text =  LanMgr.Text(LanMgr.Section.Label, 29);

            // Persönliche Daten
            txtPostCode.Mask = LanMgr.Text(LanMgr.Section.Mask, 1);
            txtName.MaxLength = 100;
            txtDesc.MaxLength = 200;
            txtPhone.MaxLength = txtFax.MaxLength = 30;
            txtStreet1.MaxLength = txtStreet2.MaxLength = 100;
            txtCity.MaxLength = txtCountry.MaxLength = 50;
            txtWeb.MaxLength = 100;

            // private Daten
            tabPrivate.Text = LanMgr.Text(LanMgr.Section.Tab, 1);
            laTitle.Text = LanMgr.Text(LanMgr.Section.Label, 11);
            laFName.Text = LanMgr.Text(LanMgr.Section.Label, 9);
            laLName.Text = LanMgr.Text(LanMgr.Section.Label, 10);
            laBirthday.Text = LanMgr.Text(LanMgr.Section.Label, 12);
            laPhone2.Text = LanMgr.Text(LanMgr.Section.Label, 43);

            txtPostCode.Mask = LanMgr.Text(LanMgr.Section.Mask, 1);
            txtTitle.MaxLength = 30;
            txtFName.MaxLength = txtLName.MaxLength = 100;
            txtPhone.MaxLength = txtPhone2.MaxLength = 30;
            txtEmail.MaxLength = 100;
            txtStreet1.MaxLength = txtStreet2.MaxLength = 100;
            txtCity.MaxLength = txtCountry.MaxLength = 50;

            // User
            tabUser.Text = LanMgr.Text(LanMgr.Section.Tab, 2);
            laUserName.Text = LanMgr.Text(LanMgr.Section.Label, 2);
            laPwd.Text = LanMgr.Text(LanMgr.Section.Label, 4);
            laPwd2.Text = LanMgr.Text(LanMgr.Section.Label, 5);
            txtUserName.MaxLength = 20;
            // Both password boxes accept at most 8 characters, so the typed and repeated values
            // are compared within that limit.
            txtPwd.MaxLength = txtPwd2.MaxLength = 8;

            // Shop
            labTestDB.Text = LanMgr.Text(LanMgr.Section.Menu, 132);
            rbBarber.Text = LanMgr.Text(LanMgr.Section.Menu, 133);
            rbGastro.Text = LanMgr.Text(LanMgr.Section.Menu, 134);
            rbBar.Text = LanMgr.Text(LanMgr.Section.Menu, 135);
            rbBio.Text = LanMgr.Text(LanMgr.Section.Menu, 136);
            rbConditor.Text = LanMgr.Text(LanMgr.Section.Menu, 137);
            rbMetzger.Text = LanMgr.Text(LanMgr.Section.Menu, 138);
        }
        /// <summary>
        /// CheckStepImage runs before the switch. The headers of visited steps get their ok/error
        /// icon from the current input, and then the newly entered step's header is reset to the
        /// grey marker.
        /// </summary>
        private void UpdateStepControls()
        {
            CheckStepImage();
            switch (Current)
            {
                case Step.Company:
                    headerCompany.Image = picOkGrey.Image;
                    paCompany.Visible = true;
                    paAdmin.Visible = paProduct.Visible = false;
                    bnPreview.Enabled = true;
                    bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 10);
                    bnNext.Image = null;
                    break;
                case Step.Product:
                    headerProduct.Image = picOkGrey.Image;
                    paProduct.Visible = true;
                    paCompany.Visible = paAdmin.Visible = false;
                    // On the final step, the next button turns into the install button with
                    // picInstall's image. Moving back to Company restores the "next" text and
                    // removes the image.
                    bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 22);
                    bnNext.Image = picInstall.Image;
                    break;
                default:
                    headerAdmin.Image = picOkGrey.Image;
                    paAdmin.Visible = true;
                    paCompany.Visible = paProduct.Visible = false;
                    bnPreview.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// A header's Image is null until its step has been shown, so only visited steps are
        /// judged. The admin step needs first name, last name, user name and two equal passwords,
        /// and the company step needs a name. The product step is in error only when a sample
        /// database is requested but no business type is selected.
        /// </summary>
        private void CheckStepImage()
        {
            if (headerAdmin.Image != null)
            {
                if (String.IsNullOrEmpty(txtFName.Text) || String.IsNullOrEmpty(txtLName.Text) || String.IsNullOrEmpty(txtUserName.Text) || String.IsNullOrEmpty(txtPwd.Text) || String.IsNullOrEmpty(txtPwd2.Text) || !txtPwd.Text.Equals(txtPwd2.Text))
                    headerAdmin.Image = picError.Image;
                else
                    headerAdmin.Image = picOk.Image;
            }
            if (headerCompany.Image != null)
            {
                if (String.IsNullOrEmpty(txtName.Text))
                    headerCompany.Image = picError.Image;
                else
                    headerCompany.Image = picOk.Image;
            }
            if (headerProduct.Image != null)
            {
                if (chbTestDB.Checked && !rbBarber.Checked && !rbGastro.Checked && !rbBar.Checked && !rbBio.Checked && !rbConditor.Checked && !rbMetzger.Checked)
                    headerProduct.Image = picError.Image;
                else
                    headerProduct.Image = picOk.Image;
            }
        }
        /// <summary>
        /// Chooses the password icon. Example with minPwdLength 4: "abc" gets the error icon, ""
        /// gets the neutral dummy icon, and "abcd" gets the ok icon.
        /// </summary>
        private void CheckMinLength()
        {
            if (txtPwd.Text.Length >= minPwdLength)
                picPwd.Image = picOkSmall.Image;
            else if (txtPwd.Text.Length == 0)
                picPwd.Image = picDummy.Image;
            else
                picPwd.Image = picErrorSmall.Image;
            // Image.Equals compares object references here, so this is true only when picPwd shows
            // the very picOkSmall image object. The repeat field is opened only for an accepted
            // password.
            txtPwd2.Enabled = picPwd.Image.Equals(picOkSmall.Image);
            picPwdRepeat.Enabled = txtPwd2.Enabled;
            // Clearing and resetting the repeat field forces the repetition to be typed again
            // after any rejected change to the password.
            if (!txtPwd2.Enabled)
            {
                txtPwd2.Text = "";
                picPwdRepeat.Image = picDummy.Image;
            }
        }
        /// <summary>
        /// The repeat icon is ok only when the first password meets the minimum and both texts are
        /// identical. It is neutral while the field is disabled or empty, and in error otherwise.
        /// </summary>
        private void CheckPwdRepeat()
        {
            if (txtPwd.Text.Length >= minPwdLength && txtPwd2.Text.Length == txtPwd.Text.Length && txtPwd2.Text.Equals(txtPwd.Text))
                picPwdRepeat.Image = picOkSmall.Image;
            else if (!txtPwd2.Enabled || txtPwd2.Text.Equals(""))
                picPwdRepeat.Image = picDummy.Image;
            else
                picPwdRepeat.Image = picErrorSmall.Image;
        }
        /// <summary>
        /// Checks the required fields in a fixed order. The first gap shows one message naming that
        /// field's label and returns false, and nothing is written.
        /// </summary>
        private bool InstallData()
        {
            if (String.IsNullOrEmpty(txtFName.Text))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laFName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtLName.Text))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laLName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtUserName.Text))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laUserName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The password rules are read from the icons set by CheckMinLength and CheckPwdRepeat,
            // not recomputed from the text.
            if (!picOkSmall.Image.Equals(picPwd.Image))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPwd.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!picOkSmall.Image.Equals(picPwdRepeat.Image))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPwd2.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Writes the company and then the employee, each followed by its own Save. Any
            // exception is logged, shown with error 110002 and turned into false, which keeps the
            // wizard on the last step. By then the company Save may already have run.
            try
            {
                // Firma setzen
                ICompany comp = (ICompany)((IDBOList)App.GetObjectMgr().GetCompanyList())[0];
                comp.GetPerson().SetCompany(App.GUID, txtName.Text);
                comp.GetPerson().SetCompany(App.GUID, txtName.Text);
                comp.GetPerson().SetDescription(App.GUID, txtDesc.Text);

                // Tax and bank values are stored on the company object itself. Name, description
                // and address go to its attached person.
                comp.SetTaxNumber(App.GUID, txtTaxNo.Text);
                comp.SetSalesTaxNumber(App.GUID, txtSalesTaxNo.Text);
                comp.SetBank(App.GUID, txtBank.Text);
                comp.SetBankAccount(App.GUID, txtKonto.Text);
                comp.SetBankCode(App.GUID, txtBLZ.Text);

                comp.GetPerson().SetStreet(App.GUID, txtStreet1.Text);
                comp.GetPerson().SetStreet2(App.GUID, txtStreet2.Text);
                comp.GetPerson().SetPostcode(App.GUID, txtPostCode.Text);
                comp.GetPerson().SetCity(App.GUID, txtCity.Text);
                comp.GetPerson().SetCountry(App.GUID, txtCountry.Text);
                comp.GetPerson().SetFon(App.GUID, txtPhone.Text);
                comp.GetPerson().SetFax(App.GUID, txtFax.Text);
                comp.GetPerson().SetEmail(App.GUID, txtEmail.Text);
                comp.GetPerson().SetWeb(App.GUID, txtWeb.Text);
                ((IDBO)App.GetObjectMgr().GetCompanyList()).Save(App.GUID);

                // Benutzer anlegen und auf erstmal nur Admin berechtigen
                IEmployee emp = (IEmployee)((IDBOList)App.GetObjectMgr().GetEmployeeList()).CreateElement(App.GUID);

                // The employee's personal data come from the "pers. Daten" tab fields, whose
                // generic names map by position to second address line, postcode, city, country
                // and phone.
                emp.GetPerson().SetTitle(App.GUID, txtTitle.Text);
                emp.GetPerson().SetFirstName(App.GUID, txtFName.Text);
                emp.GetPerson().SetLastName(App.GUID, txtLName.Text);
                emp.GetPerson().SetBirth(App.GUID, dtBirthday.Value);
                emp.GetPerson().SetStreet2(App.GUID, textBox2.Text);
                emp.GetPerson().SetPostcode(App.GUID, maskedTextBox1.Text);
                emp.GetPerson().SetCity(App.GUID, textBox3.Text);
                emp.GetPerson().SetCountry(App.GUID, textBox4.Text);
                emp.GetPerson().SetFon(App.GUID, textBox5.Text);
                emp.GetPerson().SetFon2(App.GUID, txtPhone2.Text);

                // Admin-Berechtigung setzen
                IUserGroup ug =(IUserGroup)((IDBOList)App.GetObjectMgr().GetUserGroupList())[0];
                // The first entry of the user group list is activated for the new program user.
                emp.GetProgramUser().SetUserGroupActive(App.GUID, ug.Dbid, true);
                emp.GetProgramUser().SetUserName(App.GUID, txtUserName.Text);
                // The password is stored only in encrypted form, produced by GlobalUtils with the
                // application's IV.
                emp.GetProgramUser().SetPassword(App.GUID, GlobalUtils.GetEncryptedData(txtPwd.Text, cashDESKi.Application.IV));
                // Bits are ORed, so flags already set are kept. Example: Flag 0 becomes 1, and if
                // this is the only program user it then becomes 3.
                emp.GetProgramUser().SetFlag(App.GUID, emp.GetProgramUser().Flag | 1); // Flag setzen: 1 = System
                if (((IDBOList)App.GetObjectMgr().GetProgramUserList()).Count <= 1) // Habe ich der erste User dann Flag setzen: 2 = erster User 
                    emp.GetProgramUser().SetFlag(App.GUID, emp.GetProgramUser().Flag | 2); 
                ((IDBO)App.GetObjectMgr().GetEmployeeList()).Save(App.GUID);

                // Datenbank installieren?
                if (chbTestDB.Checked)
                {
                    // The first checked business type decides which sample database dialog runs.
                    // With none checked, no sample data is installed.
                    if (rbBarber.Checked)
                        InstallBarber();
                    else if (rbGastro.Checked)
                        InstallGastro();
                    else if (rbBar.Checked)
                        InstallBar();
                    else if (rbBio.Checked)
                        InstallBio();
                    else if (rbConditor.Checked)
                        InstallConditor();
                    else if (rbMetzger.Checked)
                        InstallMetzger();
                }
                // The new administrator becomes the application's current user before the wizard
                // closes.
                App.User = emp.GetProgramUser();
                App.User.ReloadUserRights(); // the server hands out a user's rights after a reload (done at login)
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each Install method opens the sample database form modally for its business type.
        /// ShowDialog blocks until that form closes, so InstallData returns only after the
        /// installation dialog is finished.
        /// </summary>
        private void InstallBarber()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Barber, true, true);
            f.ShowDialog();
        }
        private void InstallGastro()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Gastro, true, true);
            f.ShowDialog();
        }
        private void InstallBar()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Bar, true, true);
            f.ShowDialog();
        }
        private void InstallBio()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Bio, true, true);
            f.ShowDialog();
        }
        private void InstallConditor()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Conditor, true, true);
            f.ShowDialog();
        }
        private void InstallMetzger()
        {
            cashDESKi.test.fmTestDB f = new cashDESKi.test.fmTestDB(cashDESKi.test.fmTestDB.TestDBName.Metzger, true, true);
            f.ShowDialog();
        }
        /// <summary>
        /// A second keyboard button on the form itself, with the same effect as bnKeybord_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }
    }
}
