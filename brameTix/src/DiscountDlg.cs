/*
 * Manages discount vouchers: a grid lists the discounts returned by the object manager's discount
 * list, and a tabbed panel edits the selected one. LoadData fills the grid, and each row's Tag
 * holds its IDiscount. LoadSelectEntry copies the chosen discount into the controls and binds it
 * as SelectedObj. User edits only set DataChanged; nothing reaches the object until SetEntry
 * validates the controls and writes them back, which SaveChangedData does before saving the whole
 * list. The customer and signature combos keep their source arrays in their Tag properties, index
 * for index, so LoadCustomer and LoadSignature must run before any entry is shown or written.
 * Calls made from code pass null event args to chb_Click and txtNotEmpty_KeyUp, and those handlers
 * do not count such calls as a user change.
 */
namespace brameTix
{
    using cashDESKi;
    using cashDESKi.Client.dlg;
    using cashDESKi.QUAVEFEN;
    using cashDESKlan;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Remoting;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Table-plus-detail editor for discounts built on QUAVEFENTableDialog. The grid row Tag and
    /// SelectedObj are the two places that point at discount objects, and DataChanged from the base
    /// tracks whether the editor differs from the bound object.
    /// </summary>
    public class DiscountDlg : QUAVEFENTableDialog
    {
        private IContainer components;
        /// <summary>
        /// Company passed in by the caller; it is only forwarded to BonusViewDlg when a discount is
        /// viewed.
        /// </summary>
        private cashDESKi.ICompany filiale;

        /// <summary>
        /// A positive customerIDforCreate replaces init with a fresh discount that is already
        /// stamped with the current employee and that customer. The dialog then opens marked as
        /// changed. A value of zero or less simply opens on init, which may be null.
        /// </summary>
        public DiscountDlg(cashDESKi.ICompany filiale, cashDESKi.IDiscount init, int customerIDforCreate)
        {
            this.InitializeComponent();
            this.filiale= filiale;
            // InitializeComponent creates the on-screen keyboard button hidden; it is switched on
            // here.
            this.bnKeybord.Visible = true;
            base.InitLinks(this.table, this.tbNew, this.tbDelete);
            this.SetText();
            // MaxDate is raised before MinDate is moved to now, because DateTimePicker rejects a
            // MinDate above the current MaxDate, and the designer's MaxDate lies in year 0x7db.
            // Together the two lines keep new end dates from now up to Jan 1 of year 0xbb8.
            this.dtEndDate.MaxDate = new DateTime(0xbb8, 1, 1);
            this.dtEndDate.MinDate = DateTime.Now;
            // LoadSelectEntry and SetEntry index into cbCustomer.Tag and cbSignature.Tag, so both
            // lists are loaded before LoadData shows any entry.
            this.LoadCustomer();
            this.LoadSignature();
            if (customerIDforCreate > 0)
            {
                // The new element is created through the shared discount list and then handed to
                // LoadData as the entry to select.
                cashDESKi.IDiscount discount = (cashDESKi.IDiscount) ((IDBOList) this.App.GetObjectMgr().GetDiscountList()).CreateElement(this.App.GUID);
                discount.GetBonus().SetEmployeeID(this.App.GUID, ((IDBO) this.App.Employee).Dbid);
                discount.GetBonus().SetCustomerID(this.App.GUID, customerIDforCreate);
                init = discount;
            }
            this.LoadData((cashDESKi.IDBO) init);
            // The selection handler is run once by hand with null arguments, so the editor matches
            // the grid right after loading.
            this.table_SelectionChanged(null, null);
            // The flag is set last, after all loading, so a fresh customer discount counts as
            // unsaved while an existing one opens as unchanged.
            if (customerIDforCreate > 0)
            {
                base.DataChanged = true;
            }
            else
            {
                base.DataChanged = false;
            }
        }

        /// <summary>
        /// Discount bound to the editor. When it is null the panel, view and delete buttons are
        /// disabled and SetEntry returns false.
        /// </summary>
        public cashDESKi.IDiscount SelectedObj { get; set; }

        /// <summary>
        /// Starts the on-screen keyboard and moves focus to the amount field, so typed input lands
        /// there.
        /// </summary>
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
            this.txtDiscount.Focus();
        }

