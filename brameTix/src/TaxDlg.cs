/*
 * Tax-rate editing dialog built on the table-dialog base class: it lists every tax from the
 * application's object manager in a four-column grid (icon, percent, sign, name) and edits the
 * selected one in the entry panel. The base class drives it through the overridden hooks: LoadData
 * rebuilds the grid, LoadSelectEntry copies the chosen tax into the text boxes, SetEntry validates
 * them and writes them back to the tax object, and SaveChangedData or ResetChangedData commit or
 * discard the list's pending changes. Key handlers set DataChanged and keep the selected grid
 * row's name and icon in step with the inputs. Taxes with flag bit 1 show the lock icon and get
 * disabled fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using System.Windows.Forms;

namespace brameTix {
    /// <summary>
    /// ATaxDlg ist die Oberfläche zum bearbeiten der MwSt.
    /// </summary>
    public class TaxDlg : QUAVEFENTableDialog {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label laPercent;
        private System.Windows.Forms.TextBox txtPercent;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label laName;
        private System.Windows.Forms.TextBox txtSign;
        private System.Windows.Forms.Label labSign;
        /// <summary>
        /// Column order in the grid is icon, percent, sign, name (indices 0 to 3); SetText and
        /// txtNotEmpty_KeyUp address columns and cells by these indices, so reordering the columns
        /// breaks them.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.Button bnKeybord;

        /// <summary>
        /// Casts the global application object, so this throws InvalidCastException if the running
        /// application is not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// Gibt die ausgewählte Steuer zurück
        /// </summary>
        public ITax SelectedObj { get; set; }

        /// <summary>
        /// Order matters: controls must exist before InitLinks and SetText, texts are set before
        /// rows are loaded, and the selection handler runs once by hand with null arguments only
        /// after LoadData has selected the initial row.
        /// </summary>
        public TaxDlg(ITax init) {
            InitializeComponent();
            // Overrides the designer default, which creates the keyboard button hidden.
            bnKeybord.Visible = true;
            InitLinks(table, tbNew, tbDelete); // InitLinks from QUAVEFENTableDialog
            SetText(); // SetText is overridden in this class
            LoadData(init); // LoadData is overridden
            table_SelectionChanged(null, null); // QUAVEFENTableDialog method
        }

        private void TaxDlg_Load(object sender, EventArgs e) {
            // Permission is checked on Load rather than in the constructor, so a refused user
            // still gets the dialog built and data loaded before it closes.
            if (!App.User.IsFunctionAllowed(10201)) {
                App.ShowFunctionNotAllowed(10201);
                Close();
            }
        }

        #region Überschriebene Methoden aus QUAVEFENTableDialog

        /// <summary>
        /// Setzt alle texte
        /// </summary>
        public override void SetText() {
            Text = LanMgr.Text(LanMgr.Section.Title, 16);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 49);
            // The sign and name column headers reuse the same text keys as the entry labels below,
            // so grid and panel share their wording; laPercent keeps its designer text.
            table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 51);
            table.Columns[3].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            laEntryname.Text = "";
            labSign.Text    = LanMgr.Text(LanMgr.Section.Label, 51);
            laName.Text     = LanMgr.Text(LanMgr.Section.Label, 17);
            // Limits the sign to a single character; the designer sets no limit on this box.
            txtSign.MaxLength = 1;
        }

        /// <summary>
        /// Läd alle Daten neu.
        /// </summary>
        /// <param name="toSelect">Zu selektierendes Objekt</param>
        public override void LoadData(IDBO toSelect) {
            try
            {
                // The grid is cleared and rebuilt in list order, and AllowUserToAddRows is off, so
                // row index i always matches list index i; indx relies on this.
                table.Rows.Clear();
                ITaxList objs = App.GetObjectMgr().GetTaxList();
                int indx = -1;
                for (int i = 0; i < objs.Count; ++i) {
                    ITax obj = (ITax)objs[i];
                    Image iconImg = nullImage;
                    // Bit 1 of Flag marks a locked tax; every other row gets the base class's
                    // empty image.
                    if ((obj.Flag & 1) != 0) {
                        iconImg = picLock.Image; // picLock from base
                    }

                    // Percent is shown as its ToString in the current culture plus " %", e.g. 16
                    // becomes "16 %".
                    int rIndx = table.Rows.Add(new object[] {
                                                iconImg,
                                                obj.Percent.ToString() + " %",
                                                obj.Sign,
                                                obj.Name
                                             });
                    // The row Tag carries the tax object; DeleteEntry and txtNotEmpty_KeyUp read
                    // it back from here.
                    table.Rows[rIndx].Tag = obj;

                    if (toSelect != null && toSelect.Equals(obj))
                        indx = i;
                }
                // indx stays -1 when toSelect is null or equals no tax in the list.
                SelectTableItem(indx, toSelect); // QUAVEFENTableDialog method
                table.Invalidate();
            }
            catch (CashDeskException cde) {
                // Every failure is logged and shown, never rethrown, so the grid may stay partly
                // filled.
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException re) {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e) {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zeigt zu bearbeitende Daten im Bearbeitungsdialog
        /// </summary>
        /// <param name="obj">Zeigt an </param>
        public override void LoadSelectEntry(IDBO obj) {
            try
            {
                // A null obj means no selection: the panel is disabled, cleared and the required
                // fields are marked, with percent reset to "0".
                SelectedObj = (ITax)obj;
                laEntryname.Enabled = (SelectedObj != null);
                paEntry.Enabled = (SelectedObj != null);

                if (SelectedObj == null ) {
                    laEntryname.Text = "";
                    txtName.Text = "";
                    txtSign.Text = "";
                    txtPercent.Text = "0";
                    txtName.BackColor = NotEmptyBkgColor;
                    txtPercent.BackColor = NotEmptyBkgColor;
                    tbDelete.Enabled = false;
                } else {
                    // Disable editing if LOCKED
                    txtPercent.Enabled = txtSign.Enabled = txtName.Enabled = (!((IDBO)SelectedObj).IsFlagExists(1));

                    laEntryname.Text = SelectedObj.Sign;
                    txtName.Text = SelectedObj.Name;
                    txtSign.Text = SelectedObj.Sign;
                    txtPercent.Text = SelectedObj.Percent.ToString();
                    
                    // Trigger validation indications for initial load
                    txtNotEmpty_KeyUp(txtName, null);
                    txtNotEmpty_KeyUp(txtPercent, null);
                    
                    tbDelete.Enabled = true;
                }
            }
            catch(System.Runtime.Remoting.RemotingException re) {
                // Only remoting errors are caught here; any other exception reaches the caller.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Speichert veränderte daten.
        /// </summary>
        /// <returns>War das ändern erfolgreich</returns>
        public override bool SetEntry() {
            if (SelectedObj == null) return false;

            try
            {
                // All three rejections reuse the same Info 21 message, filled with the label text
                // of the failing field.
                if (txtName.Text.Trim().Equals("")) {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (txtPercent.Text.Trim().Equals("")) {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPercent.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                float perc = 0;
                try {
                    // Parsed with the current culture; anything that fails to parse becomes -1 so
                    // the range check below rejects it.
                    perc = (float)Convert.ToDecimal(txtPercent.Text);
                } catch (Exception) {
                    perc = -1;
                }

                // Accepts 0 up to but excluding 100: "7" gives 7 and passes, "100" fails, "abc"
                // becomes -1 and fails.
                if (perc < 0 || perc >= 100 ) {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laPercent.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The sign is not validated and may be empty; if a later setter throws, earlier
                // setters have already changed the object and false is returned.
                SelectedObj.SetName(App.GUID, txtName.Text);
                SelectedObj.SetSign(App.GUID, txtSign.Text);
                SelectedObj.SetPercent(App.GUID, perc);

                return true;
            }
            catch (CashDeskException cde) {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException re) {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e) {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Legt neuen Datensatz an.
        /// </summary>
        /// <returns>Das neue Objekt</returns>
        public override IDBO CreateNewEntry() {
            // No exception handling here, so creation errors go to the caller.
            ITax elem = (ITax)App.GetObjectMgr().GetTaxList().CreateElement(App.GUID);
            elem.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 4));
            
            // The new row gets the red state icon and an empty percent cell until the user edits
            // it.
            int cIndx = table.Rows.Add(new object[] {
                                         picStateRed.Image,
                                         "",
                                         elem.Sign,
                                         elem.Name
                                        });
            table.Rows[cIndx].Tag = elem;
            // With full-row selection, setting the current cell moves the selection to the new
            // row.
            table.CurrentCell = table.Rows[cIndx].Cells[1];
            return elem;
        }

        /// <summary>
        /// Löscht selektierte Datensätze.
        /// </summary>
        public override void DeleteEntry() {
            // MultiSelect is off, so at most one row is selected; nothing happens without a
            // selection.
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow sRow = table.SelectedRows[0];
                ITax sObj = (ITax)sRow.Tag;
                // The tax is only flagged as deleted in the list; removing the row affects the
                // grid alone.
                sObj.SetDeleted(App.GUID);
                table.Rows.Remove(sRow);
                table.ClearSelection();
                SelectedObj = null;
            }
        }


        /// <summary>
        /// Ändert daten zurück.
        /// </summary>
        public override void ResetChangedData() {
            try
            {
                // The grid is not rebuilt here.
                App.GetObjectMgr().GetTaxList().Reset(App.GUID);
            }
            catch (CashDeskException cde) {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException re) {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e) {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Set after the catch blocks, so the changed flag is cleared even when the reset
            // failed.
            DataChanged = false; // QUAVEFENTableDialog property
        }

        /// <summary>
        /// Speichert veränderte daten in Datenbank.
        /// </summary>
        /// <returns>War Speichern erfolgreich</returns>
        public override bool SaveChangedData() {
            // Save current edits from form to the selected object before saving all
            if (SelectedObj != null && !SetEntry()) {
                // Failed validation of the open entry aborts the whole save and leaves DataChanged
                // set.
                return false;
            }

            try
            {
                App.GetObjectMgr().GetTaxList().Save(App.GUID);
                DataChanged = false; // QUAVEFENTableDialog property
                // Rebuilding the grid reselects the saved tax, and icons are recomputed from the
                // stored flags.
                LoadData(SelectedObj); // Reload to reflect saved state
                return true;
            }
            catch (CashDeskException cde) {
                LogMgr.Error(cde.Message);
                MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException re) {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e) {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        #endregion

        #region Event Handler

        private void txtPercent_KeyPress(object sender, KeyPressEventArgs e) {
            if (e != null) {
                // Characters rejected by the base class's IsPriceContext are swallowed by marking
                // the key as handled.
                e.Handled = !IsPriceContext(e.KeyChar);
            }
        }

        private void txt_KeyUp(object sender, KeyEventArgs e) { // General for Sign
            if (e != null) {
                // Only real key events mark the data as changed.
                DataChanged = true;
            }
        }

        /// <summary>
        /// Wired to both the name and the percent box; whichever box raised it, the current name is
        /// copied into the entry label and the selected row's name cell.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e) { // For Name and Percent
            if (e != null) {
                DataChanged = true;
            }
            laEntryname.Text = txtName.Text;
            table.SelectedRows[0].Cells[3].Value = txtName.Text; // Name column in grid

            try {
                TextBox tb = (TextBox)sender;

                // The percent box counts as empty when blank or exactly "0" or "00"; other zero
                // spellings such as "0.0" pass this check.
                if (tb.Text.Trim().Equals("") || (sender.Equals(txtPercent) && (txtPercent.Text.Equals("0") || txtPercent.Text.Equals("00")))) {
                    tb.BackColor = NotEmptyBkgColor; // NotEmptyBkgColor from QUAVEFENTableDialog
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                } else {
                    tb.BackColor = Color.White;
                    // Icon update logic
                    ITax rowObj = (ITax)table.SelectedRows[0].Tag;
                    // A filled field restores the row icon from the lock flag, replacing any red
                    // state icon.
                    if (((IDBO)rowObj).IsFlagExists(1)) {
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
                    } else {
                         table.SelectedRows[0].Cells[0].Value = nullImage;
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException re) {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + re.Message);
                 MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void bnKeybord_Click(object sender, EventArgs e) {
            // Calls GlobalUtils.StartKeyboard; the button is hidden by the designer and shown by
            // the constructor.
            GlobalUtils.StartKeyboard();
        }

        private void formHelpRequested(object sender, HelpEventArgs hlpevent) {
            // Opens topic 550 of cashdesk.chm when help is requested on the form.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "550"); // Help ID for TaxDlg
        }
        #endregion

        #region Vom WindowsFormsdesigner erstellter Code
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal; the base class runs
            // in both cases.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this fixes behaviour other methods depend on: the column order, a
        /// read-only single-row full-row grid, a six-character percent box filtered on KeyPress,
        /// name and percent KeyUp routed to txtNotEmpty_KeyUp, sign KeyUp routed to txt_KeyUp, and
        /// the Load and HelpRequested handlers.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laPercent = new System.Windows.Forms.Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.laName = new System.Windows.Forms.Label();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.labSign = new System.Windows.Forms.Label();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.paEntry.SuspendLayout();
            this.paData.SuspendLayout();
            this.paTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Image = null; 
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.bnKeybord);
            this.paEntry.Controls.Add(this.txtSign);
            this.paEntry.Controls.Add(this.labSign);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.Add(this.laPercent);
            this.paEntry.Controls.Add(this.txtPercent);
            this.paEntry.Controls.Add(this.txtName);
            this.paEntry.Controls.Add(this.laName);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.laName, 0);
            this.paEntry.Controls.SetChildIndex(this.txtName, 0);
            this.paEntry.Controls.SetChildIndex(this.txtPercent, 0);
            this.paEntry.Controls.SetChildIndex(this.laPercent, 0);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.labSign, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSign, 0);
            this.paEntry.Controls.SetChildIndex(this.bnKeybord, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 16;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.Text = "Neu";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.Text = "Löschen";
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = System.Drawing.Color.DarkGray;
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColPercent,
            this.ColSign,
            this.ColName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle2;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 17;
            // 
            // ColIcon
            // 
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.Frozen = true;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIcon.Width = 30;
            // 
            // ColPercent
            // 
            this.ColPercent.FillWeight = 40F;
            this.ColPercent.Frozen = true;
            this.ColPercent.HeaderText = "";
            this.ColPercent.MinimumWidth = 40;
            this.ColPercent.Name = "ColPercent";
            this.ColPercent.ReadOnly = true;
            this.ColPercent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColPercent.Width = 40;
            // 
            // ColSign
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColSign.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSign.FillWeight = 50F;
            this.ColSign.HeaderText = "#Kürzel#";
            this.ColSign.MinimumWidth = 30;
            this.ColSign.Name = "ColSign";
            this.ColSign.ReadOnly = true;
            this.ColSign.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSign.Width = 50;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(14, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(338, 1);
            this.panel4.TabIndex = 74; 
            // 
            // laPercent
            // 
            this.laPercent.Location = new System.Drawing.Point(11, 80);
            this.laPercent.Name = "laPercent";
            this.laPercent.Size = new System.Drawing.Size(139, 20); 
            this.laPercent.TabIndex = 73; 
            this.laPercent.Text = "%";
            this.laPercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.MistyRose;
            this.txtPercent.Location = new System.Drawing.Point(159, 80);
            this.txtPercent.MaxLength = 6;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(36, 20); 
            this.txtPercent.TabIndex = 3;
            this.txtPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            this.txtPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(159, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 20); 
            this.txtName.TabIndex = 1;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laName
            // 
            this.laName.Location = new System.Drawing.Point(8, 28);
            this.laName.Name = "laName";
            this.laName.Size = new System.Drawing.Size(145, 20); 
            this.laName.TabIndex = 71; 
            this.laName.Text = "#Bezeichnung#";
            this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSign
            // 
            this.txtSign.BackColor = System.Drawing.SystemColors.Window;
            this.txtSign.Location = new System.Drawing.Point(159, 54);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(193, 20); 
            this.txtSign.TabIndex = 2;
            this.txtSign.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // labSign
            // 
            this.labSign.Location = new System.Drawing.Point(8, 54);
            this.labSign.Name = "labSign";
            this.labSign.Size = new System.Drawing.Size(145, 20); 
            this.labSign.TabIndex = 76; 
            this.labSign.Text = "#Kürzel#";
            this.labSign.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(2, 25);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27); 
            this.bnKeybord.TabIndex = 4;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // TaxDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412); 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "TaxDlg";
            this.Text = "#Steuersätze#";
            this.Load += new System.EventHandler(this.TaxDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
            this.paEntry.PerformLayout();
            this.paData.ResumeLayout(false);
            this.paTool.ResumeLayout(false);
            this.paTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
