/*
 * Maintains user groups in a dialog built on QUAVEFENTableDialog, whose overridden hooks fill,
 * edit, create, delete, save and reset the groups. LoadData puts one table row per group from the
 * object manager's user group list, with the group in the row's Tag. LoadSelectEntry copies the
 * selected group into the name, description and role controls and calls LoadFunctions, which fills
 * a checkbox tree of function permissions and then forces some checks and locks from the chosen
 * role. SetEntry and SetFunction write the controls back to the group, and SaveChangedData saves
 * the list and reloads it. The shared ignore field stops the tree's check handlers from cancelling
 * or cascading while code itself sets the checks.
 */
using System;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;
using System.Collections.Generic;
using System.Drawing;
using cashDESKi.QUAVEFEN;

// ReSharper disable InvertIf

namespace brameTix
{
    public partial class UserAccount : QUAVEFENTableDialog
    {
        /// <summary>
        /// Bit values that are tested with IsFlagExists and combined with |= in SetEntry. A group
        /// with FlagLocked set has its name, role and function tree read-only in this dialog. The
        /// other three are role bits, and SetEntry builds a value that holds at most one of them.
        /// </summary>
        private const int FlagLocked = 1;
        private const int FlagAdministrator = 2;
        private const int FlagManager = 4;
        private const int FlagCasher = 8;

        /// <summary>
        /// Casts the global application object on every access. If it is another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        private BrameTixApplication App
        {
            get { return ((BrameTixApplication)(cashDESKi.Application.App)); }
        }
        /// <summary>
        /// The group shown in the entry panel. LoadSelectEntry sets it and DeleteEntry clears it.
        /// While it is null, SetEntry returns false and SaveChangedData saves without first writing
        /// the entry.
        /// </summary>
        public IUserGroup SelectedObj { get; set; }

        /// <summary>
        /// True while code is changing tree checks, in LoadFunctions or inside the AfterCheck
        /// cascade. While it is set, BeforeCheck cancels nothing and AfterCheck returns at once, so
        /// programmatic changes neither get blocked nor start a new cascade.
        /// </summary>
        private bool ignore;

        /// <summary>
        /// init is the group to preselect. It is passed straight to LoadData and may be null.
        /// </summary>
        public UserAccount(IUserGroup init)
        {
            InitializeComponent();

            // KeyBoard-Button sichtbar
            bnKeybord.Visible = true;

            // SetText must run before anything calls LoadFunctions. LoadFunctions indexes the
            // three top-level tree nodes and their children, which only SetText creates, and
            // without them those index accesses would throw.
            base.InitLinks(table, tbNew, tbDelete);

            SetText();

            LoadData(init);
            // Runs the table's selection handler once by hand, with null sender and arguments,
            // after the rows are loaded.
            table_SelectionChanged(null, null);
        }

        /// <summary>
        /// The permission check on function id 10207 runs at Load, after the constructor has
        /// already loaded the data. If it fails, a message is shown and the form closes.
        /// </summary>
        private void UserAccount_Load(object sender, EventArgs e)
        {
            if (!App.User.IsFunctionAllowed(10207))
            {
                App.ShowFunctionNotAllowed(10207);
                this.Close();
            }
        }

        #region // Eventhandler

        /// <summary>
        /// Any key in the description box marks the dialog dirty. The description has no
        /// validation.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Also called by LoadSelectEntry with a null KeyEventArgs, which refreshes the visuals
        /// without marking data as changed. It needs a selected table row and a TextBox sender. It
        /// copies the name into the header label and into the row's name cell, then picks the row's
        /// state icon.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                DataChanged = true;
            }
            laEntryname.Text = txtName.Text;

            // Die Tabelleneinträge ergänzen
            table.SelectedRows[0].Cells[1].Value = txtName.Text;

