/*
 * Shows one row per licence type with its state and takes new licence codes. The constructor
 * builds the controls. LoadData then asks the licence manager for the loaded licences, fetches the
 * info for each distinct LID value, and tags each row with its LID. LoadSelectEntry reads the LID
 * from the selected row, not from its argument, and builds the detail text from a fresh
 * GetLicenseInfo call plus localized function texts. InsertCode passes a code to the manager and
 * reloads the list when it is accepted; its message is kept in laCodeState and exposed through
 * CodeState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Lizenzverwaltung: listet die Lizenzen des Servers (LoadAll, GetLicenseInfo) mit ihrem Zustand
    /// und nimmt neue Lizenzcodes entgegen (Insert); lehnt der Server einen Code ab, zeigt der Dialog
    /// dessen Meldung an.
    /// </summary>
    public class LicenseDlg : QUAVEFENTableDialog
    {
        private ToolStrip toolBar;
        private ToolStripButton tbNew;
        private DataGridView table;
        private DataGridViewImageColumn colIcon;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colState;
        private Label laDetails;
        private Label laInfo;
        private Label laCode;
        private TextBox txtCode;
        private Button bnInsert;
        private Label laCodeState;

        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>Ausgewählte Lizenz-ID (null: keine).</summary>
        public ILicenseConst.LID? SelectedID { get; private set; }

        /// <summary>Meldung zum zuletzt eingegebenen Code (leer, wenn er angenommen wurde).</summary>
        public string CodeState
        {
            get { return laCodeState.Text; }
        }

        public LicenseDlg()
        {
            // InitializeComponent must run first because SetText and LoadData write into the
            // controls it creates. InitLinks gets no new or delete button; tbNew is wired to
            // tbNew_Click instead.
            InitializeComponent();
            closeByOkClick = true;
            InitLinks(table, null, null);
            SetText();
            LoadData(null);
            table_SelectionChanged(null, null);
        }

        #region Designer
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout hold back grid and form layout until
        /// all properties are set. The detail controls are stacked at fixed heights: heading at 30,
        /// info from 50 to 220, code label at 228, code box and insert button near 248, and the red
        /// message at 274. Cancel and resume are hidden, leaving OK as the only close button.
        /// </summary>
        private void InitializeComponent()
        {
            toolBar = new ToolStrip();
            tbNew = new ToolStripButton();
            table = new DataGridView();
            colIcon = new DataGridViewImageColumn();
            colName = new DataGridViewTextBoxColumn();
            colState = new DataGridViewTextBoxColumn();
            laDetails = new Label();
            laInfo = new Label();
            laCode = new Label();
            txtCode = new TextBox();
            bnInsert = new Button();
            laCodeState = new Label();
            ((System.ComponentModel.ISupportInitialize)table).BeginInit();
            SuspendLayout();

            toolBar.Dock = DockStyle.Fill;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            toolBar.Items.Add(tbNew);
            toolBar.Name = "toolBar";
            tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbNew.Image = picProductAdd.Image;
            tbNew.Name = "tbNew";
            tbNew.Click += new EventHandler(tbNew_Click);
            paTool.Controls.Add(toolBar);

            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.BackgroundColor = Color.White;
            table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            table.Columns.AddRange(new DataGridViewColumn[] { colIcon, colName, colState });
            table.Dock = DockStyle.Fill;
            table.MultiSelect = false;
            table.Name = "table";
            table.ReadOnly = true;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            colIcon.HeaderText = "";
            colIcon.Name = "colIcon";
            colIcon.Width = 24;
            colName.Name = "colName";
            colName.Width = 110;
            colState.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colState.Name = "colState";
            paData.Controls.Add(table);

            laDetails.Location = new Point(0, 30);
            laDetails.Name = "laDetails";
            laDetails.Size = new Size(370, 18);
            laDetails.Font = new Font(Font, FontStyle.Bold);
            laInfo.Location = new Point(0, 50);
            laInfo.Name = "laInfo";
            laInfo.Size = new Size(370, 170);
            laCode.Location = new Point(0, 228);
            laCode.Name = "laCode";
            laCode.Size = new Size(370, 18);
            txtCode.Location = new Point(0, 248);
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(226, 20);
            bnInsert.Location = new Point(232, 246);
            bnInsert.Name = "bnInsert";
            bnInsert.Size = new Size(134, 24);
            bnInsert.Click += new EventHandler(bnInsert_Click);
            laCodeState.ForeColor = Color.Red;
            laCodeState.Location = new Point(0, 274);
            laCodeState.Name = "laCodeState";
            laCodeState.Size = new Size(370, 40);
            paEntry.Controls.AddRange(new Control[] { laDetails, laInfo, laCode, txtCode, bnInsert, laCodeState });

            bnCancel.Visible = false;
            bnResume.Visible = false;
            Name = "LicenseDlg";
            ((System.ComponentModel.ISupportInitialize)table).EndInit();
            ResumeLayout(false);
        }
        #endregion

        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 23);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 78);
            colName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            colState.HeaderText = LanMgr.Text(LanMgr.Section.Label, 79);
            laDetails.Text = LanMgr.Text(LanMgr.Section.Label, 79);
            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 37);
            bnInsert.Text = LanMgr.Text(LanMgr.Section.ToolBar, 37);
            // The menu text is reused as a label, so its '&' mnemonic markers are removed.
            laCode.Text = LanMgr.Text(LanMgr.Section.Menu, 60).Replace("&", "");
            // Message and entry name start empty, so calling SetText also clears a pending code
            // message.
            laCodeState.Text = "";
            laEntryname.Text = "";
        }

        /// <summary>
        /// Eine Zeile je Lizenzart: gültig bis, nicht mehr gültig oder nicht vorhanden.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                table.Rows.Clear();
                ILicenseMgr mgr = App.GetLicenseMgr();
                // A null result from LoadAll becomes an empty array, so Array.Exists below simply
                // finds nothing.
                ILicense[] licenses = mgr.LoadAll() ?? new ILicense[0];
                int days = mgr.getOutOfTestDay();
                // A positive day count from getOutOfTestDay is formatted into the header; zero or
                // less clears it.
                header.Description = days > 0 ? string.Format(LanMgr.Text(LanMgr.Section.Info, 77), days) : "";

                // Every distinct licence type gets a row, whether or not a licence for it was
                // loaded.
                foreach (ILicenseConst.LID id in LicenseIDs())
                {
                    byte versionH, versionL;
                    DateTime endDate;
                    bool valid;
                    string sign;
                    int maxCount;
                    mgr.GetLicenseInfo(id, out versionH, out versionL, out endDate, out valid, out sign, out maxCount);

                    bool exists = Array.Exists(licenses, l => l != null && l.LicenceID == id);
                    // A valid licence shows the OK image and its end date. A licence that was
                    // loaded but is not valid shows the red image. A type with no licence shows
                    // the empty image. For example, a licence returned by LoadAll whose info
                    // reports valid = false gets the red image and text 83.
                    Image img = valid ? picOk.Image : exists ? picStateRed.Image : nullImage;
                    string state = valid ? string.Format(LanMgr.Text(LanMgr.Section.Label, 80), endDate.ToShortDateString())
                        : LanMgr.Text(LanMgr.Section.Label, exists ? 83 : 82);
                    int row = table.Rows.Add(img, LicenseName(id), state);
                    // The boxed LID in Tag is what LoadSelectEntry reads back.
                    table.Rows[row].Tag = id;
                }
                // No row stays selected after a load or reload.
                table.ClearSelection();
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                // Remoting failures get their own message and any other exception a generic one.
                // Rows added before the failure stay in the grid.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Die Lizenzarten, jede einmal (LID hat Aliasnamen für dieselben Werte).</summary>
        private static ILicenseConst.LID[] LicenseIDs()
        {
            // Enum.GetValues yields one entry per declared name, so aliases repeat a value.
            // Contains keeps only the first, in GetValues order; two names for the value 2 give a
            // single entry 2.
            System.Collections.Generic.List<ILicenseConst.LID> ids = new System.Collections.Generic.List<ILicenseConst.LID>();
            foreach (ILicenseConst.LID id in Enum.GetValues(typeof(ILicenseConst.LID)))
            {
                if (!ids.Contains(id))
                    ids.Add(id);
            }
            return ids.ToArray();
        }

        /// <summary>Der zuerst deklarierte Name der Lizenzart (nicht einer ihrer Aliasnamen).</summary>
        private static string LicenseName(ILicenseConst.LID id)
        {
            // Enum members are public static fields; the value__ backing field is an instance
            // field and is excluded. The first field whose value equals id wins, and a value with
            // no declared name falls back to ToString.
            foreach (System.Reflection.FieldInfo f in typeof(ILicenseConst.LID).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if ((ILicenseConst.LID)f.GetValue(null) == id)
                    return f.Name;
            }
            return id.ToString();
        }

        /// <summary>
        /// Die Zeilen tragen die Lizenz-ID (kein IDBO): die Auswahl wird hier gelesen.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            // The obj argument is ignored and the selection is read from the row's Tag. The as
            // LID? cast yields null for a row without a LID.
            SelectedID = null;
            if (table.SelectedRows.Count > 0)
                SelectedID = table.SelectedRows[0].Tag as ILicenseConst.LID?;
            // Old detail text is cleared first, so it does not linger when nothing is selected or
            // the query fails.
            laInfo.Text = "";
            laEntryname.Text = "";
            if (SelectedID == null)
                return;
            try
            {
                ILicenseConst.LID id = SelectedID.Value;
                byte versionH, versionL;
                DateTime endDate;
                bool valid;
                string sign;
                int maxCount;
                // The info is fetched again from the licence manager because the grid holds only
                // the state text.
                App.GetLicenseMgr().GetLicenseInfo(id, out versionH, out versionL, out endDate, out valid, out sign, out maxCount);
                laEntryname.Text = LicenseName(id);
                // The detail text starts with the row's state text. A version line built from
                // versionH and versionL is added only for a valid licence, followed by one line
                // per function text stored under the LID's numeric value.
                string info = (string)table.SelectedRows[0].Cells[2].Value;
                if (valid)
                    info += Environment.NewLine + string.Format(LanMgr.Text(LanMgr.Section.Label, 81), versionH, versionL);
                string[] functions = LanMgr.TextArray(LanMgr.Section.LicFunction, (int)id);
                if (functions != null)
                    info += Environment.NewLine + string.Join(Environment.NewLine, functions);
                laInfo.Text = info;
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                // Only remoting failures are caught here; they are logged and shown in a message
                // box.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gibt den Code an den Server (Insert). Angenommen: Liste neu laden, true. Abgelehnt: die
        /// Meldung des Servers steht unter dem Eingabefeld, false.
        /// </summary>
        public bool InsertCode(string code)
        {
            try
            {
                // The code is trimmed before the insert. A null code throws
                // NullReferenceException, which the last catch turns into a message.
                ILicense lic = App.GetLicenseMgr().Insert(code.Trim());
                // Acceptance needs a returned licence that reports IsValid. The message and input
                // are then cleared and the grid reloaded so the new state shows.
                if (lic != null && lic.IsValid)
                {
                    laCodeState.Text = "";
                    txtCode.Text = "";
                    LoadData(null);
                    return true;
                }
                // A null or invalid result falls through to the generic rejection text and returns
                // false.
                laCodeState.Text = LanMgr.ErrorText(112001);
            }
            catch (CashDeskException e)
            {
                LogMgr.Error("Lizenz wurde nicht angenommen. " + e.Message);
                // A CashDeskException carries the server's reason, which is shown unchanged.
                laCodeState.Text = e.Message;
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                laCodeState.Text = LanMgr.ErrorMessage(110009);
            }
            catch (Exception e)
            {
                LogMgr.Error("Lizenz wurde nicht angenommen. " + e.Message);
                // An exception without a message falls back to the generic rejection text.
                laCodeState.Text = string.IsNullOrEmpty(e.Message) ? LanMgr.ErrorText(112001) : e.Message;
            }
            return false;
        }

        private void tbNew_Click(object sender, EventArgs e)
        {
            // Clears the grid selection and puts the cursor in the code box, ready for a new code.
            table.ClearSelection();
            txtCode.Focus();
        }

        private void bnInsert_Click(object sender, EventArgs e)
        {
            // The bool result is not used here; the outcome shows in laCodeState and in the
            // reloaded grid.
            InsertCode(txtCode.Text);
        }
    }
}
