/*
 * Edits employees in a master-detail dialog: the left grid lists the visible employees, each with
 * a status icon, and three tabs edit the selected employee's personal data, login account with
 * user groups, and start date with branch assignments. The constructor fills the employee, group
 * and branch grids, and LoadSelectEntry copies the chosen employee into the fields. Key-up and
 * value-change handlers set DataChanged, and the required-field handler also updates the three
 * validation icons and the row's status icon. Saving runs SetEntry, then SetUserEntry, then
 * SetEmployeeEntry, which write the fields back through setters keyed by App.GUID. SaveChangedData
 * then saves the employee list, resets the cached lists and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using cashDESKi;
using System.Drawing;
using System.Runtime.Remoting;

namespace brameTix
{
    public partial class EmployeeDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Minimum password length, read from the "pwdlength" setting in the constructor with "0"
        /// as the default. At 0, any length passes the length test in txtNotEmpty_KeyUp, including
        /// an empty password.
        /// </summary>
        private int minPwdLength = 0;

        /// <summary>
        /// Casts the global application object on every access. The dialog reads the current user,
        /// the current employee, the admin and manager flags and the object manager through it.
        /// </summary>
        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }
        /// <summary>
        /// The employee shown in the detail tabs. LoadSelectEntry sets it, DeleteEntry clears it,
        /// and the Set* methods and SaveChangedData check it for null before writing anything.
        /// </summary>
        public IEmployee SelectedObj { get; set; }
        public EmployeeDlg(IEmployee init)
        {
            InitializeComponent();
            // The designer hides both on-screen keyboard buttons, and they are switched on here.
            bnKeybord.Visible = bnKeybord2.Visible = true;

            SetText();
            // Convert.ToInt32 throws on a setting that is not numeric. That exception is not
            // caught here, so the constructor would fail.
            minPwdLength = Convert.ToInt32(App.GetObjectMgr().GetSettingsList().GetValue("pwdlength", "0"));
            // All three validation icons start grey. Grey is the neutral state: it is neither the
            // OK image nor the cancel image.
            picUser.Image = picOkGrey.Image;
            picPwd.Image = picOkGrey.Image;
            picPwdRepeat.Image = picOkGrey.Image;

            // 1 January 1900 is the value LoadSelectEntry writes into both pickers when no
            // employee is selected. Value and MinDate are equal here, so setting MinDate does not
            // move Value.
            dtBirthday.Value = new DateTime(1900, 1, 1);
            dtBirthday.MinDate = new DateTime(1900, 1, 1);
            dtAffiliation.Value = new DateTime(1900, 1, 1);
            dtAffiliation.MinDate = new DateTime(1900, 1, 1);

            // Hands the employee grid and the New and Delete toolbar buttons to the base dialog.
            InitLinks(table, tbNew, tbDelete);
            SetText();
            LoadData(init);
            // LoadUserGroups and LoadFiliale rebuild their grids with every checkbox unticked. The
            // employee's own ticks come from LoadSelectEntry.
            LoadUserGroups();
            LoadFiliale();
            // Calls the grid's selection handler directly, with null arguments, once all three
            // grids are filled.
            table_SelectionChanged(null, null);
        }

        /// <summary>
        /// Permission gate: a user without the MGR_EMPLOYEE right gets the not-allowed notice, and
        /// the form closes itself from inside Load.
        /// </summary>
        private void EmployeeDlg_Load(object sender, EventArgs e)
        {
            if (!App.User.IsFunctionAllowed(IFunctionConst.MGR_EMPLOYEE))
            {
                App.ShowFunctionNotAllowed(IFunctionConst.MGR_EMPLOYEE);
                Close();
            }
        }

        /// <summary>
        /// Marking the key as handled suppresses it, so only characters accepted by IsPhoneContext
        /// reach the phone boxes. Both txtPhone and txtPhone2 use this handler.
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !IsPhoneContext(e.KeyChar);
        }

        /// <summary>
        /// Shared by the optional text fields. Any key release, including arrow keys, marks the
        /// data as changed.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            DataChanged = true;
        }
        /// <summary>
        /// Validator for the required fields: first name, last name, user name and both passwords.
        /// LoadSelectEntry also calls it directly with e == null, which refreshes colours and icons
        /// without marking the data as changed.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null) { DataChanged = true; }
            // Editing either name is mirrored at once into the heading and into the last-name and
            // first-name cells of the selected employee row. SelectedRows[0] throws if no row is
            // selected.
            if (sender.Equals(txtFName) || sender.Equals(txtLName))
            {
                laEntryname.Text = txtLName.Text + ", " + txtFName.Text;
                table.SelectedRows[0].Cells[1].Value = txtLName.Text;
                table.SelectedRows[0].Cells[2].Value = txtFName.Text;
            }
            // TextBox and MaskedTextBox both derive from TextBoxBase, but neither derives from the
            // other, so each needs its own branch. Text that is blank after Trim gets
            // NotEmptyBkgColor; anything else gets white.
            if (sender is TextBox)
            {
                if (((TextBox)sender).Text.Trim().Equals(""))
                {
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                }
                else
                {
                    ((TextBox)sender).BackColor = System.Drawing.Color.White;
                }
            }
            else if (sender is MaskedTextBox)
            {
                if (((MaskedTextBox)sender).Text.Trim().Equals(""))
                {
                    ((MaskedTextBox)sender).BackColor = NotEmptyBkgColor;
                }
                else
                {
                    ((MaskedTextBox)sender).BackColor = System.Drawing.Color.White;
                }
            }
            try
            {
                // A login that belongs to nobody, or to this employee's own program user, gets the
                // OK icon. For example, if the employee's user has Dbid 7 and login "anna",
                // GetByLogin("anna") returns user 7, which is OK. A login held by any other user
                // gets the cancel icon, and an empty login gets grey.
                if (sender.Equals(txtUserName))
                {
                    if (!txtUserName.Text.Trim().Equals(""))
                    {
                        IProgramUser pu = App.GetObjectMgr().GetProgramUserList().GetByLogin(txtUserName.Text);
                        if (pu == null || pu.Dbid == SelectedObj.GetProgramUser().Dbid)
                        {
                            picUser.Image = picOk.Image;
                        }
                        else
                        {
                            picUser.Image = picCancel.Image;
                        }
                    }
                    else
                    {
                        picUser.Image = picOkGrey.Image;
                    }
                }
                else if (sender.Equals(txtPwd))
                {
                    // With minPwdLength 4, "abc" gets the cancel icon and "abcd" gets OK. With
                    // minPwdLength 0 the first test always wins, even for empty text. So the grey
                    // branch is reached only when the minimum is above 0 and both the password and
                    // the user name are empty.
                    if (txtPwd.Text.Length >= minPwdLength)
                    {
                        picPwd.Image = picOk.Image;
                    }
                    else if (txtPwd.Text.Length == 0 && txtUserName.Text.Length == 0)
                    {
                        picPwd.Image = picOkGrey.Image;
                    }
                    else
                    {
                        picPwd.Image = picCancel.Image;
                    }
                    // The repeat box is enabled only while the password icon shows OK. Disabling
                    // it clears the repeat text and greys its icon, so no earlier repeat survives
                    // a password that has become invalid.
                    txtPwd2.Enabled = picPwd.Image.Equals(picOk.Image);
                    picPwdRepeat.Enabled = txtPwd2.Enabled;
                    if (!txtPwd2.Enabled)
                    {
                        txtPwd2.Text = "";
                        picPwdRepeat.Image = picOkGrey.Image;
                    }
                }
                // Runs for either password box. The repeat icon is OK only when the password meets
                // the minimum length and the repeat matches it exactly: "abcd"/"abcd" is OK, while
                // "abcd"/"abc" gets the cancel icon as long as the box is enabled. The two
                // "********" placeholders loaded for a stored password match each other, so an
                // untouched stored password passes.
                if (sender.Equals(txtPwd) || sender.Equals(txtPwd2))
                {
                    if (txtPwd.Text.Length >= minPwdLength && txtPwd2.Text.Length == txtPwd.Text.Length && txtPwd2.Text.Equals(txtPwd.Text))
                    {
                        picPwdRepeat.Image = picOk.Image;
                    }
                    else if (!txtPwd2.Enabled)
                    {
                        picPwdRepeat.Image = picOkGrey.Image;
                    }
                    else
                    {
                        picPwdRepeat.Image = picCancel.Image;
                    }
                }
            }
            catch (RemotingException ex)
            {
                // Only remoting failures are caught here. They are logged and shown, and any other
                // exception propagates to the caller.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs last because CheckTableImage reads the icons and field texts that were just
            // updated to choose the row's status image.
            CheckTableImage();
        }
        private void dt_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Only column 0, the checkbox column, counts as a data change. table_CellContentClick
        /// calls this with the group grid or the branch grid as the sender.
        /// </summary>
        private void table_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                DataChanged = true;
                CheckTableImage();
            }
        }

        /// <summary>
        /// Wired to both userGroups and filiale. Ticking a checkbox first puts the cell into a
        /// dirty edit, so the change is flagged before the value is committed.
        /// </summary>
        private void table_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void table_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's check-box cell keeps a tick in its edit and raises no CurrentCellDirtyStateChanged: the tick is taken over at once
            DataGridView grid = (DataGridView)sender;
            // EndEdit commits the tick into the cell value. Without it, CheckTableImage (reached
            // through table_CellValueChanged) would still read the old value.
            if (grid.IsCurrentCellInEditMode)
            {
                grid.EndEdit();
                table_CellValueChanged(grid, e);
            }
        }

        /// <summary>
        /// Opens the user-group editor on the highlighted group, or on null if no group is
        /// highlighted. Nothing is reloaded unless that dialog returns OK.
        /// </summary>
        private void linkUserGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                IUserGroup ug = null;
                if (userGroups.SelectedRows.Count > 0)
                {
                    ug = (IUserGroup)userGroups.SelectedRows[0].Tag;
                }
                UserAccount dlg = new UserAccount(ug);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadUserGroups();
                    // LoadUserGroups adds every row unticked. Without this call, the selected
                    // employee would appear to belong to no group after the reload.
                    LoadSelectEntry(SelectedObj);
                    userGroups.Update();
                }

            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same pattern as linkUserGroup_LinkClicked, but for branches: FilialeDlg opens on the
        /// highlighted company, and on OK the branch grid is rebuilt and the employee's ticks are
        /// re-applied.
        /// </summary>
        private void linkFiliale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ICompany f = null;
                if (filiale.SelectedRows.Count > 0)
                {
                    f = (ICompany)filiale.SelectedRows[0].Tag;
                }
                FilialeDlg dlg = new FilialeDlg(f);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadFiliale();
                    LoadSelectEntry(SelectedObj);
                    filiale.Update();
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }
        private void bnKeybord2_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        /// <summary>
        /// Opens the help file at a fixed topic id.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "570");//Mitarbeiterverwaltung
        }
        #region Methoden
        /// <summary>
        /// Fills every caption from LanMgr by section and index, and also sets the input limits.
        /// The password boxes hold at most 8 characters, exactly the length of the "********"
        /// placeholder that stands for a stored password.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 9);//Mitarbeiterverwaltung
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 30);//Mitarbeiter

            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
            tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);

            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 10);
            table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 9);
            laEntryname.Text = "";

            tabPrivate.Text = LanMgr.Text(LanMgr.Section.Tab, 1);
            laTitle.Text = LanMgr.Text(LanMgr.Section.Label, 11);
            laFName.Text = LanMgr.Text(LanMgr.Section.Label, 9);
            laLName.Text = LanMgr.Text(LanMgr.Section.Label, 10);
            laBirthday.Text = LanMgr.Text(LanMgr.Section.Label, 12);
            // Both street labels share one text, with " 1" or " 2" appended. The postcode label
            // joins two texts with " / " because it sits in front of both the postcode box and the
            // city box.
            laStreet1.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 1";
            laStreet2.Text = LanMgr.Text(LanMgr.Section.Label, 13) + " 2";
            laPostcode.Text = LanMgr.Text(LanMgr.Section.Label, 14) + " / " + LanMgr.Text(LanMgr.Section.Label, 15);
            laCountry.Text = LanMgr.Text(LanMgr.Section.Label, 41);
            laPhone.Text = LanMgr.Text(LanMgr.Section.Label, 26);
            laPhone2.Text = LanMgr.Text(LanMgr.Section.Label, 43);
            laEmail.Text = LanMgr.Text(LanMgr.Section.Label, 42);

            // The postcode mask is taken from the language texts, so the expected format follows
            // the selected language.
            txtPostCode.Mask = LanMgr.Text(LanMgr.Section.Mask, 1);
            txtTitle.MaxLength = 30;
            txtFName.MaxLength = 100;
            txtLName.MaxLength = 100;
            txtPhone.MaxLength = 30;
            txtPhone2.MaxLength = 30;
            txtEmail.MaxLength = 100;
            txtStreet1.MaxLength = 100;
            txtStreet2.MaxLength = 100;
            txtCity.MaxLength = 50;
            txtCountry.MaxLength = 50;

            tabUser.Text = LanMgr.Text(LanMgr.Section.Tab, 2);
            laUserName.Text = LanMgr.Text(LanMgr.Section.Label, 2);
            laPwd.Text = LanMgr.Text(LanMgr.Section.Label, 4);
            laPwd2.Text = LanMgr.Text(LanMgr.Section.Label, 5);
            linkUserGroup.Text = LanMgr.Text(LanMgr.Section.Label, 33);

            txtUserName.MaxLength = 20;
            txtPwd.MaxLength = 8;
            txtPwd2.MaxLength = 8;
            ColName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);

            tabEmployee.Text = LanMgr.Text(LanMgr.Section.Tab, 3);
            labAffiliation.Text = LanMgr.Text(LanMgr.Section.Label, 44);
            linkFiliale.Text = LanMgr.Text(LanMgr.Section.Label, 45);
            ColCompanyName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);

            link.Text = LanMgr.Text(LanMgr.Section.ToolBar, 40);//Drucken
        }

        /// <summary>
        /// Rebuilds the employee grid from the employee list. It skips rows the current user may
        /// not see, chooses a status icon for each row, and remembers which row holds toSelect.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                table.Rows.Clear();
                IEmployeeList el = App.GetObjectMgr().GetEmployeeList();
                int selRow = -1;
                for (int i = 0; i < el.Count; i++)
                {
                    IEmployee e = (IEmployee)el[i];

                    // Admins see every employee. Anyone else sees only their own row unless they
                    // are a manager with at least one active branch. A row that survives that test
                    // is still skipped when the employee has active branches and none of them is
                    // also a branch of the current employee. For example, a manager in branch {3}
                    // does not see an employee in {5}, but does see one with no branches.
                    if (!App.IsUserAdmin)
                    {
                        int[] currEmployeeFilialIDs = App.Employee.GetAllActiveFilialID();
                        if (!(App.IsUserManager && currEmployeeFilialIDs.Length > 0))
                        {
                            if (e.Dbid != App.Employee.Dbid)
                            {
                                continue;
                            }
                        }
                        int[] toRenderFilialIDs = e.GetAllActiveFilialID();
                        if(toRenderFilialIDs.Length > 0 && !IdExists(toRenderFilialIDs, currEmployeeFilialIDs))
                        {
                            continue; // andere Filiale
                        }
                    }

                    // Flag 1 gives the lock icon. Otherwise, an employee with at least one active
                    // branch and at least one active user group gets nullImage, and any other
                    // employee gets yellow. CheckTableImage applies the same yellow/null rule when
                    // the row is edited.
                    Image img = picStateYellow.Image;
                    if (e.IsFlagExists(1))
                    {
                        img = picLock.Image;
                    }
                    else if (e.GetAllActiveFilialID().Length > 0 && e.GetProgramUser().GetAllActiveUserGroupsID().Length > 0)
                    {
                        img = nullImage;
                    }

                    int row = table.Rows.Add(img, e.GetPerson().LastName, e.GetPerson().FirstName);
                    table.Rows[row].Tag = e;
                    // Rows are matched with Equals. If no row matches, selRow stays -1 when it is
                    // passed to SelectTableItem.
                    if (toSelect != null && toSelect.Equals(e))
                    {
                        selRow = row;
                    }
                    
                }
                SelectTableItem(selRow, toSelect);
                table.Invalidate();
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the given employee into the three tabs, or clears them when it is null. Assigning
        /// dtBirthday.Value or dtAffiliation.Value raises ValueChanged, which sets DataChanged.
        /// That is why the flag is saved first and restored at the end, so merely selecting a row
        /// never counts as an edit.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                SelectedObj = (IEmployee)obj;
                laEntryname.Enabled = !(SelectedObj == null);
                // With no employee selected, the whole detail panel is disabled, so the cleared
                // fields cannot be edited.
                paEntry.Enabled = !(SelectedObj == null);

                bool dataChanged = DataChanged;
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    txtTitle.Text = "";
                    txtFName.Text = "";
                    txtLName.Text = "";
                    dtBirthday.Value = new DateTime(1900, 1, 1);
                    txtStreet1.Text = "";
                    txtStreet2.Text = "";
                    txtPostCode.Text = "";
                    txtCity.Text = "";
                    txtCountry.Text = "";
                    txtPhone.Text = "";
                    txtPhone2.Text = "";
                    txtEmail.Text = "";
                    txtFName.BackColor = NotEmptyBkgColor;
                    txtLName.BackColor = NotEmptyBkgColor;

                    txtUserName.Text = "";
                    txtPwd.Text = "";
                    txtPwd2.Text = "";
                    txtUserName.BackColor = NotEmptyBkgColor;
                    txtPwd.BackColor = NotEmptyBkgColor;
                    txtPwd2.BackColor = NotEmptyBkgColor;
                    for (int i = 0; i < userGroups.Rows.Count; i++)
                    {
                        userGroups.Rows[i].Cells[0].Value = false;
                    }

                    dtAffiliation.Value = new DateTime(1900, 1, 1);
                    for (int i = 0; i < filiale.Rows.Count; i++)
                    {
                        filiale.Rows[i].Cells[0].Value = false;
                    }
                    tbDelete.Enabled = false;
                }
                else
                {
                    // Flag 2 on the program user marks the employee as isMain. Such an employee
                    // cannot be deleted and its group ticks are frozen. Its login and password
                    // boxes are locked too, unless the logged-in user is that same user or has the
                    // fixed support user name.
                    bool isMain = SelectedObj.GetProgramUser().IsFlagExists(2);
                    tbDelete.Enabled = !isMain;
                    userGroups.Enabled = !isMain;
                    if (App.User.Dbid != SelectedObj.GetProgramUser().Dbid && !App.User.UserName.Equals("cashDESK Support"))
                    {
                        txtUserName.Enabled = txtPwd.Enabled = txtPwd2.Enabled = !isMain;
                    }
                    else
                    {
                        txtUserName.Enabled = txtPwd.Enabled = txtPwd2.Enabled = true;
                    }

                    laEntryname.Text = SelectedObj.GetPerson().NameBeginLast;
                    txtTitle.Text = SelectedObj.GetPerson().Title;
                    dtBirthday.Value = SelectedObj.GetPerson().Birth;
                    txtFName.Text = SelectedObj.GetPerson().FirstName;
                    txtLName.Text = SelectedObj.GetPerson().LastName;
                    txtStreet1.Text = SelectedObj.GetPerson().Street;
                    txtStreet2.Text = SelectedObj.GetPerson().Street2;
                    txtPostCode.Text = SelectedObj.GetPerson().Postcode;
                    txtCity.Text = SelectedObj.GetPerson().City;
                    txtCountry.Text = SelectedObj.GetPerson().Country;
                    txtPhone.Text = SelectedObj.GetPerson().Fon;
                    txtPhone2.Text = SelectedObj.GetPerson().Fon2;
                    txtEmail.Text = SelectedObj.GetPerson().Email;
                    // Direct calls with a null event refresh the background colours, the heading
                    // and the grid's name cells without setting DataChanged.
                    txtNotEmpty_KeyUp(txtFName, null);
                    txtNotEmpty_KeyUp(txtLName, null);

                    txtUserName.Text = SelectedObj.GetProgramUser().UserName;
                    string pwd = SelectedObj.GetProgramUser().Password;
                    // The stored password is never shown. A non-empty one becomes eight asterisks
                    // in both boxes, and SetUserEntry treats that text as unchanged. An empty
                    // stored password leaves both boxes empty.
                    txtPwd.Text = (pwd != string.Empty ? "********" : "");
                    txtPwd2.Text = (pwd != string.Empty ? "********" : "");
                    for (int i = 0; i < userGroups.Rows.Count; i++)
                    {
                        IUserGroup ug = (IUserGroup)userGroups.Rows[i].Tag;
                        userGroups.Rows[i].Cells[0].Value = SelectedObj.GetProgramUser().IsUserGroupActive(ug.Dbid);
                        Image lockImg = nullImage;
                        // A group row is locked when the program user has flag 2, when the record
                        // is the logged-in employee's own, or when the user has neither
                        // MGR_USERRIGHT nor MGR_LINK_USERRIGHT. LoadUserGroups applies the same
                        // rule when it builds the rows.
                        if (SelectedObj.GetProgramUser().IsFlagExists(2) || App.Employee.Dbid == SelectedObj.Dbid || (!App.User.IsFunctionAllowed(IFunctionConst.MGR_USERRIGHT) && !App.User.IsFunctionAllowed(IFunctionConst.MGR_LINK_USERRIGHT)))
                        {
                            lockImg = picLock.Image;
                        }
                        userGroups.Rows[i].Cells[1].Value = lockImg;
                        // Locked rows are made read-only, so their ticks cannot be changed. The
                        // check compares against the lock image itself.
                        userGroups.Rows[i].ReadOnly = lockImg.Equals(picLock.Image);
                    }
                    userGroups.ClearSelection();

                    dtAffiliation.Value = SelectedObj.Start;
                    for (int i = 0; i < filiale.Rows.Count; i++)
                    {
                        ICompany f = (ICompany)filiale.Rows[i].Tag;
                        filiale.Rows[i].Cells[0].Value = SelectedObj.IsFilialeActive(f.Dbid);
                    }
                    // Order matters here. The txtPwd pass enables or disables txtPwd2 and may
                    // clear it, and the txtPwd2 pass then re-checks the repeat against the final
                    // state.
                    txtNotEmpty_KeyUp(txtUserName, null);
                    txtNotEmpty_KeyUp(txtPwd, null);
                    txtNotEmpty_KeyUp(txtPwd2, null);
                    // Each link to the group or branch editor is enabled only for users who hold
                    // the matching management right.
                    linkUserGroup.Enabled = App.User.IsFunctionAllowed(IFunctionConst.MGR_USERRIGHT);
                    linkFiliale.Enabled = App.User.IsFunctionAllowed(IFunctionConst.MGR_FILIALEN);
                }
                // Restores the flag saved before the fields were filled.
                DataChanged = dataChanged;
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Both names are required, checked last name first. A failure shows the "must be filled"
        /// message naming that field's label and returns false. Next, the twelve person fields are
        /// written, and then SetUserEntry (which itself calls SetEmployeeEntry) produces the
        /// result. The person setters run before the account checks, so a false from SetUserEntry
        /// leaves them already applied to SelectedObj.
        /// </summary>
        public override bool SetEntry()
        {
            if (SelectedObj == null) { return false; }
            try
            {
                if (txtLName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laLName.Text), //Das Feld \"{0}\" muss ausgefüllt werden!
                        LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (txtFName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laFName.Text), //Das Feld \"{0}\" muss ausgefüllt werden!
                        LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (SelectedObj != null)
                {
                    SelectedObj.GetPerson().SetTitle(App.GUID, txtTitle.Text);
                    SelectedObj.GetPerson().SetFirstName(App.GUID, txtFName.Text);
                    SelectedObj.GetPerson().SetLastName(App.GUID, txtLName.Text);
                    SelectedObj.GetPerson().SetBirth(App.GUID, dtBirthday.Value);
                    SelectedObj.GetPerson().SetStreet(App.GUID, txtStreet1.Text);
                    SelectedObj.GetPerson().SetStreet2(App.GUID, txtStreet2.Text);
                    SelectedObj.GetPerson().SetPostcode(App.GUID, txtPostCode.Text);
                    SelectedObj.GetPerson().SetCity(App.GUID, txtCity.Text);
                    SelectedObj.GetPerson().SetCountry(App.GUID, txtCountry.Text);
                    SelectedObj.GetPerson().SetFon(App.GUID, txtPhone.Text);
                    SelectedObj.GetPerson().SetFon2(App.GUID, txtPhone2.Text);
                    SelectedObj.GetPerson().SetEmail(App.GUID, txtEmail.Text);
                }
                return SetUserEntry();
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Creates the new employee under App.GUID with today as its start date. It adds a row with
        /// the red icon, for an incomplete entry, and makes that row's last-name cell current so
        /// the new row becomes the selected one.
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            IEmployee p = (IEmployee)App.GetObjectMgr().GetEmployeeList().CreateElement(App.GUID);
            p.SetStart(App.GUID, DateTime.Now);
            int row = table.Rows.Add(picStateRed.Image, p.GetPerson().LastName, p.GetPerson().FirstName);
            table.Rows[row].Tag = p;
            table.CurrentCell = table.Rows[row].Cells[1];
            return p;
        }
        /// <summary>
        /// A row whose icon is the lock image cannot be deleted. Otherwise the row leaves the grid
        /// at once, while the employee object is only marked deleted under App.GUID, and the
        /// selection is cleared.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = table.SelectedRows[0];
                IEmployee o = (IEmployee)row.Tag;
                if (table.SelectedRows[0].Cells[0].Value.Equals(picLock.Image))
                {
                    MessageBox.Show(LanMgr.ErrorText(110008),
                          LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                o.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                SelectedObj = null;
            }
        }

        public override bool TBButtonsEnabled()
        {
            // The New and Delete buttons are available only to admins and managers.
            return App.IsUserAdmin || App.IsUserManager;
        }
        public override bool SaveChangedData()
        {
            // When an employee is selected, the whole validation and write chain must succeed
            // before anything is saved.
            if (SelectedObj != null && !SetEntry()) { return false; }
            try
            {
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
                // Resets both cached lists after saving, so the next reads fetch fresh employee
                // and program-user data.
                App.GetObjectMgr().ResetEmployeeList();
                App.GetObjectMgr().ResetProgramUserList();

                DataChanged = false;
                // Looks the employee up again by Dbid in the list obtained after the reset,
                // instead of reusing the old reference.
                LoadData(SelectedObj == null ? null : App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedObj.Dbid));
                return true;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Discards the pending changes held under App.GUID. DataChanged is cleared after the catch
        /// blocks, so it is cleared even when the reset fails.
        /// </summary>
        public override void ResetChangedData()
        {
            try { App.GetObjectMgr().GetEmployeeList().Reset(App.GUID); }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataChanged = false;
        }
        /// <summary>
        /// Rebuilds the group grid with every checkbox unticked. Admins see every group. Other
        /// users do not see groups with flag 2, and see groups with flag 4 only when they belong to
        /// them.
        /// </summary>
        private void LoadUserGroups()
        {
            try
            {
                userGroups.Rows.Clear();
                IUserGroupList ugl = App.GetObjectMgr().GetUserGroupList();
                for (int i = 0; i < ugl.Count; i++)
                {
                    IUserGroup ug = (IUserGroup)ugl[i];
                    //nicht zugefügte System- und Admin - Gruppen ignorieren
                    if (App.IsUserAdmin || !ug.IsFlagExists(2) && (!ug.IsFlagExists(4) || IdExists(ug.Dbid, (App.User).GetAllActiveUserGroupsID())))
                    {
                        Image lockImg = nullImage;
                        // && binds tighter than ||. So a user without MGR_USERRIGHT and
                        // MGR_LINK_USERRIGHT gets every row locked even when no employee is
                        // selected, while the flag-2 and own-record tests apply only when
                        // SelectedObj is set.
                        if (SelectedObj != null && (SelectedObj.GetProgramUser().IsFlagExists(2) || App.Employee.Dbid == SelectedObj.Dbid) || (!App.User.IsFunctionAllowed(IFunctionConst.MGR_USERRIGHT) && !App.User.IsFunctionAllowed(IFunctionConst.MGR_LINK_USERRIGHT)))
                        {
                            lockImg = picLock.Image;
                        }
                        int row = userGroups.Rows.Add(false, lockImg, ug.Name);
                        userGroups.Rows[row].Tag = ug;
                        userGroups.Rows[row].ReadOnly = lockImg.Equals(picLock.Image);
                    }
                }
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the branch grid with every checkbox unticked. Admins see every company. Other
        /// users see only the branches active for the current employee; when App.Employee is null,
        /// idsCurrent stays null for IdExists.
        /// </summary>
        private void LoadFiliale()
        {
            try
            {
                filiale.Rows.Clear();
                ICompanyList cl = App.GetObjectMgr().GetCompanyList();
                int[] idsCurrent = null;
                if (App.Employee != null)
                {
                    idsCurrent = App.Employee.GetAllActiveFilialID();
                }
                for (int i = 0; i < cl.Count; i++)
                {
                    ICompany c = (ICompany)cl[i];
                    if (App.IsUserAdmin || IdExists(c.Dbid, idsCurrent))
                    {
                        Image img = nullImage;
                        // Without the MGR_FILIALEN right every branch row is locked and read-only,
                        // so branch ticks cannot be changed.
                        if (!(App.User.IsFunctionAllowed(IFunctionConst.MGR_FILIALEN)))
                        {
                            img = picLock.Image;
                        }

                        int row = filiale.Rows.Add(false, img, c.GetPerson().Company);
                        filiale.Rows[row].Tag = c;
                        filiale.Rows[row].ReadOnly = img.Equals(picLock.Image);
                    }
                }
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save is allowed only when all three icons show OK, checked in the order user name,
        /// password, repeat. The first failure shows the "must be filled" message with that field's
        /// label. Then the login, the password, the flag and every group tick are written before
        /// SetEmployeeEntry runs.
        /// </summary>
        private bool SetUserEntry()
        {
            try
            {
                if (SelectedObj != null)
                {
                    if (!picUser.Image.Equals(picOk.Image))
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laUserName.Text), //Das Feld \"{0}\" muss ausgefüllt werden!
                            LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (!picPwd.Image.Equals(picOk.Image))
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPwd.Text), //Das Feld \"{0}\" muss ausgefüllt werden!
                            LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (!picPwdRepeat.Image.Equals(picOk.Image))
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPwd2.Text), //Das Feld \"{0}\" muss ausgefüllt werden!
                            LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    SelectedObj.GetProgramUser().SetUserName(App.GUID, txtUserName.Text);
                    // The placeholder stands for the stored password, so the password is
                    // re-encrypted only when the text differs from eight asterisks. A password
                    // typed as exactly eight asterisks is treated as unchanged.
                    if (!txtPwd.Text.Equals("********"))
                    {
                        SelectedObj.GetProgramUser().SetPassword(App.GUID, GlobalUtils.GetEncryptedData(txtPwd.Text, cashDESKi.Application.IV));
                    }
                    // OR keeps the other bits and sets bit 1. For example, flag 2 becomes 3, and
                    // flag 1 stays 1.
                    SelectedObj.GetProgramUser().SetFlag(App.GUID, SelectedObj.GetProgramUser().Flag | 1);
                    for (int i = 0; i < userGroups.Rows.Count; i++)
                    {
                        IUserGroup ug = (IUserGroup)userGroups.Rows[i].Tag;
                        // The cast needs a bool in every checkbox cell. The loaders add each row
                        // with false, and LoadSelectEntry writes only bool values.
                        SelectedObj.GetProgramUser().SetUserGroupActive(App.GUID, ug.Dbid, (bool)userGroups.Rows[i].Cells[0].Value);
                    }
                }
                return SetEmployeeEntry();
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Last step of the chain: writes the start date and each branch tick. It returns true when
        /// nothing throws.
        /// </summary>
        private bool SetEmployeeEntry()
        {
            try
            {
                if (SelectedObj != null)
                {
                    SelectedObj.SetStart(App.GUID, dtAffiliation.Value);
                    for (int i = 0; i < filiale.Rows.Count; i++)
                    {
                        ICompany c = (ICompany)filiale.Rows[i].Tag;
                        SelectedObj.SetFilialeActive(App.GUID, c.Dbid, (bool)filiale.Rows[i].Cells[0].Value);
                    }
                }
                return true;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Chooses the status icon of the selected employee row. A program user with flag 2 always
        /// gets the lock icon, and nothing else is checked. Otherwise, a blank required field or
        /// any cancel icon gives red. If all pass, the row gets nullImage when at least one branch
        /// and one group are ticked, and yellow when not.
        /// </summary>
        private void CheckTableImage()
        {
            if (table.SelectedRows.Count == 0)
            {
                return;
            }
            if (SelectedObj != null && SelectedObj.GetProgramUser().IsFlagExists(2))
            {
                table.SelectedRows[0].Cells[0].Value = picLock.Image;
                return;
            }
            try
            {
                // Grey icons do not count as failures here, but a grey icon always comes with
                // blank text in the same field, so the blank-text tests still give red.
                if (txtFName.Text.Trim().Equals("") || txtLName.Text.Trim().Equals("") || txtUserName.Text.Trim().Equals("") || txtPwd.Text.Trim().Equals("") || txtPwd2.Text.Trim().Equals("") || picUser.Image.Equals(picCancel.Image) || picPwd.Image.Equals(picCancel.Image) || picPwdRepeat.Image.Equals(picCancel.Image))
                {
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else 
                {
                    bool fselected = false;
                    for (int i = 0; i < filiale.Rows.Count; i++)
                    {
                        // Each scan stops at the first ticked row. For example, with names, login
                        // and passwords valid, a branch ticked and no group ticked, the row turns
                        // yellow.
                        fselected = fselected || (bool)filiale.Rows[i].Cells[0].Value;
                        if (fselected)  { break; }
                    }
                    bool ugselected = false;
                    for (int i = 0; i < userGroups.Rows.Count; i++)
                    {
                        ugselected = ugselected || (bool)userGroups.Rows[i].Cells[0].Value;
                        if (ugselected) { break; }
                    }
                    if (fselected && ugselected)
                    {
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                    }
                    else
                    {
                        table.SelectedRows[0].Cells[0].Value = picStateYellow.Image;
                    }
                }
                table.Invalidate();
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