        /// <summary>
        /// The chosen product is kept in chbProductOnly.Tag, where SetEntry later reads its Dbid as
        /// the gift ID. Cancelling leaves the previous choice in place.
        /// </summary>
        private void bnSearch_Click(object sender, EventArgs e)
        {
            SearchProductDlg dlg = new SearchProductDlg((cashDESKi.ICompany) null);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.chbProductOnly.Tag = dlg.SelectedProduct;
                this.labProduct.Text = dlg.SelectedProduct.Name;
            }
        }

        /// <summary>
        /// Shared by both combo boxes. Any change of selection, including the resets in chb_Click,
        /// marks the dialog as changed; LoadSelectEntry restores the flag afterwards for its own
        /// changes.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.DataChanged = true;
        }

        /// <summary>
        /// Syncs the controls that depend on the clicked checkbox: it enables them when the box is
        /// checked and resets them to neutral values when it is unchecked. Real clicks mark a
        /// change; LoadSelectEntry calls it with null e to sync the controls without marking one.
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
            if (sender.Equals(this.chbCustomerTxt))
            {
                this.cbCustomer.Enabled = this.chbCustomerTxt.Checked;
                if (!this.chbCustomerTxt.Checked)
                {
                    // Index -1 clears the shown customer while personalisation is off.
                    this.cbCustomer.SelectedIndex = -1;
                    this.cbCustomer.SelectedIndex = -1;
                }
            }
            else if (sender.Equals(this.chbEndDateTxt))
            {
                this.dtEndDate.Enabled = this.chbEndDateTxt.Checked;
                if (!this.chbEndDateTxt.Checked)
                {
                    // Turning the end date off resets the lower bound to now and sets the default
                    // value three months ahead, so checking the box again starts from that
                    // default.
                    this.dtEndDate.MinDate = DateTime.Now;
                    this.dtEndDate.Value = DateTime.Now.AddMonths(3);
                }
            }
            else if (sender.Equals(this.chbCompSignTxt))
            {
                this.linkSignature.Enabled = this.chbCompSignTxt.Checked;
                this.cbSignature.Enabled = this.chbCompSignTxt.Checked;
                if (!this.chbCompSignTxt.Checked)
                {
                    this.cbSignature.SelectedIndex = -1;
                    this.cbSignature.SelectedIndex = -1;
                }
            }
            else if (sender.Equals(this.chbWithMinSum))
            {
                // The minimum-sum field and its currency label are enabled together with the
                // checkbox.
                this.txtMinSum.Enabled = this.chbWithMinSum.Checked;
                this.labMoney2.Enabled = this.chbWithMinSum.Checked;
                if (!this.chbWithMinSum.Checked)
                {
                    // Unchecking resets the text to 0, matching the 0 that SetEntry stores when
                    // the option is off.
                    this.txtMinSum.Text = "0";
                }
            }
            else if (sender.Equals(this.chbProductOnly))
            {
                this.bnSearch.Enabled = this.chbProductOnly.Checked;
                this.labProduct.Enabled = this.chbProductOnly.Checked;
                if (!this.chbProductOnly.Checked)
                {
                    // "-" is the placeholder for no product, the same text LoadSelectEntry uses.
                    this.labProduct.Text = "-";
                }
            }
        }

        /// <summary>
        /// Creates a discount through the shared list and stamps the current employee. It then
        /// appends a grid row in LoadData's money layout: empty icon, value as 0.00 plus the
        /// currency sign, and the creation date as dd.MM.yyyy. For example, a value of 5 with sign
        /// € shows as "5.00 €". The new object is returned and is also stored in the row Tag.
        /// </summary>
        public override cashDESKi.IDBO CreateNewEntry()
        {
            cashDESKi.IDiscount discount = (cashDESKi.IDiscount) ((IDBOList) this.App.GetObjectMgr().GetDiscountList()).CreateElement(this.App.GUID);
            discount.GetBonus().SetEmployeeID(this.App.GUID, ((cashDESKi.IDBO) this.App.Employee).Dbid);
            object[] values = new object[] { this.nullImage, discount.Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign, discount.GetBonus().CreateDate.ToString("dd.MM.yyyy") };
            int index = this.table.Rows.Add(values);
            this.table.Rows[index].Tag = discount;
            // Cell 1 is used because column 0 is the frozen icon column; this moves the current
            // row to the new entry.
            this.table.CurrentCell = this.table.Rows[index].Cells[1];
            return (cashDESKi.IDBO) discount;
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. Its discount is flagged with
        /// SetDeleted and stamped with the archiving employee's name and the time. Only the grid
        /// row is removed; the object itself is not removed here.
        /// </summary>
        public override void DeleteEntry()
        {
            if (this.table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.table.SelectedRows[0];
                cashDESKi.IDiscount tag = (cashDESKi.IDiscount) row.Tag;
                ((IDBO) tag).SetDeleted(this.App.GUID);
                tag.GetBonus().ArchivePerson = this.App.Employee.GetPerson().NameBeginFirst;
                tag.GetBonus().ArchiveDate = DateTime.Now;
                this.table.Rows.Remove(row);
                this.table.ClearSelection();
                // With SelectedObj cleared, a following SaveChangedData skips SetEntry and saves
                // the list directly.
                this.SelectedObj = null;
            }
        }

        /// <summary>
        /// Closes the dialog at once when the user may not use function 10209. Otherwise the EAN
        /// control is shown only when the setting bonus.ean.flag is true, and it stays hidden when
        /// the setting is missing. A failure here is logged and shown, but the dialog stays open.
        /// </summary>
        private void DiscountDlg_Load(object sender, EventArgs e)
        {
            if (!this.App.User.IsFunctionAllowed(10209))
            {
                this.App.ShowFunctionNotAllowed(10209);
                base.Close();
                return;
            }
            try
            {
                ISettingsList settingsList = this.App.GetObjectMgr().GetSettingsList();
                this.ean.Visible = settingsList.GetBoolValue("bonus.ean.flag", false);
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception2.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Keeps the header label, the grid row text and the row's status icon in step with the
        /// amount fields. It runs on key-up in txtDiscount and txtRebate, and from LoadSelectEntry
        /// with e null, which refreshes the display without marking a change. It writes into
        /// SelectedRows[0], so a grid row must be selected.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
            // Enter in the discount field moves focus to the OK button so the entry can be
            // confirmed.
            if ((e != null) && (sender != null) && (e.KeyCode == Keys.Return) && sender.Equals(this.txtDiscount))
            {
                this.bnOk.Focus();
            }
            // The shown text follows the radio buttons, not the sender. With rbRebate checked and
            // txtRebate "10", the row reads "10 %"; otherwise txtDiscount "7" reads "7" plus the
            // currency sign.
            if (this.rbRebate.Checked)
            {
                this.laEntryname.Text = this.rbRebate.Text + " " + this.txtRebate.Text + " %";
                this.table.SelectedRows[0].Cells[1].Value = this.txtRebate.Text + " %";
            }
            else
            {
                this.laEntryname.Text = this.rbDiscount.Text + " " + this.txtDiscount.Text + " " + ValutaMgr.Instance.Sign;
                this.table.SelectedRows[0].Cells[1].Value = this.txtDiscount.Text + " " + ValutaMgr.Instance.Sign;
            }
            try
            {
                // Red field colour and red row icon mark invalid input: both fields blank, or the
                // sender field empty, unparsable, or zero or less. txtRebate must parse as an int,
                // so "0" or any value with a decimal part turns it red; for txtDiscount, "0" is
                // red and "3" is not.
                bool bothEmpty = this.txtDiscount.Text.Trim().Equals("") && this.txtRebate.Text.Trim().Equals("");
                if (bothEmpty
                    || (sender.Equals(this.txtDiscount) && ((this.txtDiscount.Text == string.Empty) || !double.TryParse(this.txtDiscount.Text, out double discountValue) || (discountValue <= 0.0)))
                    || (sender.Equals(this.txtRebate) && ((this.txtRebate.Text == string.Empty) || !int.TryParse(this.txtRebate.Text, out int rebateValue) || (rebateValue <= 0))))
                {
                    this.txtDiscount.BackColor = base.NotEmptyBkgColor;
                    this.txtRebate.BackColor = base.NotEmptyBkgColor;
                    this.table.SelectedRows[0].Cells[0].Value = this.picStateRed.Image;
                }
                else
                {
                    this.txtDiscount.BackColor = Color.White;
                    this.txtRebate.BackColor = Color.White;
                    // For valid input the icon follows the bonus state, checked in the same order
                    // as LoadData: out of date gives yellow, Cashing gives green, anything else
                    // gives no icon.
                    cashDESKi.IDiscount discount = (cashDESKi.IDiscount) this.table.SelectedRows[0].Tag;
                    if (discount.GetBonus().IsOutOfDate)
                    {
                        this.table.SelectedRows[0].Cells[0].Value = this.picStateYellow.Image;
                    }
                    else if (discount.GetBonus().IsState(cashDESKi.IBonusConst.State.Cashing))
                    {
                        this.table.SelectedRows[0].Cells[0].Value = this.picStateGreen.Image;
                    }
                    else
                    {
                        this.table.SelectedRows[0].Cells[0].Value = this.nullImage;
                    }
                }
            }
            catch (RemotingException exception)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Wired only to txtMinSum. Key-ups there mark a change, and non-null e keeps calls from
        /// code from counting.
        /// </summary>
        private void txtMinSum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
        }

        /// <summary>
        /// Swallows any keystroke the inherited IsPriceContext rejects; Handled true drops the
        /// character before it reaches the box.
        /// </summary>
        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !base.IsPriceContext(e.KeyChar);
        }

        /// <summary>
        /// Used by txtRebate, so only characters accepted by IsDigitContext reach the percentage
        /// field.
        /// </summary>
        private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !base.IsDigitContext(e.KeyChar);
        }

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox box = (TextBox) sender;
                box.Text = base.PriceToString(Convert.ToDouble(box.Text));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the bonus view for the bound discount. With pending edits the user is asked first:
        /// No cancels the view, and Yes runs SaveChangedData before opening.
        /// </summary>
        private void tbView_Click(object sender, EventArgs e)
        {
            if (this.SelectedObj == null)
            {
                return;
            }
            if (base.DataChanged)
            {
                if (MessageBox.Show(LanMgr.Text(LanMgr.Section.Question, 1), LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                this.SaveChangedData();
            }
            cashDESKi.ISignature signature = null;
            // A signature is passed only when the option is on and an entry is selected. The combo
            // index maps straight into the array LoadSignature stored in the Tag.
            if (this.chbCompSignTxt.Checked && (this.cbSignature.SelectedIndex >= 0))
            {
                IDBO[] signatures = (IDBO[]) this.cbSignature.Tag;
                signature = (cashDESKi.ISignature) signatures[this.cbSignature.SelectedIndex];
            }
            new BonusViewDlg(this.filiale, this.SelectedObj, signature).ShowDialog();
        }

        /// <summary>
        /// Any date change marks the dialog as changed, including changes made by chb_Click and
        /// LoadSelectEntry; LoadSelectEntry restores the flag afterwards.
        /// </summary>
        private void dtEndDate_ValueChanged(object sender, EventArgs e)
        {
            base.DataChanged = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens topic 610 of cashdesk.chm when help is requested for the form.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "610");
        }

        /// <summary>
        /// Builds the designer layout. It creates a toolbar with new, delete and view buttons, and
        /// a read-only three-column grid with full-row, single selection (icon, value, creation
        /// date). It also adds a tab control whose detail page holds the amount fields and options
        /// and whose general page holds customer, end date, signature and creator data. Several
        /// option controls start hidden, and SetText replaces the placeholder captions in # marks.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiscountDlg));
            this.colorDialog = new ColorDialog();
            this.toolBar = new ToolStrip();
            this.tbNew = new ToolStripButton();
            this.tbDelete = new ToolStripButton();
            this.tbView = new ToolStripButton();
            this.table = new DataGridView();
            this.ColIcon = new DataGridViewImageColumn();
            this.ColName = new DataGridViewTextBoxColumn();
            this.colCreateDate = new DataGridViewTextBoxColumn();
            this.labPercent = new Label();
            this.txtRebate = new TextBox();
            this.rbDiscount = new RadioButton();
            this.rbRebate = new RadioButton();
            this.labMoney = new Label();
            this.txtDiscount = new TextBox();
            this.linkSignature = new LinkLabel();
            this.cbSignature = new ComboBox();
            this.chbCompSignTxt = new CheckBox();
            this.chbEndDateTxt = new CheckBox();
            this.chbCustomerTxt = new CheckBox();
            this.dtEndDate = new DateTimePicker();
            this.cbCustomer = new ComboBox();
            this.tab = new TabControl();
            this.tabDetail = new TabPage();
            this.labTemp = new Label();
            this.chbNotUnique = new CheckBox();
            this.bnSearch = new Button();
            this.labProduct = new Label();
            this.picState = new PictureBox();
            this.labState = new Label();
            this.labLic = new Label();
            this.ean = new RWTEan13();
            this.panel4 = new Panel();
            this.chbProductOnly = new CheckBox();
            this.labMoney2 = new Label();
            this.txtMinSum = new TextBox();
            this.chbWithMinSum = new CheckBox();
            this.bnKeybord = new Button();
            this.tabAllgemein = new TabPage();
            this.panel5 = new Panel();
            this.laTime = new Label();
            this.txtTime = new TextBox();
            this.laFrom = new Label();
            this.txtFrom = new TextBox();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.paEntry.SuspendLayout();
            this.paData.SuspendLayout();
            this.paTool.SuspendLayout();
            ((ISupportInitialize) this.picOk).BeginInit();
            ((ISupportInitialize) this.picLock).BeginInit();
            ((ISupportInitialize) this.picProductAdd).BeginInit();
            ((ISupportInitialize) this.picOkGrey).BeginInit();
            ((ISupportInitialize) this.picStateRed).BeginInit();
            ((ISupportInitialize) this.picCancel).BeginInit();
            ((ISupportInitialize) this.picStateYellow).BeginInit();
            ((ISupportInitialize) this.picStateBlue).BeginInit();
            ((ISupportInitialize) this.picStateGreen).BeginInit();
            this.toolBar.SuspendLayout();
            ((ISupportInitialize) this.table).BeginInit();
            this.tab.SuspendLayout();
            this.tabDetail.SuspendLayout();
            ((ISupportInitialize) this.picState).BeginInit();
            this.tabAllgemein.SuspendLayout();
            base.SuspendLayout();
            this.splitHeader.Panel2.Padding = new Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 410;
            this.header.Image = null;
            this.header.ImageWidth = 0x19;
            this.header.Size = new Size(410, 40);
            this.laEntryname.Text = "#Entryname#";
            this.paEntry.Controls.Add(this.tab);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.tab, 0);
            this.paData.Controls.Add(this.table);
            this.paTool.Controls.Add(this.toolBar);
            this.toolBar.Dock = DockStyle.Left;
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new Size(0x18, 0x18);
            this.toolBar.Items.AddRange(new ToolStripItem[] { this.tbNew, this.tbDelete, this.tbView });
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new Padding(0);
            this.toolBar.RenderMode = ToolStripRenderMode.System;
            this.toolBar.Size = new Size(0x1f, 0x14e);
            this.toolBar.TabIndex = 0x1f;
            this.tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = (Image) resources.GetObject("tbNew.Image");
            this.tbNew.ImageTransparentColor = Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new Size(30, 0x1c);
            this.tbNew.ToolTipText = "#Neue#";
            this.tbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = (Image) resources.GetObject("tbDelete.Image");
            this.tbDelete.ImageTransparentColor = Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new Size(30, 0x1c);
            this.tbDelete.ToolTipText = "#Löschen#";
            this.tbView.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbView.Image = (Image) resources.GetObject("tbView.Image");
            this.tbView.ImageTransparentColor = Color.Magenta;
            this.tbView.Name = "tbView";
            this.tbView.Size = new Size(30, 0x1c);
            this.tbView.ToolTipText = "#Ansicht#";
            this.tbView.Click += new EventHandler(this.tbView_Click);
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = Color.DarkGray;
            this.table.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.Silver;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = style;
            this.table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new DataGridViewColumn[] { this.ColIcon, this.ColName, this.colCreateDate });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.table.DefaultCellStyle = style2;
            this.table.Dock = DockStyle.Fill;
            this.table.Location = new Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = style3;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new Size(0xdf, 332);
            this.table.TabIndex = 0x20;
            this.ColIcon.FillWeight = 30f;
            this.ColIcon.Frozen = true;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = DataGridViewTriState.False;
            this.ColIcon.Width = 30;
            dataGridViewCellStyle.BackColor = Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle;
            this.ColName.FillWeight = 170.6587f;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = DataGridViewTriState.False;
            this.colCreateDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colCreateDate.FillWeight = 114.3413f;
            this.colCreateDate.HeaderText = "#Erstellzeit#";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.ReadOnly = true;
            this.colCreateDate.Resizable = DataGridViewTriState.False;
            this.labPercent.AutoSize = true;
            this.labPercent.Location = new Point(0x77, 0x21);
            this.labPercent.Name = "labPercent";
            this.labPercent.Size = new Size(15, 13);
            this.labPercent.TabIndex = 140;
            this.labPercent.Text = "%";
            this.labPercent.Visible = false;
            this.txtRebate.BackColor = Color.MistyRose;
            this.txtRebate.Location = new Point(0x2f, 30);
            this.txtRebate.Name = "txtRebate";
            this.txtRebate.Size = new Size(0x3e, 20);
            this.txtRebate.TabIndex = 0x8b;
            this.txtRebate.Visible = false;
            this.txtRebate.KeyPress += new KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtRebate.KeyUp += new KeyEventHandler(this.txtNotEmpty_KeyUp);
            this.rbDiscount.Checked = true;
            this.rbDiscount.Location = new Point(0x99, 6);
            this.rbDiscount.Name = "rbDiscount";
            this.rbDiscount.Size = new Size(0x63, 0x12);
            this.rbDiscount.TabIndex = 0x8a;
            this.rbDiscount.TabStop = true;
            this.rbDiscount.Text = "#Nachlass#";
            this.rbDiscount.UseVisualStyleBackColor = true;
            this.rbDiscount.Visible = false;
            this.rbRebate.Location = new Point(0x20, 3);
            this.rbRebate.Name = "rbRebate";
            this.rbRebate.Size = new Size(120, 0x15);
            this.rbRebate.TabIndex = 0x89;
            this.rbRebate.Text = "#Rabatt#";
            this.rbRebate.UseVisualStyleBackColor = true;
            this.rbRebate.Visible = false;
            this.labMoney.AutoSize = true;
            this.labMoney.Location = new Point(0x129, 0x21);
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new Size(13, 13);
            this.labMoney.TabIndex = 0x88;
            this.labMoney.Text = "€";
            this.txtDiscount.BackColor = Color.MistyRose;
            this.txtDiscount.Location = new Point(0xad, 30);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(0x76, 20);
            this.txtDiscount.TabIndex = 0x87;
            this.txtDiscount.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtDiscount.KeyUp += new KeyEventHandler(this.txtNotEmpty_KeyUp);
            this.txtDiscount.Leave += new EventHandler(this.txtPrice_Leave);
            this.linkSignature.AutoSize = true;
            this.linkSignature.Location = new Point(0xd3, 0x61);
            this.linkSignature.Name = "linkSignature";
            this.linkSignature.Size = new Size(0x2e, 13);
            this.linkSignature.TabIndex = 0x94;
            this.linkSignature.TabStop = true;
            this.linkSignature.Text = "Signatur";
            this.linkSignature.Click += new EventHandler(this.linkSignature_Click);
            this.cbSignature.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSignature.FormattingEnabled = true;
            this.cbSignature.Location = new Point(0xad, 0x72);
            this.cbSignature.Name = "cbSignature";
            this.cbSignature.Size = new Size(0xa9, 0x15);
            this.cbSignature.TabIndex = 0x93;
            this.cbSignature.SelectedIndexChanged += new EventHandler(this.cb_SelectedIndexChanged);
            this.chbCompSignTxt.AutoSize = true;
            this.chbCompSignTxt.Location = new Point(0x98, 0x60);
            this.chbCompSignTxt.Name = "chbCompSignTxt";
            this.chbCompSignTxt.Size = new Size(0x35, 0x11);
            this.chbCompSignTxt.TabIndex = 0x92;
            this.chbCompSignTxt.Text = "#mit#";
            this.chbCompSignTxt.UseVisualStyleBackColor = true;
            this.chbCompSignTxt.Click += new EventHandler(this.chb_Click);
            this.chbEndDateTxt.AutoSize = true;
            this.chbEndDateTxt.Location = new Point(0x98, 0x34);
            this.chbEndDateTxt.Name = "chbEndDateTxt";
            this.chbEndDateTxt.Size = new Size(0x68, 0x11);
            this.chbEndDateTxt.TabIndex = 0x91;
            this.chbEndDateTxt.Text = "#mit Enddatum#";
            this.chbEndDateTxt.UseVisualStyleBackColor = true;
            this.chbEndDateTxt.Click += new EventHandler(this.chb_Click);
            this.chbCustomerTxt.AutoSize = true;
            this.chbCustomerTxt.Location = new Point(0x98, 6);
            this.chbCustomerTxt.Name = "chbCustomerTxt";
            this.chbCustomerTxt.Size = new Size(0x85, 0x11);
            this.chbCustomerTxt.TabIndex = 0x90;
            this.chbCustomerTxt.Text = "#mit Personalisierung#";
            this.chbCustomerTxt.UseVisualStyleBackColor = true;
            this.chbCustomerTxt.Click += new EventHandler(this.chb_Click);
            this.dtEndDate.CustomFormat = "";
            this.dtEndDate.Format = DateTimePickerFormat.Short;
            this.dtEndDate.Location = new Point(0xad, 70);
            this.dtEndDate.MaxDate = new DateTime(0x7db, 5, 0x1b, 0, 0, 0, 0);
            this.dtEndDate.MinDate = new DateTime(0x7db, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new Size(0xa9, 20);
            this.dtEndDate.TabIndex = 0x8f;
            this.dtEndDate.Value = new DateTime(0x7db, 5, 0x1b, 0, 0, 0, 0);
            this.dtEndDate.ValueChanged += new EventHandler(this.dtEndDate_ValueChanged);
            this.cbCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCustomer.FormattingEnabled = true;
            this.cbCustomer.Location = new Point(0xad, 0x18);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new Size(0xa9, 0x15);
            this.cbCustomer.TabIndex = 142;
            this.cbCustomer.SelectedIndexChanged += new EventHandler(this.cb_SelectedIndexChanged);
            this.tab.Controls.Add(this.tabDetail);
            this.tab.Controls.Add(this.tabAllgemein);
            this.tab.Location = new Point(3, 0x1c);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new Size(0x164, 0x12b);
            this.tab.TabIndex = 150;
            this.tabDetail.Controls.Add(this.labTemp);
            this.tabDetail.Controls.Add(this.chbNotUnique);
            this.tabDetail.Controls.Add(this.bnSearch);
            this.tabDetail.Controls.Add(this.labProduct);
            this.tabDetail.Controls.Add(this.picState);
            this.tabDetail.Controls.Add(this.labState);
            this.tabDetail.Controls.Add(this.labLic);
            this.tabDetail.Controls.Add(this.ean);
            this.tabDetail.Controls.Add(this.panel4);
            this.tabDetail.Controls.Add(this.chbProductOnly);
            this.tabDetail.Controls.Add(this.labMoney2);
            this.tabDetail.Controls.Add(this.txtMinSum);
            this.tabDetail.Controls.Add(this.chbWithMinSum);
            this.tabDetail.Controls.Add(this.bnKeybord);
            this.tabDetail.Controls.Add(this.rbRebate);
            this.tabDetail.Controls.Add(this.txtDiscount);
            this.tabDetail.Controls.Add(this.labMoney);
            this.tabDetail.Controls.Add(this.rbDiscount);
            this.tabDetail.Controls.Add(this.txtRebate);
            this.tabDetail.Controls.Add(this.labPercent);
            this.tabDetail.Location = new Point(4, 0x16);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Padding = new Padding(3);
            this.tabDetail.Size = new Size(0x15c, 0x111);
            this.tabDetail.TabIndex = 0;
            this.tabDetail.Text = "#Gutschein#";
            this.tabDetail.UseVisualStyleBackColor = true;
            this.labTemp.Location = new Point(0x3f, 30);
            this.labTemp.Name = "labTemp";
            this.labTemp.Size = new Size(0x68, 20);
            this.labTemp.TabIndex = 0xa3;
            this.labTemp.Text = "#Nachlass#";
            this.labTemp.TextAlign = ContentAlignment.MiddleRight;
            this.chbNotUnique.AutoSize = true;
            this.chbNotUnique.Location = new Point(130, 0xb6);
            this.chbNotUnique.Name = "chbNotUnique";
            this.chbNotUnique.Size = new Size(0x81, 0x11);
            this.chbNotUnique.TabIndex = 0xa2;
            this.chbNotUnique.Text = "#mehrmals einlösbar#";
            this.chbNotUnique.UseVisualStyleBackColor = true;
            this.chbNotUnique.Click += new EventHandler(this.chb_Click);
            this.bnSearch.Image = (Image) resources.GetObject("bnSearch.Image");
            this.bnSearch.Location = new Point(0x139, 0x6a);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new Size(0x1d, 0x1b);
            this.bnSearch.TabIndex = 0xa1;
            this.bnSearch.UseVisualStyleBackColor = true;
            this.bnSearch.Visible = false;
            this.bnSearch.Click += new EventHandler(this.bnSearch_Click);
            this.labProduct.Location = new Point(150, 0x7e);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new Size(160, 0x20);
            this.labProduct.TabIndex = 160;
            this.labProduct.Text = "-";
            this.labProduct.Visible = false;
            this.picState.Location = new Point(130, 0xcd);
            this.picState.Name = "picState";
            this.picState.Size = new Size(0x10, 0x1f);
            this.picState.TabIndex = 0x9f;
            this.picState.TabStop = false;
            this.labState.Location = new Point(0x98, 0xcd);
            this.labState.Name = "labState";
            this.labState.Size = new Size(190, 0x1f);
            this.labState.TabIndex = 0x9e;
            this.labLic.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labLic.Location = new Point(0x13, 0xef);
            this.labLic.Name = "labLic";
            this.labLic.Size = new Size(0xba, 0x16);
            this.labLic.TabIndex = 0x9d;
            this.labLic.Text = "ABCDEFG";
            this.labLic.TextAlign = ContentAlignment.MiddleRight;
            this.ean.BackColor = Color.Transparent;
            this.ean.BackGradientColor = SystemColors.ControlDark;
            this.ean.BackGradientMode = QUAVEFENGradientMode.Horizontal;
            this.ean.BackgroundImageLayout = ImageLayout.Center;
            this.ean.ChecksumDigit = "5";
            this.ean.CountryCode = "210";
            this.ean.FullEAN = "2100000000000";
            this.ean.Location = new Point(0xe5, 0xef);
            this.ean.ManufacturerCode = "0000";
            this.ean.Name = "ean";
            this.ean.PaintDigits = true;
            this.ean.PaintVertical = false;
            this.ean.ProductCode = "00000";
            this.ean.Size = new Size(0x71, 0x16);
            this.ean.SpecialBorderStyle = QUAVEFENBorderStyle.None;
            this.ean.TabIndex = 0x98;
            this.ean.UseFullEAN = true;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Location = new Point(6, 0x38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x150, 1);
            this.panel4.TabIndex = 0x97;
            this.chbProductOnly.AutoSize = true;
            this.chbProductOnly.Location = new Point(130, 0x6a);
            this.chbProductOnly.Name = "chbProductOnly";
            this.chbProductOnly.Size = new Size(156, 0x11);
            this.chbProductOnly.TabIndex = 0x95;
            this.chbProductOnly.Text = "#nur für Produkt / Gruppe#";
            this.chbProductOnly.UseVisualStyleBackColor = true;
            this.chbProductOnly.Visible = false;
            this.chbProductOnly.Click += new EventHandler(this.chb_Click);
            this.labMoney2.AutoSize = true;
            this.labMoney2.Location = new Point(220, 0x53);
            this.labMoney2.Name = "labMoney2";
            this.labMoney2.Size = new Size(13, 13);
            this.labMoney2.TabIndex = 0x94;
            this.labMoney2.Text = "€";
            this.labMoney2.Visible = false;
            this.txtMinSum.Location = new Point(0x98, 80);
            this.txtMinSum.Name = "txtMinSum";
            this.txtMinSum.Size = new Size(0x3e, 20);
            this.txtMinSum.TabIndex = 0x92;
            this.txtMinSum.Text = "0";
            this.txtMinSum.Visible = false;
            this.txtMinSum.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtMinSum.KeyUp += new KeyEventHandler(this.txtMinSum_KeyUp);
            this.txtMinSum.Leave += new EventHandler(this.txtPrice_Leave);
            this.chbWithMinSum.AutoSize = true;
            this.chbWithMinSum.Location = new Point(130, 0x3f);
            this.chbWithMinSum.Name = "chbWithMinSum";
            this.chbWithMinSum.Size = new Size(0x74, 0x11);
            this.chbWithMinSum.TabIndex = 0x91;
            this.chbWithMinSum.Text = "#ab Einkaufswert#";
            this.chbWithMinSum.UseVisualStyleBackColor = true;
            this.chbWithMinSum.Visible = false;
            this.chbWithMinSum.Click += new EventHandler(this.chb_Click);
            this.bnKeybord.Image = (Image) resources.GetObject("bnKeybord.Image");
            this.bnKeybord.Location = new Point(0, 0);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new Size(0x1d, 0x1b);
            this.bnKeybord.TabIndex = 0x8e;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new EventHandler(this.bnKeybord_Click);
            this.tabAllgemein.Controls.Add(this.panel5);
            this.tabAllgemein.Controls.Add(this.laTime);
            this.tabAllgemein.Controls.Add(this.txtTime);
            this.tabAllgemein.Controls.Add(this.laFrom);
            this.tabAllgemein.Controls.Add(this.txtFrom);
            this.tabAllgemein.Controls.Add(this.chbCustomerTxt);
            this.tabAllgemein.Controls.Add(this.linkSignature);
            this.tabAllgemein.Controls.Add(this.cbCustomer);
            this.tabAllgemein.Controls.Add(this.cbSignature);
            this.tabAllgemein.Controls.Add(this.dtEndDate);
            this.tabAllgemein.Controls.Add(this.chbCompSignTxt);
            this.tabAllgemein.Controls.Add(this.chbEndDateTxt);
            this.tabAllgemein.Location = new Point(4, 0x16);
            this.tabAllgemein.Name = "tabAllgemein";
            this.tabAllgemein.Padding = new Padding(3);
            this.tabAllgemein.Size = new Size(0x15c, 0x111);
            this.tabAllgemein.TabIndex = 1;
            this.tabAllgemein.Text = "#Allgemein#";
            this.tabAllgemein.UseVisualStyleBackColor = true;
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Location = new Point(6, 0xd6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x150, 1);
            this.panel5.TabIndex = 0xa1;
            this.laTime.Location = new Point(6, 0xf7);
            this.laTime.Name = "laTime";
            this.laTime.Size = new Size(140, 20);
            this.laTime.TabIndex = 160;
            this.laTime.Text = "#erstellt am#";
            this.laTime.TextAlign = ContentAlignment.MiddleRight;
            this.txtTime.Location = new Point(0x98, 0xf7);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new Size(190, 20);
            this.txtTime.TabIndex = 0x9f;
            this.laFrom.Location = new Point(5, 0xda);
            this.laFrom.Name = "laFrom";
            this.laFrom.Size = new Size(0x8e, 20);
            this.laFrom.TabIndex = 0x9e;
            this.laFrom.Text = "#erstellt von#";
            this.laFrom.TextAlign = ContentAlignment.MiddleRight;
            this.txtFrom.Location = new Point(0x98, 0xdd);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.Size = new Size(190, 20);
            this.txtFrom.TabIndex = 0x9d;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27a, 0x19c);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.HelpButton = true;
            base.Name = "DiscountDlg";
            this.Text = "Gutscheineverwaltung";
            base.Load += new EventHandler(this.DiscountDlg_Load);
            base.HelpRequested += new HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
            this.paData.ResumeLayout(false);
            this.paTool.ResumeLayout(false);
            this.paTool.PerformLayout();
            ((ISupportInitialize) this.picOk).EndInit();
            ((ISupportInitialize) this.picLock).EndInit();
            ((ISupportInitialize) this.picProductAdd).EndInit();
            ((ISupportInitialize) this.picOkGrey).EndInit();
            ((ISupportInitialize) this.picStateRed).EndInit();
            ((ISupportInitialize) this.picCancel).EndInit();
            ((ISupportInitialize) this.picStateYellow).EndInit();
            ((ISupportInitialize) this.picStateBlue).EndInit();
            ((ISupportInitialize) this.picStateGreen).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((ISupportInitialize) this.table).EndInit();
            this.tab.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tabDetail.PerformLayout();
            ((ISupportInitialize) this.picState).EndInit();
            this.tabAllgemein.ResumeLayout(false);
            this.tabAllgemein.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// After the signature dialog closes with OK, the combo and its Tag array are rebuilt so
        /// new signatures can be chosen.
        /// </summary>
        private void linkSignature_Click(object sender, EventArgs e)
        {
            if (new SignatureDlg(null).ShowDialog() == DialogResult.OK)
            {
                this.LoadSignature();
            }
        }

        /// <summary>
        /// Fills cbCustomer with one caption per customer and stores the customer array in its Tag,
        /// so item i and Tag[i] are the same customer; SetEntry and LoadSelectEntry rely on that
        /// pairing. A person with flag 2 is listed by company name, any other by NameBeginLast. On
        /// an error the items stay cleared and the Tag keeps its previous value, which is null on
        /// the first call.
        /// </summary>
        private void LoadCustomer()
        {
            this.cbCustomer.Items.Clear();
            try
            {
                IDBO[] allClientsObj = ((IDBOList) this.App.GetObjectMgr().GetCustomerList()).GetAllClientsObj(this.App.GUID);
                foreach (cashDESKi.ICustomer customer in allClientsObj)
                {
                    if (((IDBO) customer.GetPerson()).IsFlagExists(2))
                    {
                        this.cbCustomer.Items.Add(customer.GetPerson().Company);
                    }
                    else
                    {
                        this.cbCustomer.Items.Add(customer.GetPerson().NameBeginLast);
                    }
                }
                this.cbCustomer.Tag = allClientsObj;
                this.cbCustomer.Update();
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the list's discounts, with each row tagged with its discount
        /// object. The icon is yellow when out of date, green in Cashing state, and otherwise
        /// empty. Flag 8 marks a percentage, so 15 shows as "15 %"; without it the value is money,
        /// so 15 shows as "15.00" plus the currency sign. The first row equal to toSelect is passed
        /// to SelectTableItem, and index -1 is passed when toSelect is null or matches no row.
        /// </summary>
        public override void LoadData(cashDESKi.IDBO toSelect)
        {
            try
            {
                this.table.Rows.Clear();
                IDBO[] allClientsObj = ((IDBOList) this.App.GetObjectMgr().GetDiscountList()).GetAllClientsObj(this.App.GUID);
                int index = -1;
                foreach (cashDESKi.IDiscount discount in allClientsObj)
                {
                    Image nullImage = this.nullImage;
                    if (discount.GetBonus().IsOutOfDate)
                    {
                        nullImage = this.picStateYellow.Image;
                    }
                    else if (discount.GetBonus().IsState(cashDESKi.IBonusConst.State.Cashing))
                    {
                        nullImage = this.picStateGreen.Image;
                    }
                    string text = "";
                    if (((IDBO) discount).IsFlagExists(8))
                    {
                        int value = discount.Value;
                        text = value.ToString("0") + " %";
                    }
                    else
                    {
                        int num2 = discount.Value;
                        text = num2.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
                    }
                    object[] values = new object[] { nullImage, text, discount.GetBonus().CreateDate.ToString("dd.MM.yyyy") };
                    int num3 = this.table.Rows.Add(values);
                    this.table.Rows[num3].Tag = discount;
                    if ((index < 0) && ((toSelect != null) && toSelect.Equals(discount)))
                    {
                        index = num3;
                    }
                }
                base.SelectTableItem(index, toSelect);
                this.table.Invalidate();
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Binds obj to the editor and copies its fields into the controls; null clears everything
        /// and disables the panel. The DataChanged value from entry is restored in finally, so the
        /// change handlers fired by these assignments do not leave the dialog marked as edited.
        /// </summary>
        public override void LoadSelectEntry(cashDESKi.IDBO obj)
        {
            bool dataChanged = base.DataChanged;
            try
            {
                try
                {
                    this.paEntry.SuspendLayout();
                    this.SelectedObj = (cashDESKi.IDiscount) obj;
                    this.laEntryname.Enabled = this.SelectedObj != null;
                    this.paEntry.Enabled = this.SelectedObj != null;
                    this.tbView.Enabled = this.SelectedObj != null;
                    this.tbDelete.Enabled = this.SelectedObj != null;
                    if (this.SelectedObj == null)
                    {
                        this.picState.Image = this.nullImage;
                        this.labState.Text = "";
                        // The chained assignment blanks the header label and both amount fields in
                        // one step.
                        this.laEntryname.Text = this.txtRebate.Text = this.txtDiscount.Text = "";
                        this.chbWithMinSum.Checked = false;
                        this.chbProductOnly.Checked = false;
                        this.chbCustomerTxt.Checked = false;
                        this.chbEndDateTxt.Checked = false;
                        this.chbCompSignTxt.Checked = false;
                        this.chbNotUnique.Checked = false;
                        // With nothing selected, the barcode shows the discount prefix followed by
                        // zeros.
                        this.ean.FullEAN = cashDESKi.IBonusConst.DISCOUNT_EAN_PREFIX + "0000000000";
                        this.labLic.Text = "";
                        this.txtFrom.Text = "";
                        this.txtTime.Text = "";
                        this.labProduct.Text = "-";
                    }
                    else
                    {
                        Image nullImage = this.nullImage;
                        string text = "";
                        // Out of date wins over multi-use: only when the bonus is in date does
                        // flag 4 give a green icon and a label with the redemption count. With
                        // neither, icon and text are empty.
                        if (this.SelectedObj.GetBonus().IsOutOfDate)
                        {
                            nullImage = this.picStateYellow.Image;
                            text = LanMgr.Text(LanMgr.Section.HeaderT, 11);
                        }
                        else if (((IDBO) this.SelectedObj.GetBonus()).IsFlagExists(4))
                        {
                            nullImage = this.picStateGreen.Image;
                            text = LanMgr.Text(LanMgr.Section.Label, 0xde) + ": " + this.SelectedObj.GetBonus().Count;
                        }
                        this.picState.Image = nullImage;
                        this.labState.Text = text;
                        this.ean.FullEAN = ((IBonusTransform) this.SelectedObj).GetEAN();
                        // When the object reports Created, the header and code label are left
                        // blank; otherwise both show GetCode().
                        if (((IDBO) this.SelectedObj).Created)
                        {
                            this.laEntryname.Text = this.labLic.Text = "";
                        }
                        else
                        {
                            this.laEntryname.Text = this.labLic.Text = ((IBonusTransform) this.SelectedObj).GetCode();
                        }
                        // Flag 8 selects percentage mode: the value goes to txtRebate as a whole
                        // number and txtDiscount is blanked. Money mode does the reverse with two
                        // decimals. Each branch then runs txtNotEmpty_KeyUp with null e to refresh
                        // the row without marking a change.
                        if (((IDBO) this.SelectedObj).IsFlagExists(8))
                        {
                            this.rbRebate.Checked = true;
                            this.rbDiscount.Checked = false;
                            int num = this.SelectedObj.Value;
                            this.txtRebate.Text = num.ToString("0");
                            this.txtDiscount.Text = "";
                            this.txtNotEmpty_KeyUp(this.txtRebate, null);
                        }
                        else
                        {
                            this.rbRebate.Checked = false;
                            this.rbDiscount.Checked = true;
                            this.txtRebate.Text = "";
                            int num2 = this.SelectedObj.Value;
                            this.txtDiscount.Text = num2.ToString("0.00");
                            this.txtNotEmpty_KeyUp(this.txtDiscount, null);
                        }
                        // A MinSum above 0 turns the option on, and the text is filled either way;
                        // for example, 0 shows as "0.00".
                        this.chbWithMinSum.Checked = this.SelectedObj.MinSum > 0f;
                        float num3 = this.SelectedObj.MinSum;
                        this.txtMinSum.Text = num3.ToString("0.00");
                        this.labProduct.Text = "-";
                        // The gift object decides the product restriction. It is stored in
                        // chbProductOnly.Tag, where bnSearch_Click also writes, and its name is
                        // shown when it is a product or a product group.
                        IDBO giftObject = this.SelectedObj.GetGiftObject();
                        this.chbProductOnly.Checked = giftObject != null;
                        this.chbProductOnly.Tag = giftObject;
                        if (giftObject is cashDESKi.IProduct)
                        {
                            this.labProduct.Text = ((cashDESKi.IProduct) giftObject).Name;
                        }
                        else if (giftObject is cashDESKi.IProductGroup)
                        {
                            this.labProduct.Text = ((cashDESKi.IProductGroup) giftObject).Name;
                        }
                        this.chbNotUnique.Checked = ((IDBO) this.SelectedObj.GetBonus()).IsFlagExists(4);
                        // A CustomerID above 0 means the discount is personalised. The customer is
                        // found by Dbid in the combo's Tag array. When no entry matches, index -1
                        // leaves the combo empty, and SetEntry then rejects the entry until a
                        // customer is chosen.
                        this.chbCustomerTxt.Checked = this.SelectedObj.GetBonus().CustomerID > 0;
                        if (this.chbCustomerTxt.Checked)
                        {
                            IDBO[] tag = (IDBO[]) this.cbCustomer.Tag;
                            int num4 = -1;
                            for (int i = 0; i < tag.Length; i++)
                            {
                                cashDESKi.ICustomer customer = (cashDESKi.ICustomer) tag[i];
                                if (((IDBO) customer).Dbid == this.SelectedObj.GetBonus().CustomerID)
                                {
                                    num4 = i;
                                    break;
                                }
                            }
                            this.cbCustomer.SelectedIndex = num4;
                            if (num4 < 0)
                            {
                                this.cbCustomer.SelectedIndex = num4;
                            }
                        }
                        // An end date whose year is below 0x7db counts as no end date. MinDate is
                        // moved to the stored date before Value is set, so a date that has already
                        // passed can still be shown.
                        this.chbEndDateTxt.Checked = this.SelectedObj.GetBonus().EndDate.Year >= 0x7db;
                        if (this.chbEndDateTxt.Checked)
                        {
                            this.dtEndDate.MinDate = this.SelectedObj.GetBonus().EndDate;
                            this.dtEndDate.Value = this.SelectedObj.GetBonus().EndDate;
                        }
                        // A SignatureID above 0 turns the signature option on, and the signature
                        // is found by Dbid in cbSignature.Tag with the same lookup as the
                        // customer.
                        this.chbCompSignTxt.Checked = this.SelectedObj.GetBonus().SignatureID > 0;
                        if (this.chbCompSignTxt.Checked)
                        {
                            IDBO[] objArray3 = (IDBO[]) this.cbSignature.Tag;
                            int num5 = -1;
                            for (int j = 0; j < objArray3.Length; j++)
                            {
                                cashDESKi.ISignature signature = (cashDESKi.ISignature) objArray3[j];
                                if (((IDBO) signature).Dbid == this.SelectedObj.GetBonus().SignatureID)
                                {
                                    num5 = j;
                                    break;
                                }
                            }
                            this.cbSignature.SelectedIndex = num5;
                            if (num5 < 0)
                            {
                                this.cbSignature.SelectedIndex = num5;
                            }
                        }
                        // The creator name is looked up in the employee list by EmployeeID, and an
                        // unknown ID leaves the field blank.
                        cashDESKi.IEmployee employee = (cashDESKi.IEmployee) ((IDBOList) this.App.GetObjectMgr().GetEmployeeList()).GetByDbid(this.SelectedObj.GetBonus().EmployeeID);
                        this.txtFrom.Text = (employee == null) ? "" : employee.GetPerson().NameBeginLast;
                        this.txtTime.Text = this.SelectedObj.GetBonus().CreateDate.ToString("dd.MM.yyyy HH:mm:ss");
                    }
                    // Each checkbox is replayed with null args, so the dependent controls are
                    // enabled or reset to match the loaded state, also after clearing.
                    this.chb_Click(this.chbCustomerTxt, null);
                    this.chb_Click(this.chbEndDateTxt, null);
                    this.chb_Click(this.chbCompSignTxt, null);
                    this.chb_Click(this.chbWithMinSum, null);
                    this.chb_Click(this.chbProductOnly, null);
                }
                catch (RemotingException exception)
                {
                    LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            finally
            {
                // Restoring the saved flag here undoes any DataChanged set by the handlers above,
                // also when a remoting error cut the load short.
                this.paEntry.ResumeLayout();
                base.DataChanged = dataChanged;
            }
        }

        /// <summary>
        /// Uses the same pairing as LoadCustomer: item i shows the Sign of Tag[i]. It also runs
        /// after the signature dialog confirms, to pick up new entries.
        /// </summary>
        private void LoadSignature()
        {
            this.cbSignature.Items.Clear();
            try
            {
                IDBO[] allClientsObj = ((IDBOList) this.App.GetObjectMgr().GetSignatureList()).GetAllClientsObj(this.App.GUID);
                foreach (cashDESKi.ISignature signature in allClientsObj)
                {
                    this.cbSignature.Items.Add(signature.Sign);
                }
                this.cbSignature.Tag = allClientsObj;
                this.cbSignature.Update();
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Discards the pending changes of the whole discount list through Reset. DataChanged is
        /// cleared afterwards even when the reset reported an error.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                ((IDBO) this.App.GetObjectMgr().GetDiscountList()).Reset(this.App.GUID);
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            base.DataChanged = false;
        }

        /// <summary>
        /// Writes the bound entry's controls into its object through SetEntry, then saves the whole
        /// discount list. A failed validation returns false before anything is saved, and with no
        /// entry bound the list is saved directly. On an error, a message is shown, false is
        /// returned and DataChanged stays set.
        /// </summary>
        public override bool SaveChangedData()
        {
            if ((this.SelectedObj != null) && !this.SetEntry())
            {
                return false;
            }
            try
            {
                ((IDBO) this.App.GetObjectMgr().GetDiscountList()).Save(this.App.GUID);
                base.DataChanged = false;
                // DataChanged is cleared before reloading, because LoadSelectEntry restores
                // whatever value it finds. The reload refreshes derived fields such as code and
                // state from the saved object.
                this.LoadSelectEntry((IDBO) this.SelectedObj);
                return true;
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Validates the editor and copies it into SelectedObj. No bound entry returns false, and
        /// an unchanged editor returns true without touching the object. Every check runs before
        /// any write, so a failed check, which shows a message naming the field, leaves the object
        /// unchanged.
        /// </summary>
        public override bool SetEntry()
        {
            if (this.SelectedObj == null)
            {
                return false;
            }
            if (!base.DataChanged)
            {
                return true;
            }
            try
            {
                // Convert calls throw on non-numeric text such as "abc"; the generic catch reports
                // the error and the method returns false.
                if (this.rbRebate.Checked && (this.txtRebate.Text.Trim().Equals("") || (Convert.ToInt32(this.txtRebate.Text.Trim()) <= 0)))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), this.rbRebate.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.rbDiscount.Checked && (this.txtDiscount.Text.Trim().Equals("") || (Convert.ToDouble(this.txtDiscount.Text.Trim()) <= 0.0)))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), this.rbDiscount.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The minimum sum must be above 0 when the option is on, so "0" and "0.00" are
                // rejected.
                if (this.chbWithMinSum.Checked && (this.txtMinSum.Text.Trim().Equals("") || (Convert.ToDouble(this.txtMinSum.Text.Trim()) <= 0.0)))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), this.chbWithMinSum.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.chbProductOnly.Checked && (this.chbProductOnly.Tag == null))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), LanMgr.Text(LanMgr.Section.Label, 0x37)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.chbCustomerTxt.Checked && (this.cbCustomer.SelectedIndex < 0))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), LanMgr.Text(LanMgr.Section.Label, 0x8a)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.chbCompSignTxt.Checked && (this.cbSignature.SelectedIndex < 0))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 0x15), LanMgr.Text(LanMgr.Section.Label, 0xb3)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.SelectedObj != null)
                {
                    if (this.rbRebate.Checked)
                    {
                        // Rebate stores the whole percentage and sets flag 8. Money stores the
                        // amount cast to int and clears flag 8 with mask -9, so a parsed amount of
                        // 12.75 is stored as 12.
                        this.SelectedObj.SetValue(this.App.GUID, Convert.ToInt32(this.txtRebate.Text));
                        ((IDBO) this.SelectedObj).SetFlag(this.App.GUID, ((IDBO) this.SelectedObj).Flag | 8);
                    }
                    else
                    {
                        this.SelectedObj.SetValue(this.App.GUID, (int) Convert.ToDouble(this.txtDiscount.Text));
                        ((IDBO) this.SelectedObj).SetFlag(this.App.GUID, ((IDBO) this.SelectedObj).Flag & -9);
                    }
                    if (this.chbWithMinSum.Checked)
                    {
                        // The minimum sum is stored as a float, or as 0 when the option is off,
                        // which LoadSelectEntry reads back as unchecked.
                        this.SelectedObj.SetMinSum(this.App.GUID, (float) Convert.ToDouble(this.txtMinSum.Text));
                    }
                    else
                    {
                        this.SelectedObj.SetMinSum(this.App.GUID, 0f);
                    }
                    if (this.chbProductOnly.Checked)
                    {
                        // The checks above make sure the Tag is set, and its Dbid becomes the gift
                        // ID; 0 removes the product restriction.
                        IDBO tag = (IDBO) this.chbProductOnly.Tag;
                        this.SelectedObj.SetGiftID(this.App.GUID, tag.Dbid);
                    }
                    else
                    {
                        this.SelectedObj.SetGiftID(this.App.GUID, 0);
                    }
                    // Flag 4 on the bonus follows the multi-use checkbox; it is set with OR and
                    // cleared with mask -5, leaving the other bits as they were.
                    if (this.chbNotUnique.Checked)
                    {
                        ((IDBO) this.SelectedObj.GetBonus()).SetFlag(this.App.GUID, ((IDBO) this.SelectedObj.GetBonus()).Flag | 4);
                    }
                    else
                    {
                        ((IDBO) this.SelectedObj.GetBonus()).SetFlag(this.App.GUID, ((IDBO) this.SelectedObj.GetBonus()).Flag & -5);
                    }
                    // The customer and signature lookups index the Tag arrays with SelectedIndex,
                    // which the checks above guarantee is at least 0 when the option is on. ID 0
                    // is stored when the option is off.
                    IDBO[] tag2 = (IDBO[]) this.cbCustomer.Tag;
                    cashDESKi.ICustomer customer = null;
                    if (this.chbCustomerTxt.Checked)
                    {
                        customer = (cashDESKi.ICustomer) tag2[this.cbCustomer.SelectedIndex];
                    }
                    this.SelectedObj.GetBonus().SetCustomerID(this.App.GUID, (customer == null) ? 0 : ((IDBO) customer).Dbid);
                    if (this.chbEndDateTxt.Checked)
                    {
                        this.SelectedObj.GetBonus().SetEndDate(this.App.GUID, this.dtEndDate.Value);
                    }
                    else
                    {
                        // Without an end date, Jan 1 of year 0x76c is stored. Its year is below
                        // the 0x7db test in LoadSelectEntry, so the box loads unchecked.
                        this.SelectedObj.GetBonus().SetEndDate(this.App.GUID, new DateTime(0x76c, 1, 1));
                    }
                    tag2 = (IDBO[]) this.cbSignature.Tag;
                    cashDESKi.ISignature signature = null;
                    if (this.chbCompSignTxt.Checked)
                    {
                        signature = (cashDESKi.ISignature) tag2[this.cbSignature.SelectedIndex];
                    }
                    this.SelectedObj.GetBonus().SetSignatureID(this.App.GUID, (signature == null) ? 0 : ((IDBO) signature).Dbid);
                }
                return true;
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (RemotingException exception2)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009, new object[0]), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception3)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception3.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, new object[] { exception3.Message }), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Replaces the designer captions with text from LanMgr and the currency sign from
        /// ValutaMgr. The grid headers are addressed by column index 1 and 2, so reordering the
        /// columns changes which header gets which text.
        /// </summary>
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 0x2a);
            this.header.Caption = LanMgr.Text(LanMgr.Section.Label, 240);
            this.table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 0xb1);
            this.table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 0x5f);
            this.laEntryname.Text = "";
            this.tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 0x15);
            this.tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 0x17);
            this.tabDetail.Text = LanMgr.Text(LanMgr.Section.Label, 0xba);
            this.tabAllgemein.Text = LanMgr.Text(LanMgr.Section.Tab, 4);
            this.labTemp.Text = this.rbDiscount.Text = LanMgr.Text(LanMgr.Section.Label, 0xf2);
            this.rbRebate.Text = LanMgr.Text(LanMgr.Section.Label, 0x65);
            this.chbWithMinSum.Text = LanMgr.Text(LanMgr.Section.Info, 0x83);
            this.chbProductOnly.Text = LanMgr.Text(LanMgr.Section.Info, 0x84);
            this.chbCustomerTxt.Text = LanMgr.Text(LanMgr.Section.Info, 0x56);
            this.chbEndDateTxt.Text = LanMgr.Text(LanMgr.Section.Info, 0x57);
            this.chbCompSignTxt.Text = LanMgr.Text(LanMgr.Section.Label, 0xb2);
            this.linkSignature.Text = LanMgr.Text(LanMgr.Section.Label, 0xb3);
            this.labMoney.Text = this.labMoney2.Text = ValutaMgr.Instance.Sign;
            this.chbNotUnique.Text = LanMgr.Text(LanMgr.Section.Info, 0x7c);
            this.laFrom.Text = LanMgr.Text(LanMgr.Section.Label, 0xb8);
            this.laTime.Text = LanMgr.Text(LanMgr.Section.Label, 0xb9);
            this.tbView.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 3);
        }

        /// <summary>
        /// Casts the global application object to BrameTixApplication; the object manager, user,
        /// employee and GUID used in this dialog all come from here.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (brameTix.BrameTixApplication) cashDESKi.Application.App;
            }
        }

        private ColorDialog colorDialog;

        private DataGridViewTextBoxColumn colCreateDate;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;
        /// <summary>
        /// Tag holds the customer array loaded by LoadCustomer, in the same order as the items.
        /// </summary>
        private ComboBox cbCustomer;
        /// <summary>
        /// Tag holds the signature array loaded by LoadSignature, in the same order as the items.
        /// </summary>
        private ComboBox cbSignature;
        private CheckBox chbCompSignTxt;
        private CheckBox chbCustomerTxt;
        private CheckBox chbEndDateTxt;
        private CheckBox chbNotUnique;
        /// <summary>
        /// Tag holds the product or group chosen for the restriction, set by bnSearch_Click or
        /// LoadSelectEntry.
        /// </summary>
        private CheckBox chbProductOnly;
        private CheckBox chbWithMinSum;
        private Button bnKeybord;
        private Button bnSearch;
        private DateTimePicker dtEndDate;
        private RWTEan13 ean;
        private Label labLic;
        private Label labMoney;
        private Label labMoney2;
        private Label labPercent;
        private Label labProduct;
        private Label labState;
        private Label labTemp;
        private LinkLabel linkSignature;
        protected Panel panel4;
        protected Panel panel5;
        private PictureBox picState;
        private RadioButton rbDiscount;
        private RadioButton rbRebate;
        private ToolStrip toolBar;
        /// <summary>
        /// Each row's Tag holds the IDiscount it displays; column 0 is the state icon, 1 the value
        /// text, 2 the creation date.
        /// </summary>
        private DataGridView table;
        private ToolStripButton tbDelete;
        private ToolStripButton tbNew;
        private ToolStripButton tbView;
        private TabControl tab;
        private TabPage tabAllgemein;
        private TabPage tabDetail;
        private TextBox txtDiscount;
        private TextBox txtFrom;
        private TextBox txtMinSum;
        private TextBox txtRebate;
        private TextBox txtTime;
        private Label laFrom;
        private Label laTime;
    }
}