            try
            {
                // Trim makes a whitespace-only name such as "   " count as empty. It then gets the
                // red state icon and the not-empty background colour.
                if (((TextBox)sender).Text.Trim().Equals(""))
                {
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.White;
                    // The row Tag holds the IUserGroup that LoadData or CreateNewEntry stored
                    // there. A non-empty name shows the lock icon for locked groups and nullImage
                    // for all others.
                    IUserGroup obj = (IUserGroup)table.SelectedRows[0].Tag;
                    if (obj.IsFlagExists(FlagLocked))
                    {
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
                    }
                    else
                    {
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // A RemotingException is logged and shown as localized error 110009. The other
                // handlers in this class do the same.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex .Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks the dialog dirty and rebuilds the tree, because LoadFunctions takes its forced
        /// checks and locks from whichever role radio is checked. The rebuild reloads the checks
        /// from the group's stored functions, so tree changes made since the last SetFunction are
        /// replaced.
        /// </summary>
        private void rb_Click(object sender, EventArgs e)
        {
            DataChanged = true;
            LoadFunctions(SelectedObj);
        }

        /// <summary>
        /// Cancels a user's check change when the selected group is locked or when the node shows
        /// image index 1, the lock icon. It does nothing while ignore is set, so LoadFunctions and
        /// the cascade can set locked nodes.
        /// </summary>
        private void functions_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (SelectedObj != null && !ignore)
                {
                    if (SelectedObj.IsFlagExists(FlagLocked) || e.Node.ImageIndex == 1)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Keeps parents and children consistent. A top-level node copies its new state to every
        /// child that differs and has no lock icon. A checked child checks its parent. An unchecked
        /// child clears its parent only when no sibling is still checked. ignore is set for the
        /// whole body so the nested AfterCheck events raised by these assignments don't cascade
        /// again.
        /// </summary>
        private void functions_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (ignore)
                return;
            ignore = true;
            DataChanged = true;
            
            // A null Parent means the node is one of the three top-level nodes that SetText adds.
            if (e.Node.Parent == null)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    // Only children whose state differs are assigned, so unchanged children raise
                    // no event.
                    if (node.Checked != e.Node.Checked)
                    {
                        // Gesperrte Funktionen nicht ändern
                        if (node.ImageIndex != 1)
                            node.Checked = e.Node.Checked;
                    }
                }
            }
            else
            {
                
                if (e.Node.Checked)
                {
                    e.Node.Parent.Checked = true;
                }
                else
                {
                    // b ends up true if any sibling, the unchecked node included, is still
                    // checked. For example, unchecking the only checked child of three leaves b
                    // false, and the parent is cleared.
                    bool b = false;
                    foreach (TreeNode node in e.Node.Parent.Nodes)
                    {
                        if (node.Checked)
                        {
                            b = true;
                            break;
                        }
                    }
                    // The parent is assigned only when it is still checked, so an already
                    // unchecked parent raises no extra event.
                    if (e.Node.Parent.Checked && !b)
                    {
                        e.Node.Parent.Checked = false;
                    }
                }
            }
            ignore = false;
        }

        /// <summary>
        /// Opens the on-screen keyboard through GlobalUtils. The constructor makes this button
        /// visible.
        /// </summary>
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        #endregion

        /// <summary>
        /// Opens topic id 510 of the help file. HelpRequested reuses this handler with null
        /// arguments.
        /// </summary>
        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "510");
        }

        /// <summary>
        /// The form's help button and F1 both lead here and show the same topic as the link.
        /// </summary>
        private void UserAccount_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            link_LinkClicked(null, null);
        }

        #region overrides

        /// <summary>
        /// Sets all texts from LanMgr by section and number, then builds the function tree. It
        /// makes three bold top-level nodes with 8, 13 and 10 children. Child k of node 0, 1 and 2
        /// stands for function id 10100+k, 10200+k and 10300+k in LoadFunctions and SetFunction, so
        /// the order of the Add calls must match those ids. For example, node 1 child 7 is id
        /// 10207. Each call appends nodes, so a second call would double the tree.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 10);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 33);

            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            laEntryname.Text = "";

            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);
            rbAdmin.Text = LanMgr.Text(LanMgr.Section.Label, 39);
            rbManager.Text = LanMgr.Text(LanMgr.Section.Label, 40);
            rbCasher.Text = LanMgr.Text(LanMgr.Section.Label, 30);
            link.Text = LanMgr.Text(LanMgr.Section.Link, 1);

            // One bold font object is shared by all three top-level nodes.
            Font font = new Font(functions.Font, FontStyle.Bold);

            functions.Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 1));
            functions.Nodes[0].NodeFont = font;
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 2));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 3));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 4));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 5));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 6));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 7));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 8));
            functions.Nodes[0].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 9));

            functions.Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 20));
            functions.Nodes[1].NodeFont = font;
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 21));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 22));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 23));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 24));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 25));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 26));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 27));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 28));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 29));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 30));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 31));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 32));
            functions.Nodes[1].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 33));

            functions.Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 40));
            functions.Nodes[2].NodeFont = font;
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 41));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 42));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 43));

            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 44));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 45));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 46));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 47));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 48));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 49));
            functions.Nodes[2].Nodes.Add(LanMgr.Text(LanMgr.Section.Function, 50));
            // Expands every node so all children are visible without clicking.
            functions.ExpandAll();
        }

        /// <summary>
        /// Rebuilds the table from the object manager's list. Each row gets the lock icon or
        /// nullImage, plus the name, and its Tag holds the group. The table is cleared first and
        /// rows are added in list order, so a row index equals the list index i. index stays -1
        /// when toSelect is null or nothing equals it. If several groups are equal to it, the last
        /// one wins.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                int index = -1;
                table.Rows.Clear();

                IUserGroupList obj = App.GetObjectMgr().GetUserGroupList();
                for (int i = 0; i < obj.Count; i++)
                {
                    IUserGroup objIndex = (IUserGroup)obj[i];
                    Image img = nullImage;
                    if (objIndex.IsFlagExists(FlagLocked))
                    {
                        img = picLock.Image;
                    }

                    // Rows.Add returns the index of the new row, which is used to attach the group
                    // as the row's Tag.
                    int index1 = table.Rows.Add(img, objIndex.Name);
                    table.Rows[index1].Tag = objIndex;

                    if (toSelect != null && toSelect.Equals(objIndex))
                    {
                        index = i;
                    }
                }

                // SelectTableItem gets both the row index, possibly -1, and the object itself.
                // Invalidate repaints the table so the new icons show.
                SelectTableItem(index, toSelect);
                table.Invalidate();
            }
            catch (CashDeskException cde)
            {
                // CashDeskException text is shown to the user as it is. Unexpected exceptions use
                // localized error 110002 with the message. The specific handlers must come before
                // catch (Exception), or they would never be reached.
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows obj, which may be null, in the entry panel. With null, the panel is disabled and
        /// cleared, and the Kassierer(in) role is preset. Otherwise the role radio is picked in the
        /// order administrator, then manager, then cashier as the fallback. For example, flags 2|4
        /// select the administrator radio.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                SelectedObj = (IUserGroup)obj;
                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;

                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    txtName.Text = "";
                    txtDesc.Text = "";
                    txtName.BackColor = NotEmptyBkgColor;
                    rbCasher.Checked = true;
                }
                else
                {
                  
                    laEntryname.Text = SelectedObj.Name;
                    txtName.Text = SelectedObj.Name;
                    txtDesc.Text = SelectedObj.Description;
                    if (SelectedObj.IsFlagExists(FlagAdministrator))
                        rbAdmin.Checked = true;
                    else if (SelectedObj.IsFlagExists(FlagManager))
                        rbManager.Checked = true;
                    else
                        rbCasher.Checked = true;

                    // A locked group keeps its name and role fixed, but its description box stays
                    // enabled.
                    bool bEditable = true;
                    if (SelectedObj.IsFlagExists(FlagLocked))
                    {
                        bEditable = false;
                    }
                    txtName.Enabled = bEditable;
                    rbAdmin.Enabled = rbManager.Enabled = rbCasher.Enabled = bEditable;

                    // Refreshes the row icon and the name background without marking the dialog
                    // dirty, because the KeyEventArgs is null.
                    txtNotEmpty_KeyUp(txtName, null);
                }

                // Runs for both branches, so rbAdmin stays disabled unless the current application
                // user is an administrator.
                rbAdmin.Enabled = rbAdmin.Enabled && App.IsUserAdmin;
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Sits outside the try, so the tree is rebuilt for the new selection even after a
            // remoting error, and it is cleared when SelectedObj is null.
            LoadFunctions(SelectedObj);
        }

        /// <summary>
        /// Writes the panel back into SelectedObj. The result is false when nothing is selected,
        /// the name is blank or an exception is caught. Name and description are always written.
        /// Role and functions are written only for unlocked groups, which return SetFunction's
        /// result. Locked groups return true after the description.
        /// </summary>
        public override bool SetEntry()
        {
            if (SelectedObj == null) return false;
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    // The info text is formatted with the label text, so the message names the
                    // empty field.
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (SelectedObj != null)
                {
                    SelectedObj.SetName(App.GUID, txtName.Text);
                    SelectedObj.SetDescription(App.GUID, txtDesc.Text);
                    
                    if (!SelectedObj.IsFlagExists(FlagLocked))
                    {
                        // The value holds only the chosen role bit. For example, rbManager checked
                        // gives flag 4. This branch is only reached when FlagLocked isn't set.
                        int flag = 0;
                        if (rbAdmin.Checked)
                            flag |= FlagAdministrator;
                        else if (rbManager.Checked)
                            flag |= FlagManager;
                        else if (rbCasher.Checked)
                            flag |= FlagCasher;

                        SelectedObj.SetFlag(App.GUID, flag);

                        return SetFunction();
                    }
                }

                return true;
            }
            catch (CashDeskException cde)
            {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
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
        /// Creates a group in the list with a localized default name and appends a row for it, with
        /// nullImage and the group as Tag. Setting CurrentCell to the name cell moves the selection
        /// to the new row. The group is returned to the base dialog.
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            IUserGroup obj = (IUserGroup)App.GetObjectMgr().GetUserGroupList().CreateElement(App.GUID);
            obj.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 2));

            int index = table.Rows.Add(nullImage, obj.Name);
            table.Rows[index].Tag = obj;
            table.CurrentCell = table.Rows[index].Cells[1];

            return obj;
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise the group is marked deleted through
        /// SetDeleted, and the deletion is kept until the list is saved or reset. The row is then
        /// removed and SelectedObj cleared, so the next SaveChangedData skips SetEntry.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = table.SelectedRows[0];
                IUserGroup obj = (IUserGroup)row.Tag;
                obj.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                SelectedObj = null;
            }
        }

        /// <summary>
        /// The new and delete buttons need an administrator or manager user and a valid UsersGroups
        /// license. Both conditions must hold.
        /// </summary>
        public override bool TBButtonsEnabled()
        {
            return (App.IsUserAdmin || App.IsUserManager) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.UsersGroups);
        }

        /// <summary>
        /// Commits the open entry first and stops with false if SetEntry refuses. Then the whole
        /// group list is saved, and the object manager's cached user group, program user and
        /// employee lists are reset. Last, the table is reloaded.
        /// </summary>
        public override bool SaveChangedData()
        {
            if (SelectedObj != null)
            {
                if (!SetEntry())
                    return false;
            }

            try
            {
                App.GetObjectMgr().GetUserGroupList().Save(App.GUID);
                App.GetObjectMgr().ResetUserGroupList();
                App.GetObjectMgr().ResetProgramUserList();
                App.GetObjectMgr().ResetEmployeeList();

                DataChanged = false;
                // The selection is found again by Dbid in the list returned after the reset,
                // instead of reusing the old SelectedObj instance. With no selection, null is
                // passed and no row is preselected.
                LoadData(SelectedObj == null ? null : App.GetObjectMgr().GetUserGroupList().GetByDbid(SelectedObj.Dbid));
                return true;
            }
            catch (CashDeskException cde)
            {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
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
        /// Throws away unsaved group changes through Reset on the list. DataChanged is cleared
        /// after the handlers, so it is false even when the reset failed.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                App.GetObjectMgr().GetUserGroupList().Reset(App.GUID);
            }
            catch (CashDeskException cde)
            {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataChanged = false;
        }

        /// <summary>
        /// Fills the tree for group under ignore. Every node is first unchecked and given image 0.
        /// A null group then stops there. A locked group gets the lock icon on all nodes. Next,
        /// each child takes its function state, and each parent becomes the OR of its children.
        /// Last, for unlocked groups, role rules force checks and lock icons that the BeforeCheck
        /// handler then protects.
        /// </summary>
        private void LoadFunctions(IUserGroup group)
        {
            ignore = true;
            foreach (TreeNode node in functions.Nodes)
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    subnode.ImageIndex = subnode.SelectedImageIndex = 0;
                    subnode.Checked = false;
                }
                node.ImageIndex = node.SelectedImageIndex = 0;
                node.Checked = false;
            }

            try
            {
                if (group == null)
                    return;

                // Alles ist unveränderlich, wenn die Gruppe gesperrt ist.
                if (group.IsFlagExists(FlagLocked))
                {
                    // Because every node now shows image 1, BeforeCheck blocks every user change
                    // for a locked group, even if the lock flag were not tested there.
                    foreach (TreeNode node in functions.Nodes)
                    {
                        foreach (TreeNode subnode in node.Nodes)
                        {
                            subnode.ImageIndex = subnode.SelectedImageIndex = 1;
                        }
                        node.ImageIndex = node.SelectedImageIndex = 1;
                    }
                }

                #region // Überbreiter Benutzer
                // [einzelne Funktionen]
                functions.Nodes[0].Nodes[0].Checked = group.IsFunctionActive(10100);
                functions.Nodes[0].Nodes[1].Checked = group.IsFunctionActive(10101);
                functions.Nodes[0].Nodes[2].Checked = group.IsFunctionActive(10102);
                functions.Nodes[0].Nodes[3].Checked = group.IsFunctionActive(10103);
                functions.Nodes[0].Nodes[4].Checked = group.IsFunctionActive(10104);
                functions.Nodes[0].Nodes[5].Checked = group.IsFunctionActive(10105);
                functions.Nodes[0].Nodes[6].Checked = group.IsFunctionActive(10106);
                functions.Nodes[0].Nodes[7].Checked = group.IsFunctionActive(10107);

                // [Parent]
                functions.Nodes[0].Checked = functions.Nodes[0].Nodes[0].Checked || functions.Nodes[0].Nodes[1].Checked ||
                    functions.Nodes[0].Nodes[2].Checked || functions.Nodes[0].Nodes[3].Checked || functions.Nodes[0].Nodes[4].Checked ||
                    functions.Nodes[0].Nodes[5].Checked || functions.Nodes[0].Nodes[6].Checked || functions.Nodes[0].Nodes[7].Checked;
                #endregion

                #region // Benutzer
                // [einzelne Funktionen]
                functions.Nodes[1].Nodes[0].Checked = group.IsFunctionActive(10200);
                functions.Nodes[1].Nodes[1].Checked = group.IsFunctionActive(10201);
                functions.Nodes[1].Nodes[2].Checked = group.IsFunctionActive(10202);
                functions.Nodes[1].Nodes[3].Checked = group.IsFunctionActive(10203);
                functions.Nodes[1].Nodes[4].Checked = group.IsFunctionActive(10204);
                functions.Nodes[1].Nodes[5].Checked = group.IsFunctionActive(10205);
                functions.Nodes[1].Nodes[6].Checked = group.IsFunctionActive(10206);
                functions.Nodes[1].Nodes[7].Checked = group.IsFunctionActive(10207);
                functions.Nodes[1].Nodes[8].Checked = group.IsFunctionActive(10208);
                functions.Nodes[1].Nodes[9].Checked = group.IsFunctionActive(10209);
                functions.Nodes[1].Nodes[10].Checked = group.IsFunctionActive(10210);
                functions.Nodes[1].Nodes[11].Checked = group.IsFunctionActive(10211);
                functions.Nodes[1].Nodes[12].Checked = group.IsFunctionActive(10212);

                //[Parent]
                functions.Nodes[1].Checked = functions.Nodes[1].Nodes[0].Checked || functions.Nodes[1].Nodes[1].Checked ||
                    functions.Nodes[1].Nodes[2].Checked || functions.Nodes[1].Nodes[3].Checked || functions.Nodes[1].Nodes[4].Checked ||
                    functions.Nodes[1].Nodes[5].Checked || functions.Nodes[1].Nodes[6].Checked || functions.Nodes[1].Nodes[7].Checked ||
                    functions.Nodes[1].Nodes[8].Checked || functions.Nodes[1].Nodes[9].Checked || functions.Nodes[1].Nodes[10].Checked ||
                    functions.Nodes[1].Nodes[11].Checked || functions.Nodes[1].Nodes[12].Checked;
                #endregion

                #region // Sonstiges
                // [einzelne Funktionen]
                functions.Nodes[2].Nodes[0].Checked = group.IsFunctionActive(10300);
                functions.Nodes[2].Nodes[1].Checked = group.IsFunctionActive(10301);
                functions.Nodes[2].Nodes[2].Checked = group.IsFunctionActive(10302);
                functions.Nodes[2].Nodes[3].Checked = group.IsFunctionActive(10303);
                functions.Nodes[2].Nodes[4].Checked = group.IsFunctionActive(10304);
                functions.Nodes[2].Nodes[5].Checked = group.IsFunctionActive(10305);
                functions.Nodes[2].Nodes[6].Checked = group.IsFunctionActive(10306);
                functions.Nodes[2].Nodes[7].Checked = group.IsFunctionActive(10307);
                functions.Nodes[2].Nodes[8].Checked = group.IsFunctionActive(10308);
                functions.Nodes[2].Nodes[9].Checked = group.IsFunctionActive(10309);

                //[Parent]
                functions.Nodes[2].Checked = functions.Nodes[2].Nodes[0].Checked || functions.Nodes[2].Nodes[1].Checked ||
                    functions.Nodes[2].Nodes[2].Checked || functions.Nodes[2].Nodes[3].Checked || functions.Nodes[2].Nodes[4].Checked ||
                    functions.Nodes[2].Nodes[5].Checked || functions.Nodes[2].Nodes[6].Checked || functions.Nodes[2].Nodes[7].Checked ||
                    functions.Nodes[2].Nodes[8].Checked || functions.Nodes[2].Nodes[9].Checked;
                #endregion

                #region Belegung durch das Flag
                // Locked groups keep the stored states exactly and get no role-based forcing.
                if (SelectedObj.IsFlagExists(FlagLocked))
                    return;
    
                // Node 0 child 0 is locked and checked for every role, so parent 0 is checked as
                // well.
                functions.Nodes[0].Nodes[0].ImageIndex = functions.Nodes[0].Nodes[0].SelectedImageIndex = 1;
                functions.Nodes[0].Nodes[0].Checked = true;

                functions.Nodes[0].Checked = true;

                // Administrators also get node 0 children 3 to 7 forced on and locked. Managers
                // and cashiers get children 5 and 7 forced off and locked.
                if (rbAdmin.Checked)
                {
                    // Überbreiter Benutzer
                    functions.Nodes[0].Nodes[3].ImageIndex = functions.Nodes[0].Nodes[3].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[4].ImageIndex = functions.Nodes[0].Nodes[4].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[5].ImageIndex = functions.Nodes[0].Nodes[5].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[6].ImageIndex = functions.Nodes[0].Nodes[6].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[7].ImageIndex = functions.Nodes[0].Nodes[7].SelectedImageIndex = 1;

                    functions.Nodes[0].Nodes[3].Checked = true;
                    functions.Nodes[0].Nodes[4].Checked = true;
                    functions.Nodes[0].Nodes[5].Checked = true;
                    functions.Nodes[0].Nodes[6].Checked = true;
                    functions.Nodes[0].Nodes[7].Checked = true;
                }
                else
                {
                    // Überbreiter Benutzer
                    functions.Nodes[0].Nodes[5].ImageIndex = functions.Nodes[0].Nodes[5].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[5].Checked = false;
                    functions.Nodes[0].Nodes[7].ImageIndex = functions.Nodes[0].Nodes[7].SelectedImageIndex = 1;
                    functions.Nodes[0].Nodes[7].Checked = false;

                    // Cashiers lose node 1 children 0 to 3 and 7, all forced off and locked.
                    // Parent 1 is not recomputed here.
                    if (rbCasher.Checked)
                    {
                        // Benutzer
                        functions.Nodes[1].Nodes[0].ImageIndex = functions.Nodes[1].Nodes[0].SelectedImageIndex = 1;
                        functions.Nodes[1].Nodes[1].ImageIndex = functions.Nodes[1].Nodes[1].SelectedImageIndex = 1;
                        functions.Nodes[1].Nodes[2].ImageIndex = functions.Nodes[1].Nodes[2].SelectedImageIndex = 1;
                        functions.Nodes[1].Nodes[3].ImageIndex = functions.Nodes[1].Nodes[3].SelectedImageIndex = 1;
                        functions.Nodes[1].Nodes[7].ImageIndex = functions.Nodes[1].Nodes[7].SelectedImageIndex = 1;

                        functions.Nodes[1].Nodes[0].Checked = false;
                        functions.Nodes[1].Nodes[1].Checked = false;
                        functions.Nodes[1].Nodes[2].Checked = false;
                        functions.Nodes[1].Nodes[3].Checked = false;
                        functions.Nodes[1].Nodes[7].Checked = false;

                    }
                    else
                    {
                        // Managers get node 1 children 8 and 12 checked. These keep image 0, so
                        // the user can still uncheck them.
                        functions.Nodes[1].Nodes[8].Checked = true;
                        functions.Nodes[1].Nodes[12].Checked = true;
                    }
                }
                #endregion
            }
            catch (CashDeskException cde)
            {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resets ignore on every way out, including the early return for a null group and
                // any caught exception.
                ignore = false;
            }
        }

        /// <summary>
        /// Copies all 31 child check states (8 + 13 + 10) into the group with SetFunctionActive,
        /// using the same id mapping as LoadFunctions. Parent nodes are not stored. Any change to
        /// the tree layout in SetText must be made here and in LoadFunctions too. SetEntry returns
        /// this method's result.
        /// </summary>
        private bool SetFunction()
        {
            
            if (SelectedObj != null)
            {
                try
                {
                    SelectedObj.SetFunctionActive(App.GUID, 10100, functions.Nodes[0].Nodes[0].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10101, functions.Nodes[0].Nodes[1].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10102, functions.Nodes[0].Nodes[2].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10103, functions.Nodes[0].Nodes[3].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10104, functions.Nodes[0].Nodes[4].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10105, functions.Nodes[0].Nodes[5].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10106, functions.Nodes[0].Nodes[6].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10107, functions.Nodes[0].Nodes[7].Checked);

                    SelectedObj.SetFunctionActive(App.GUID, 10200, functions.Nodes[1].Nodes[0].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10201, functions.Nodes[1].Nodes[1].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10202, functions.Nodes[1].Nodes[2].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10203, functions.Nodes[1].Nodes[3].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10204, functions.Nodes[1].Nodes[4].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10205, functions.Nodes[1].Nodes[5].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10206, functions.Nodes[1].Nodes[6].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10207, functions.Nodes[1].Nodes[7].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10208, functions.Nodes[1].Nodes[8].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10209, functions.Nodes[1].Nodes[9].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10210, functions.Nodes[1].Nodes[10].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10211, functions.Nodes[1].Nodes[11].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10212, functions.Nodes[1].Nodes[12].Checked);

                    SelectedObj.SetFunctionActive(App.GUID, 10300, functions.Nodes[2].Nodes[0].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10301, functions.Nodes[2].Nodes[1].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10302, functions.Nodes[2].Nodes[2].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10303, functions.Nodes[2].Nodes[3].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10304, functions.Nodes[2].Nodes[4].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10305, functions.Nodes[2].Nodes[5].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10306, functions.Nodes[2].Nodes[6].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10307, functions.Nodes[2].Nodes[7].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10308, functions.Nodes[2].Nodes[8].Checked);
                    SelectedObj.SetFunctionActive(App.GUID, 10309, functions.Nodes[2].Nodes[9].Checked);
                }
                catch (System.Runtime.Remoting.RemotingException e)
                {
                    LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            return true;
        }
        #endregion
    }
}
