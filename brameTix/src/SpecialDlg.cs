/*
 * Shows the stored gift-voucher specials in a table, with an edit panel for the selected one. Each
 * special has a buy quantity and target, a gift quantity and target, flags, and optional customer,
 * end date and signature. The constructor fills the customer and signature combo boxes first.
 * LoadData then fills the table and selects a row, and LoadSelectEntry copies that special into
 * the controls. While the user edits, the handlers set the base DataChanged flag. SetEntry
 * validates the controls and writes them back into the special. SaveChangedData saves or
 * ResetChangedData resets the whole special list. The combo boxes and the unit text boxes keep
 * their backing objects in their Tag properties, and the load, view and save code all read them
 * from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Remoting;

using cashDESKi;
using cashDESKi.Client.dlg;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Table-and-entry dialog built on the shared base dialog: the base class drives row selection,
    /// the new/delete buttons and the DataChanged flag, and calls back into the overrides below.
    /// </summary>
    public class SpecialDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
    {
        #region Private Elemente
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.ToolStripButton tbView;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn colCreateDate;
        private IContainer components;
        private TabControl tab;
        private TabPage tabDetail;
        private Button bnKeybord;
        /// <summary>
        /// Its Tag holds the product or product group the buy quantity applies to; SetEntry refuses
        /// to save while it is null.
        /// </summary>
        private TextBox txtGiftUnit;
        /// <summary>
        /// Its Tag holds the product or group given away; it is set by LoadSelectEntry or by the
        /// second search button.
        /// </summary>
        private TextBox txtBuyUnit;
        private TabPage tabAllgemein;
        private CheckBox chbCustomerTxt;
        private LinkLabel linkSignature;
        /// <summary>
        /// Items are display names; Tag holds the IDBO[] they were built from, index for index, so
        /// SelectedIndex picks the customer object.
        /// </summary>
        private ComboBox cbCustomer;
        /// <summary>
        /// Same parallel layout as cbCustomer: display texts in Items, the signature objects at the
        /// same index in the IDBO[] stored in Tag.
        /// </summary>
        private ComboBox cbSignature;
        private DateTimePicker dtEndDate;
        private CheckBox chbCompSignTxt;
        private CheckBox chbEndDateTxt;
        protected Panel panel4;
        private PictureBox picState;
        private Label labState;
        private Label labLic;
        /// <summary>
        /// Shows the selected special's EAN; the setting read in SpecialDlg_Load decides whether it
        /// is visible.
        /// </summary>
        private cashDESKi.QUAVEFEN.RWTEan13 ean;
        protected Panel panel5;
        private Label laTime;
        private TextBox txtTime;
        private Label laFrom;
        private TextBox txtFrom;
        private Button bnSearch_1;
        private CheckBox chbNotUnique;
        private Label labGift_1;
        private Label labGift_2;
        private Button bnSearch_2;
        private Label labBuy_2;
        private Label labBuy_1;
        private RadioButton rbSaveUnit;
        private RadioButton rbDirectUnit;
        /// <summary>
        /// Kept only so tbView_Click can pass it to BonusViewDlg.
        /// </summary>
        private ICompany filiale;
        #endregion

        #region Eigenschaften
        private BrameTixApplication App
        {
            // Casts the global application object, so the dialog works only when it runs inside
            // that application type.
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }
        /// <summary>
        /// Das gerade selektierte Gutscheine-Objekt
        /// </summary>
        public cashDESKi.ISpecial SelectedObj
        {
            // Set by LoadSelectEntry to the special shown in the panel, or null when none is
            // shown; SetEntry, SaveChangedData and tbView_Click read it, and DeleteEntry clears
            // it.
            get;
            set;
        }
        #endregion
        #region Konstruktion
        public SpecialDlg(ICompany filiale, cashDESKi.ISpecial init, int customerIDforCreate)
        {
            // The controls must exist before any of the steps below touch them.
            InitializeComponent();
            this.filiale = filiale;
            // The keyboard button is created hidden and made visible here.
            bnKeybord.Visible = true;
            // Elemente der Basisklasse initialsieren
            base.InitLinks(table, tbNew, tbDelete);
            // Texte setzen
            SetText();
            // MaxDate is raised before MinDate is set to now, because DateTimePicker rejects a
            // MinDate that lies above the current MaxDate.
            dtEndDate.MaxDate = new DateTime(3000, 1, 1);
            dtEndDate.MinDate = DateTime.Now;
            // Kunden und Signaturen laden
            LoadCustomer();
            // Both combo lists must be filled before LoadData, because selecting a row ends in
            // LoadSelectEntry, which maps stored customer and signature IDs to indexes in the Tag
            // arrays these loaders set.
            LoadSignature();
            // A positive customer ID means the caller wants a fresh special for that customer,
            // which then replaces init as the row to select.
            if (customerIDforCreate > 0)
            {
                // Gutscheine für Kunden erstellen
                cashDESKi.ISpecial newSpecial = (cashDESKi.ISpecial)App.GetObjectMgr().GetSpecialList().CreateElement(App.GUID);
                // The new special records the logged-in employee as creator and the given
                // customer, which later shows up as the ticked personalisation box.
                newSpecial.GetBonus().SetEmployeeID(App.GUID, App.Employee.Dbid);
                newSpecial.GetBonus().SetCustomerID(App.GUID, customerIDforCreate);
                init = newSpecial;
            }
            // Gutscheine laden
            LoadData(init);
            // Calls the base selection handler once by hand with null arguments, after the rows
            // exist.
            base.table_SelectionChanged(null, null);
            // A special made for a customer is unsaved, so the flag stays set and the dialog
            // treats it as a pending change; otherwise any flag raised while the controls were
            // filled is cleared.
            if (customerIDforCreate > 0)
            {
                base.DataChanged = true;
            }
            else
            {
                base.DataChanged = false;
            }
        }  
        #endregion
        #region Laden
        /// <summary>
        /// Fenster-Initialisierung
        /// </summary>
        private void SpecialDlg_Load(object sender, EventArgs e)
        {
            // Permission is checked on Load rather than in the constructor, so a refused user sees
            // the message and the form closes before it is shown.
            if (App.User.IsFunctionAllowed(10209) == false)
            {
                App.ShowFunctionNotAllowed(10209);
                this.Close();
                return;
            }
            // Daten laden
            try
            {
                ISettingsList settingList = App.GetObjectMgr().GetSettingsList();
                // Missing settings default to false, so the EAN control stays hidden unless the
                // flag is set.
                ean.Visible = settingList.GetBoolValue("bonus.ean.flag", false);
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                // Setting errors are logged and shown, but the dialog stays open.
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Private Methoden
        /// <summary>
        /// Validates one unit box and refreshes the selected row's label and state icon;
        /// LoadSelectEntry calls it with a null event, which is why the change flag is raised only
        /// for real key events.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
            // Rebuilds the row label from both boxes, e.g. buy "3" and gift "1" give "3 +1", and
            // copies it into the name column of the selected row.
            laEntryname.Text = txtBuyUnit.Text + " +" + txtGiftUnit.Text;
            table.SelectedRows[0].Cells[1].Value = laEntryname.Text;

            try
            {
                // Empty, non-numeric or non-positive input fails; for example "0" or "-" turns the
                // box to the error colour and the row icon to red.
                if (((TextBox)sender).Text.Trim().Equals("") || !int.TryParse(((TextBox)sender).Text, out int unitValue) || unitValue <= 0)
                {
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    ((TextBox)sender).BackColor = System.Drawing.Color.White;
                    // The state icon comes from the special stored in the row Tag, not from
                    // SelectedObj.
                    ISpecial selectedSpecial = (ISpecial)table.SelectedRows[0].Tag;
                    // An expired bonus shows yellow, even if the other box is still invalid.
                    if (selectedSpecial.GetBonus().IsOutOfDate)
                    {
                        table.SelectedRows[0].Cells[0].Value = picStateYellow.Image;
                    }
                    else if (txtBuyUnit.BackColor.Equals(System.Drawing.Color.White) == false ||
                            txtGiftUnit.BackColor.Equals(System.Drawing.Color.White) == false)
                    {
                        table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                    }
                    else
                    {
                        // Both boxes valid and the bonus not expired: the row gets no state icon.
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // Remote calls on the special can time out; the error is logged and shown, and the
                // row keeps whatever it had.
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key, so only characters that the base
            // IsDigitContext accepts reach the box.
            e.Handled = (IsDigitContext(e.KeyChar) == false);
        }
        /// <summary>
        /// Shared Click handler for the four check boxes; LoadSelectEntry calls it with a null
        /// event to re-sync the controls, which is why a null event leaves the change flag alone.
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            if (e != null)
            {
                base.DataChanged = true;
            }
            if (sender.Equals(chbCustomerTxt))
            {
                cbCustomer.Enabled = chbCustomerTxt.Checked;
                // Unticking clears the customer choice, so SetEntry stores customer ID 0.
                if (chbCustomerTxt.Checked == false)
                {
                    cbCustomer.SelectedIndex = -1;
                    cbCustomer.SelectedIndex = -1;
                }
            }
            else if (sender.Equals(chbEndDateTxt))
            {
                // Unticking resets the picker to three months ahead, with MinDate set first so the
                // new Value is inside the range; SetEntry then stores its placeholder date
                // instead.
                dtEndDate.Enabled = chbEndDateTxt.Checked;
                if (chbEndDateTxt.Checked == false)
                {
                    dtEndDate.MinDate = DateTime.Now;
                    dtEndDate.Value = DateTime.Now.AddMonths(3);
                }
            }
            else if (sender.Equals(chbCompSignTxt))
            {
                // The signature link and the combo box follow the box together; unticking clears
                // the selection so SetEntry stores signature ID 0.
                linkSignature.Enabled = chbCompSignTxt.Checked;
                cbSignature.Enabled = chbCompSignTxt.Checked;
                if (chbCompSignTxt.Checked == false)
                {
                    cbSignature.SelectedIndex = -1;
                    cbSignature.SelectedIndex = -1;
                }
            }
            else if (sender.Equals(chbNotUnique))
            {
                // A reusable voucher forces the direct-unit option and locks both radio buttons;
                // unticking only unlocks them and keeps the current choice.
                rbDirectUnit.Enabled = !chbNotUnique.Checked;
                rbSaveUnit.Enabled = !chbNotUnique.Checked;
                if (chbNotUnique.Checked == true)
                {
                    rbDirectUnit.Checked = true;
                    rbSaveUnit.Checked = false;
                }
            }
        }
        private void linkSignature_Click(object sender, EventArgs e)
        {
            SignatureDlg dlg = new SignatureDlg(null);
            // On OK the list is rebuilt; Items.Clear in LoadSignature drops the current selection,
            // so the user has to choose again.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadSignature();
            }
        }
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when code changes the selection, including LoadSelectEntry, which is why
            // LoadSelectEntry restores the flag afterwards.
            base.DataChanged = true;
        }
        private void dtEndDate_ValueChanged(object sender, EventArgs e)
        {
            base.DataChanged = true;
        }
        private void rb_Click(object sender, EventArgs e)
        {
            // A null event means a programmatic call; only real clicks mark the entry as changed.
            if (e != null)
            {
                base.DataChanged = true;
            }
        }
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }
        private void tbView_Click(object sender, EventArgs e)
        {
            if (SelectedObj != null)
            {
                // Pending edits must be saved before the view dialog opens; answering No cancels
                // the view instead of discarding the edits.
                if (base.DataChanged == true)
                {
                    System.Windows.Forms.DialogResult res = MessageBox.Show(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Question, 1), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 5),
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                    SaveChangedData();
                }
                ISignature sign = null;
                // The signature is passed only when the box is ticked and an entry is chosen,
                // taken from the Tag array at the same index.
                if (chbCompSignTxt.Checked == true && cbSignature.SelectedIndex >= 0)
                {
                    IDBO[] dboList = (IDBO[])cbSignature.Tag;
                    sign = (ISignature)dboList[cbSignature.SelectedIndex];
                }
                BonusViewDlg dlg = new BonusViewDlg(filiale, SelectedObj, sign);
                dlg.ShowDialog();
            }
        }
        /// <summary>
        /// Both search buttons share this handler: the first sets the buy target, any other sender
        /// sets the gift target.
        /// </summary>
        private void bnSearch_Click(object sender, EventArgs e)
        {
            SearchProductDlg dlg = new SearchProductDlg(null);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                base.DataChanged = true;
                if (sender.Equals(bnSearch_1))
                {
                    // Storing the product in the Tag is what SetEntry later reads to get the
                    // product ID.
                    txtBuyUnit.Tag = dlg.SelectedProduct;
                    labBuy_2.Text = dlg.SelectedProduct.Name;
                }
                else
                {
                    txtGiftUnit.Tag = dlg.SelectedProduct;
                    labGift_2.Text = dlg.SelectedProduct.Name;
                }
            }
        }
        #endregion

        #region Interface-Implementierungen
        /// <summary>
        /// Die Hilfefunktion
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the dialog's topic in the help file by its numeric topic ID.
            System.Windows.Forms.Help.ShowHelp(this, "cashdesk.chm", System.Windows.Forms.HelpNavigator.TopicId, "610");
        }
        /// <summary>
        /// Setzt Texte nach Spracheinstellung
        /// </summary>
        public override void SetText()
        {
            // this
            this.Text = cashDESKlan.LanMgr.Text(LanMgr.Section.Title, 42);
            // Column indexes 1 and 2 are the name and create-date columns; column 0 is the icon
            // column and has no header text.
            header.Caption = cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 241);
            table.Columns[1].HeaderText = cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 177);
            table.Columns[2].HeaderText = cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 95);
            // The entry name starts empty and is filled by LoadSelectEntry once a special is
            // selected.
            laEntryname.Text = "";
            // tbNew
            tbNew.ToolTipText = cashDESKlan.LanMgr.Text(LanMgr.Section.ToolBar, 21);
            // tbDelete
            tbDelete.ToolTipText = cashDESKlan.LanMgr.Text(LanMgr.Section.ToolBar, 23);
            // tab...
            tabDetail.Text = cashDESKlan.LanMgr.Text(LanMgr.Section.Label, 186);
            // All texts come from the language manager by section and number, replacing the
            // placeholder texts set in InitializeComponent.
            tabAllgemein.Text = cashDESKlan.LanMgr.Text(LanMgr.Section.Tab, 4);
            labBuy_1.Text = LanMgr.Text(LanMgr.Section.Info, 133);
            labGift_1.Text = LanMgr.Text(LanMgr.Section.Info, 134);
            rbDirectUnit.Text = LanMgr.Text(LanMgr.Section.Info, 135);
            rbSaveUnit.Text = LanMgr.Text(LanMgr.Section.Info, 136);
            chbCustomerTxt.Text = LanMgr.Text(LanMgr.Section.Info, 86);
            chbEndDateTxt.Text = LanMgr.Text(LanMgr.Section.Info, 87);
            chbCompSignTxt.Text = LanMgr.Text(LanMgr.Section.Label, 178);
            linkSignature.Text = LanMgr.Text(LanMgr.Section.Label, 179);
            chbNotUnique.Text = LanMgr.Text(LanMgr.Section.Info, 124);
            laFrom.Text = LanMgr.Text(LanMgr.Section.Label, 184);
            laTime.Text = LanMgr.Text(LanMgr.Section.Label, 185);
            tbView.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 3);
        }
        /// <summary>
        /// Daten in der Tabelle aktualisieren
        /// </summary>
        /// <param name="toSelect">Objekt, welches selektiert werden soll</param>
        public override void LoadData(cashDESKi.IDBO toSelect)
        {
            // Rebuilds the table from the full client list of specials and selects the row that
            // equals toSelect.
            try
            {
                // Tabelle löschen
                table.Rows.Clear();
                // alle aktuellen Listen ...
                IDBO[] allList = App.GetObjectMgr().GetSpecialList().GetAllClientsObj(App.GUID);
                // Über diese iterieren
                int toSelectIdx = -1;
                // Each row Tag holds its special, and the other handlers get their object from
                // there.
                foreach (IDBO dbo in allList)
                {
                    ISpecial special = (ISpecial)dbo;
                    // Expired bonuses get the yellow icon; all others start with no icon.
                    System.Drawing.Image img = nullImage;
                    if (special.GetBonus().IsOutOfDate)
                    {
                        img = picStateYellow.Image;
                    }
                    // Units are cast to int for the label, so buy 3 and gift 1 show as "3 +1", in
                    // the same form as txtNotEmpty_KeyUp uses.
                    string name = string.Format("{0} +{1}", (int)special.BuyUnit, (int)special.GiftUnit);
                    // The create date is shown as day.month.year.
                    int rIdx = table.Rows.Add(img, name, special.GetBonus().CreateDate.ToString("dd.MM.yyyy"));
                    table.Rows[rIdx].Tag = special;
                    // Only the first matching row is kept; with no match, or a null toSelect, the
                    // index stays -1.
                    if (toSelectIdx < 0)
                    {
                        if (toSelect != null && toSelect.Equals(special))
                        {
                            toSelectIdx = rIdx;
                        }
                    }
                }
                // Selection itself is left to the base class, which gets both the row index and
                // the object.
                base.SelectTableItem(toSelectIdx, toSelect);
                // Forces a repaint after the rows are rebuilt.
                table.Invalidate();
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                // Any failure leaves the table as far as it was filled and only logs and shows the
                // error.
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Einträge aktualisieren
        /// </summary>
        /// <param name="obj">DBO, welches aktualisiert werden soll</param>
        public override void LoadSelectEntry(IDBO obj)
        {
            // Filling the controls below fires change handlers that raise DataChanged, so the flag
            // is saved here and restored in finally to keep the load from counting as an edit.
            bool isChange = base.DataChanged;
            try
            {
                // Layout is suspended while many controls change and resumed in finally even on
                // error.
                paEntry.SuspendLayout();
                SelectedObj = (ISpecial)obj;
                // With no selection the entry panel, view and delete buttons are disabled.
                laEntryname.Enabled = (SelectedObj != null);
                paEntry.Enabled = (SelectedObj != null);
                tbView.Enabled = (SelectedObj != null);
                tbDelete.Enabled = (SelectedObj != null);
                if (SelectedObj == null)
                {
                    // No selection: all fields go back to defaults, the EAN shows the special
                    // prefix padded with zeros, and "save quantity" becomes the default option.
                    picState.Image = nullImage;
                    labState.Text = "";
                    laEntryname.Text = txtBuyUnit.Text = txtGiftUnit.Text = "";
                    rbDirectUnit.Checked = false;
                    rbSaveUnit.Checked = true;
                    chbCustomerTxt.Checked = false;
                    chbEndDateTxt.Checked = false;
                    chbCompSignTxt.Checked = false;
                    chbNotUnique.Checked = false;
                    ean.FullEAN = IBonusConst.SPECIAL_EAN_PREFIX + "0000000000";
                    labLic.Text = "";
                    txtFrom.Text = "";
                    txtTime.Text = "";
                    labBuy_2.Text = labGift_2.Text = "-";
                }
                else
                {
                    System.Drawing.Image img = nullImage;
                    string txt = "";
                    // Expired bonuses show the yellow icon and a warning text; otherwise icon and
                    // text are empty.
                    if (SelectedObj.GetBonus().IsOutOfDate)
                    {
                        img = picStateYellow.Image;
                        txt = LanMgr.Text(LanMgr.Section.HeaderT, 11);
                    }
                    picState.Image = img;
                    labState.Text = txt;
                    ean.FullEAN = SelectedObj.GetEAN();
                    // A special that is still newly created shows no code; stored ones show their
                    // code in both the entry name and the code label.
                    if (SelectedObj.Created)
                    {
                        laEntryname.Text = labLic.Text = "";
                    }
                    else
                    {
                        laEntryname.Text = labLic.Text = SelectedObj.GetCode();
                    }
                    // Units are shown without decimals, then validated through the KeyUp handler
                    // with a null event so the boxes and the row icon are coloured without marking
                    // a change.
                    txtBuyUnit.Text = SelectedObj.BuyUnit.ToString("0");
                    txtNotEmpty_KeyUp(txtBuyUnit, null);
                    txtGiftUnit.Text = SelectedObj.GiftUnit.ToString("0");
                    txtNotEmpty_KeyUp(txtGiftUnit, null);
                    labBuy_2.Text = "-";
                    // A product wins over a group; if the special has neither, the Tag stays null
                    // and SetEntry will refuse to save until a target is chosen.
                    IProduct prod = SelectedObj.GetProduct();
                    if (prod != null)
                    {
                        labBuy_2.Text = prod.Name;
                        txtBuyUnit.Tag = prod;
                    }
                    else
                    {
                        IProductGroup group = SelectedObj.GetGroup();
                        if (group != null)
                        {
                            labBuy_2.Text = group.Name;
                            txtBuyUnit.Tag = group;
                        }
                        else
                        {
                            txtBuyUnit.Tag = null;
                        }
                    }
                    labGift_2.Text = "-";
                    // The gift object goes into the Tag as it is; its name is shown only if it is
                    // a product or a group, otherwise the label keeps "-".
                    IDBO dbo = SelectedObj.GetGiftObject();
                    txtGiftUnit.Tag = dbo;
                    if (dbo is cashDESKi.IProduct)
                    {
                        labGift_2.Text = ((cashDESKi.IProduct)dbo).Name;
                    }
                    else if (dbo is cashDESKi.IProductGroup)
                    {
                        labGift_2.Text = ((cashDESKi.IProductGroup)dbo).Name;
                    }
                    // Bit 8 of the special's own flags selects the direct-unit option, and bit 4
                    // of the bonus flags marks it as reusable; SetEntry writes the same bits.
                    rbDirectUnit.Checked = SelectedObj.IsFlagExists(8);
                    rbSaveUnit.Checked = !rbDirectUnit.Checked;
                    chbNotUnique.Checked = SelectedObj.GetBonus().IsFlagExists(4);
                    // Applies the reusable rule to the radio buttons: when the box is ticked they
                    // are locked and direct-unit is forced.
                    chb_Click(chbNotUnique, null);
                    // A customer ID above zero counts as personalised.
                    chbCustomerTxt.Checked = (SelectedObj.GetBonus().CustomerID > 0);
                    if (chbCustomerTxt.Checked == true)
                    {
                        IDBO[] dboList = (IDBO[])cbCustomer.Tag;
                        // Einträge finden
                        int selectedIdx = -1;
                        // Linear search of the Tag array for the stored customer ID; if none
                        // matches the index stays -1 and the combo shows no selection.
                        for (int i = 0; i < dboList.Length; i++)
                        {
                            ICustomer customer = (ICustomer)dboList[i];
                            if (customer.Dbid == SelectedObj.GetBonus().CustomerID)
                            {
                                selectedIdx = i;
                                break;
                            }
                        }
                        cbCustomer.SelectedIndex = selectedIdx;
                        if (selectedIdx < 0)
                        {
                            cbCustomer.SelectedIndex = selectedIdx;
                        }
                    }
                    // An end date below the year threshold here counts as unset; SetEntry writes
                    // an earlier placeholder date when the box is unticked, so that value reads
                    // back as unticked.
                    chbEndDateTxt.Checked = (SelectedObj.GetBonus().EndDate.Year >= 2011);
                    if (chbEndDateTxt.Checked == true)
                    {
                        // MinDate is lowered to the stored date before Value is set, so an end
                        // date that already lies in the past can still be shown.
                        dtEndDate.MinDate = SelectedObj.GetBonus().EndDate;
                        dtEndDate.Value = SelectedObj.GetBonus().EndDate;
                    }
                    // A signature ID above zero means a signature is required; its combo index is
                    // looked up the same way as the customer's.
                    chbCompSignTxt.Checked = (SelectedObj.GetBonus().SignatureID > 0);
                    if (chbCompSignTxt.Checked == true)
                    {
                        IDBO[] dboList = (IDBO[])cbSignature.Tag;
                        // Einträge finden
                        int selectedIdx = -1;
                        for (int i = 0; i < dboList.Length; i++)
                        {
                            ISignature sign = (ISignature)dboList[i];
                            if (sign.Dbid == SelectedObj.GetBonus().SignatureID)
                            {
                                selectedIdx = i;
                                break;
                            }
                        }
                        cbSignature.SelectedIndex = selectedIdx;
                        if (selectedIdx < 0)
                        {
                            cbSignature.SelectedIndex = selectedIdx;
                        }
                    }
                    // The creator is looked up by the bonus employee ID; if no employee is found
                    // the field is left empty.
                    IEmployee emp = (IEmployee)App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedObj.GetBonus().EmployeeID);
                    txtFrom.Text = (emp == null ? "" : emp.GetPerson().NameBeginLast);
                    // Creation time is shown with seconds, unlike the date-only column in the
                    // table.
                    txtTime.Text = SelectedObj.GetBonus().CreateDate.ToString("dd.MM.yyyy HH:mm:ss");
                }
                // Re-syncs the enabled state of the customer, end-date and signature controls with
                // their boxes, with null events so no change is recorded.
                chb_Click(chbCustomerTxt, null);
                chb_Click(chbEndDateTxt, null);
                chb_Click(chbCompSignTxt, null);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // A remote timeout stops the load part-way and leaves the remaining fields as they
                // were.
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                paEntry.ResumeLayout();
                // Restores the flag saved at the start, so loading an entry never leaves the
                // dialog marked as changed.
                base.DataChanged = isChange;
            }
        }
        /// <summary>
        /// Definitiert das übertragen aller Änderungen der Eintragsseite in das gerade angezeigte Objekt
        /// </summary>
        public override bool SetEntry()
        {
            // With no special shown there is nothing to write, which callers read as failure.
            if (SelectedObj == null)
            {
                return false;
            }
            // Nothing edited means nothing to write, so the call succeeds without touching the
            // object.
            if (base.DataChanged == false)
            {   // Änderungen vorhanden ?
                return true;
            }
            try
            {
                // Checks run in screen order and stop at the first failure, with a message naming
                // the field; text that is not a number makes Convert throw, and the general catch
                // below turns that into false.
                if (txtBuyUnit.Text.Trim().Equals("") || (Convert.ToInt32(txtBuyUnit.Text.Trim()) <= 0))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labBuy_1.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                // A quantity alone is not enough; the buy target product or group must also have
                // been chosen.
                if (txtBuyUnit.Tag == null)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 55)), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                if (txtGiftUnit.Text.Trim().Equals("") || (Convert.ToInt32(txtGiftUnit.Text.Trim()) <= 0))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labGift_1.Text), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                if (txtGiftUnit.Tag == null)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 55)), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                // A ticked box with no entry chosen is rejected, so the index lookups further down
                // never see -1.
                if (chbCustomerTxt.Checked == true && cbCustomer.SelectedIndex < 0)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 138)), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                if (chbCompSignTxt.Checked == true && cbSignature.SelectedIndex < 0)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 179)), LanMgr.Text(LanMgr.Section.Title, 3),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                if (SelectedObj != null)
                {
                    // All checks passed; the fields are written one after another through the
                    // object setters.
                    SelectedObj.SetBuyUnit(App.GUID, Convert.ToInt32(txtBuyUnit.Text));
                    SelectedObj.SetGiftUnit(App.GUID, Convert.ToInt32(txtGiftUnit.Text));
                    IDBO dbo = (IDBO)txtBuyUnit.Tag;
                    // A product target stores its ID, clears the group ID and clears bit 4; a
                    // group target does the opposite and sets bit 4, e.g. flag 5 becomes 1 for a
                    // product and stays 5 for a group.
                    if (dbo is cashDESKi.IProduct)
                    {
                        SelectedObj.SetProductID(App.GUID, dbo.Dbid);
                        SelectedObj.SetGroupID(App.GUID, 0);
                        ((IDBO)SelectedObj).SetFlag(App.GUID, ((IDBO)SelectedObj).Flag & ~4);
                    }
                    else
                    {
                        SelectedObj.SetProductID(App.GUID, 0);
                        SelectedObj.SetGroupID(App.GUID, dbo.Dbid);
                        ((IDBO)SelectedObj).SetFlag(App.GUID, ((IDBO)SelectedObj).Flag | 4);
                    }
                    // The gift target only needs its ID; the object's type is not stored here.
                    dbo = (IDBO)txtGiftUnit.Tag;
                    SelectedObj.SetGiftID(App.GUID, dbo.Dbid);
                    // Reusable sets bonus bit 4 and always forces bit 8 on the special; otherwise
                    // bit 4 is cleared and bit 8 follows the direct-unit option, matching what
                    // LoadSelectEntry reads back.
                    if (chbNotUnique.Checked == true)
                    {
                        SelectedObj.GetBonus().SetFlag(App.GUID, SelectedObj.GetBonus().Flag | 4);
                        ((IDBO)SelectedObj).SetFlag(App.GUID, ((IDBO)SelectedObj).Flag | 8);
                    }
                    else
                    {
                        SelectedObj.GetBonus().SetFlag(App.GUID, SelectedObj.GetBonus().Flag & ~4);
                        if (rbDirectUnit.Checked == true)
                        {
                            ((IDBO)SelectedObj).SetFlag(App.GUID, ((IDBO)SelectedObj).Flag | 8);
                        }
                        else
                        {

                            ((IDBO)SelectedObj).SetFlag(App.GUID, ((IDBO)SelectedObj).Flag & ~8);
                        }
                    }
                    // The customer comes from the Tag array at the selected index; an unticked box
                    // stores ID 0.
                    IDBO[] dboList = (IDBO[])cbCustomer.Tag;
                    ICustomer customer = null;
                    if (chbCustomerTxt.Checked == true)
                    {
                        customer = (ICustomer)dboList[cbCustomer.SelectedIndex];
                    }
                    SelectedObj.GetBonus().SetCustomerID(App.GUID, (customer == null ? 0 : customer.Dbid));
                    // An unticked end date stores a fixed early placeholder, which LoadSelectEntry
                    // reads as no end date.
                    if (chbEndDateTxt.Checked == true)
                    {
                        SelectedObj.GetBonus().SetEndDate(App.GUID, dtEndDate.Value);
                    }
                    else
                    {
                        SelectedObj.GetBonus().SetEndDate(App.GUID, new DateTime(1900, 1, 1));
                    }
                    dboList = (IDBO[])cbSignature.Tag;
                    ISignature sign = null;
                    if (chbCompSignTxt.Checked == true)
                    {
                        sign = (ISignature)dboList[cbSignature.SelectedIndex];
                    }
                    // As with the customer, an unticked signature box stores ID 0.
                    SelectedObj.GetBonus().SetSignatureID(App.GUID, (sign == null ? 0 : sign.Dbid));
                }
                return true;
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                // Setter failures are logged and shown, and the call returns false below so the
                // save is aborted.
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Definiert das erstellen eines neuen Objektes
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            // Creates the special in the list, records the current employee as creator and adds a
            // row for it, matching what the constructor does for a customer.
            ISpecial special = (ISpecial)App.GetObjectMgr().GetSpecialList().CreateElement(App.GUID);
            special.GetBonus().SetEmployeeID(App.GUID, App.Employee.Dbid);
            // The row label uses the special's initial units formatted without decimals, and no
            // state icon.
            int rIdx = table.Rows.Add(nullImage, special.BuyUnit.ToString("0") + " +" + special.GiftUnit.ToString("0"), special.GetBonus().CreateDate.ToString("dd.MM.yyyy"));
            table.Rows[rIdx].Tag = special;
            // Moving the current cell to the new row selects it, so the entry panel switches to
            // it.
            table.CurrentCell = table.Rows[rIdx].Cells[1];
            // The new special is returned to the base class, which handles the rest of the create
            // step.
            return special;
        }
        /// <summary>
        /// Definiert das Löschen eines Eintrages
        /// </summary>
        public override void DeleteEntry()
        {
            // Only acts on a selected row; the special is marked deleted and archived with the
            // current employee's name and the time, but it reaches storage only when the list is
            // saved.
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = table.SelectedRows[0];
                ISpecial special = (ISpecial)row.Tag;
                special.SetDeleted(App.GUID);
                // Datum
                special.GetBonus().ArchivePerson = App.Employee.GetPerson().NameBeginFirst;
                special.GetBonus().ArchiveDate = DateTime.Now;
                // The row is removed and the selection cleared, so no special stays shown in the
                // panel.
                table.Rows.Remove(row);
                table.ClearSelection();
                SelectedObj = null;
            }
        }
        /// <summary>
        /// Speichert alle Veränderungen in den DBOs
        /// </summary>
        /// <returns>true - Speichern erfolgreich, false - Speichern nicht erfolgreich</returns>
        public override bool SaveChangedData()
        {
            // The shown entry is written back first; if its validation fails, nothing is saved.
            if (SelectedObj != null)
            {
                if (SetEntry() == false)
                {
                    return false;
                }
            }
            try
            {
                // Saves the whole special list, including deleted and newly created entries, not
                // just the selected one.
                App.GetObjectMgr().GetSpecialList().Save(App.GUID);
                // The change flag is cleared only after a successful save; on error it stays set.
                base.DataChanged = false;
                return true;
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Setzt alle Veränderungen zurück
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                // Throws away all unsaved changes in the special list.
                App.GetObjectMgr().GetSpecialList().Reset(App.GUID);
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            // The flag is cleared even when the reset failed.
            base.DataChanged = false;
        }
        #endregion
        #region Private Methoden
        /// <summary>
        /// Lädt alle Kunden
        /// </summary>
        private void LoadCustomer()
        {
            // Fills the customer combo box from the full client list and stores that list in Tag;
            // each customer adds exactly one item, so item index i matches dboList[i].
            cbCustomer.Items.Clear();
            try
            {
                IDBO[] dboList = App.GetObjectMgr().GetCustomerList().GetAllClientsObj(App.GUID);
                foreach (IDBO dbo in dboList)
                {
                    ICustomer customer = (ICustomer)dbo;
                    // Person flag 2 shows the company name; otherwise the person's name is shown
                    // last name first.
                    if (customer.GetPerson().IsFlagExists(2) == true)
                    {
                        cbCustomer.Items.Add(customer.GetPerson().Company);
                    }
                    else
                    {
                        cbCustomer.Items.Add(customer.GetPerson().NameBeginLast);
                    }
                }
                // The Tag is replaced only after all items were added; if loading fails the old
                // array stays in Tag while the items were already cleared.
                cbCustomer.Tag = dboList;
                cbCustomer.Update();
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lädt alle Signaturen
        /// </summary>
        private void LoadSignature()
        {
            // Same layout as LoadCustomer: one item per signature, showing its sign text, and the
            // source array in Tag so indexes match.
            cbSignature.Items.Clear();
            try
            {
                IDBO[] dboList = App.GetObjectMgr().GetSignatureList().GetAllClientsObj(App.GUID);
                foreach (IDBO dbo in dboList)
                {
                    ISignature sign = (ISignature)dbo;
                    cbSignature.Items.Add(sign.Sign);
                }
                cbSignature.Tag = dboList;
                cbSignature.Update();
            }
            catch (cashDESKlan.CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110009), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, ex.Message), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Wird vom Windows Form-Designer verwendet.
        /// <summary>
        /// Bereinigung der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False </param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container first, then lets the base form dispose the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Creates the controls and wires their events: both unit boxes use the digit filter and
        /// the KeyUp validation, the four check boxes share chb_Click, both combo boxes mark
        /// changes, and both search buttons share one handler. The "#...#" texts are placeholders
        /// that SetText replaces, and the keyboard button starts hidden until the constructor shows
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialDlg));
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.tbView = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBuyUnit = new System.Windows.Forms.TextBox();
            this.txtGiftUnit = new System.Windows.Forms.TextBox();
            this.linkSignature = new System.Windows.Forms.LinkLabel();
            this.cbSignature = new System.Windows.Forms.ComboBox();
            this.chbCompSignTxt = new System.Windows.Forms.CheckBox();
            this.chbEndDateTxt = new System.Windows.Forms.CheckBox();
            this.chbCustomerTxt = new System.Windows.Forms.CheckBox();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.rbSaveUnit = new System.Windows.Forms.RadioButton();
            this.rbDirectUnit = new System.Windows.Forms.RadioButton();
            this.labGift_1 = new System.Windows.Forms.Label();
            this.labGift_2 = new System.Windows.Forms.Label();
            this.bnSearch_2 = new System.Windows.Forms.Button();
            this.labBuy_2 = new System.Windows.Forms.Label();
            this.labBuy_1 = new System.Windows.Forms.Label();
            this.chbNotUnique = new System.Windows.Forms.CheckBox();
            this.bnSearch_1 = new System.Windows.Forms.Button();
            this.picState = new System.Windows.Forms.PictureBox();
            this.labState = new System.Windows.Forms.Label();
            this.labLic = new System.Windows.Forms.Label();
            this.ean = new cashDESKi.QUAVEFEN.RWTEan13();
            this.panel4 = new System.Windows.Forms.Panel();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.tabAllgemein = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.laTime = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.laFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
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
            this.tab.SuspendLayout();
            this.tabDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).BeginInit();
            this.tabAllgemein.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitHeader.Panel2
            // 
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 410;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(410, 40);
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.tab);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.tab, 0);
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
            this.tbDelete,
            this.tbView});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 31;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neue#";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.ToolTipText = "#Löschen#";
            // 
            // tbView
            // 
            this.tbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbView.Image = ((System.Drawing.Image)(resources.GetObject("tbView.Image")));
            this.tbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbView.Name = "tbView";
            this.tbView.Size = new System.Drawing.Size(27, 28);
            this.tbView.ToolTipText = "#Ansicht#";
            this.tbView.Click += new System.EventHandler(this.tbView_Click);
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = System.Drawing.Color.DarkGray;
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName,
            this.colCreateDate});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle4;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 32;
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
            // ColName
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColName.FillWeight = 170.6587F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCreateDate.FillWeight = 114.3413F;
            this.colCreateDate.HeaderText = "#Erstellzeit#";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.ReadOnly = true;
            this.colCreateDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // txtBuyUnit
            // 
            this.txtBuyUnit.BackColor = System.Drawing.Color.MistyRose;
            this.txtBuyUnit.Location = new System.Drawing.Point(258, 6);
            this.txtBuyUnit.Name = "txtBuyUnit";
            this.txtBuyUnit.Size = new System.Drawing.Size(84, 20);
            this.txtBuyUnit.TabIndex = 139;
            this.txtBuyUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtBuyUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // txtGiftUnit
            // 
            this.txtGiftUnit.BackColor = System.Drawing.Color.MistyRose;
            this.txtGiftUnit.Location = new System.Drawing.Point(258, 72);
            this.txtGiftUnit.Name = "txtGiftUnit";
            this.txtGiftUnit.Size = new System.Drawing.Size(84, 20);
            this.txtGiftUnit.TabIndex = 135;
            this.txtGiftUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
            this.txtGiftUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // linkSignature
            // 
            this.linkSignature.AutoSize = true;
            this.linkSignature.Location = new System.Drawing.Point(211, 97);
            this.linkSignature.Name = "linkSignature";
            this.linkSignature.Size = new System.Drawing.Size(46, 13);
            this.linkSignature.TabIndex = 148;
            this.linkSignature.TabStop = true;
            this.linkSignature.Text = "Signatur";
            this.linkSignature.Click += new System.EventHandler(this.linkSignature_Click);
            // 
            // cbSignature
            // 
            this.cbSignature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSignature.FormattingEnabled = true;
            this.cbSignature.Location = new System.Drawing.Point(173, 114);
            this.cbSignature.Name = "cbSignature";
            this.cbSignature.Size = new System.Drawing.Size(169, 21);
            this.cbSignature.TabIndex = 147;
            this.cbSignature.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // chbCompSignTxt
            // 
            this.chbCompSignTxt.AutoSize = true;
            this.chbCompSignTxt.Location = new System.Drawing.Point(152, 96);
            this.chbCompSignTxt.Name = "chbCompSignTxt";
            this.chbCompSignTxt.Size = new System.Drawing.Size(53, 17);
            this.chbCompSignTxt.TabIndex = 146;
            this.chbCompSignTxt.Text = "#mit#";
            this.chbCompSignTxt.UseVisualStyleBackColor = true;
            this.chbCompSignTxt.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbEndDateTxt
            // 
            this.chbEndDateTxt.AutoSize = true;
            this.chbEndDateTxt.Location = new System.Drawing.Point(152, 52);
            this.chbEndDateTxt.Name = "chbEndDateTxt";
            this.chbEndDateTxt.Size = new System.Drawing.Size(104, 17);
            this.chbEndDateTxt.TabIndex = 145;
            this.chbEndDateTxt.Text = "#mit Enddatum#";
            this.chbEndDateTxt.UseVisualStyleBackColor = true;
            this.chbEndDateTxt.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbCustomerTxt
            // 
            this.chbCustomerTxt.AutoSize = true;
            this.chbCustomerTxt.Location = new System.Drawing.Point(152, 6);
            this.chbCustomerTxt.Name = "chbCustomerTxt";
            this.chbCustomerTxt.Size = new System.Drawing.Size(133, 17);
            this.chbCustomerTxt.TabIndex = 144;
            this.chbCustomerTxt.Text = "#mit Personalisierung#";
            this.chbCustomerTxt.UseVisualStyleBackColor = true;
            this.chbCustomerTxt.Click += new System.EventHandler(this.chb_Click);
            // 
            // dtEndDate
            // 
            this.dtEndDate.CustomFormat = "";
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndDate.Location = new System.Drawing.Point(173, 70);
            this.dtEndDate.MaxDate = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtEndDate.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(169, 20);
            this.dtEndDate.TabIndex = 143;
            this.dtEndDate.Value = new System.DateTime(2011, 5, 27, 0, 0, 0, 0);
            this.dtEndDate.ValueChanged += new System.EventHandler(this.dtEndDate_ValueChanged);
            // 
            // cbCustomer
            // 
            this.cbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomer.FormattingEnabled = true;
            this.cbCustomer.Location = new System.Drawing.Point(173, 24);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(169, 21);
            this.cbCustomer.TabIndex = 142;
            this.cbCustomer.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabDetail);
            this.tab.Controls.Add(this.tabAllgemein);
            this.tab.Location = new System.Drawing.Point(3, 28);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(356, 299);
            this.tab.TabIndex = 150;
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.rbSaveUnit);
            this.tabDetail.Controls.Add(this.rbDirectUnit);
            this.tabDetail.Controls.Add(this.labGift_1);
            this.tabDetail.Controls.Add(this.labGift_2);
            this.tabDetail.Controls.Add(this.bnSearch_2);
            this.tabDetail.Controls.Add(this.labBuy_2);
            this.tabDetail.Controls.Add(this.labBuy_1);
            this.tabDetail.Controls.Add(this.chbNotUnique);
            this.tabDetail.Controls.Add(this.bnSearch_1);
            this.tabDetail.Controls.Add(this.picState);
            this.tabDetail.Controls.Add(this.labState);
            this.tabDetail.Controls.Add(this.labLic);
            this.tabDetail.Controls.Add(this.ean);
            this.tabDetail.Controls.Add(this.panel4);
            this.tabDetail.Controls.Add(this.bnKeybord);
            this.tabDetail.Controls.Add(this.txtGiftUnit);
            this.tabDetail.Controls.Add(this.txtBuyUnit);
            this.tabDetail.Location = new System.Drawing.Point(4, 22);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetail.Size = new System.Drawing.Size(348, 273);
            this.tabDetail.TabIndex = 0;
            this.tabDetail.Text = "#Gutschein#";
            this.tabDetail.UseVisualStyleBackColor = true;
            // 
            // rbSaveUnit
            // 
            this.rbSaveUnit.Checked = true;
            this.rbSaveUnit.Location = new System.Drawing.Point(147, 146);
            this.rbSaveUnit.Name = "rbSaveUnit";
            this.rbSaveUnit.Size = new System.Drawing.Size(195, 19);
            this.rbSaveUnit.TabIndex = 169;
            this.rbSaveUnit.TabStop = true;
            this.rbSaveUnit.Text = "#Menge speichern#";
            this.rbSaveUnit.UseVisualStyleBackColor = true;
            this.rbSaveUnit.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbDirectUnit
            // 
            this.rbDirectUnit.Location = new System.Drawing.Point(147, 127);
            this.rbDirectUnit.Name = "rbDirectUnit";
            this.rbDirectUnit.Size = new System.Drawing.Size(195, 21);
            this.rbDirectUnit.TabIndex = 168;
            this.rbDirectUnit.Text = "#Menge sofort verrechnen#";
            this.rbDirectUnit.UseVisualStyleBackColor = true;
            this.rbDirectUnit.Click += new System.EventHandler(this.rb_Click);
            // 
            // labGift_1
            // 
            this.labGift_1.Location = new System.Drawing.Point(44, 73);
            this.labGift_1.Name = "labGift_1";
            this.labGift_1.Size = new System.Drawing.Size(208, 19);
            this.labGift_1.TabIndex = 167;
            this.labGift_1.Text = "#umsonst#";
            this.labGift_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labGift_2
            // 
            this.labGift_2.Location = new System.Drawing.Point(152, 105);
            this.labGift_2.Name = "labGift_2";
            this.labGift_2.Size = new System.Drawing.Size(155, 19);
            this.labGift_2.TabIndex = 166;
            this.labGift_2.Text = "-";
            this.labGift_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnSearch_2
            // 
            this.bnSearch_2.Image = ((System.Drawing.Image)(resources.GetObject("bnSearch_2.Image")));
            this.bnSearch_2.Location = new System.Drawing.Point(313, 98);
            this.bnSearch_2.Name = "bnSearch_2";
            this.bnSearch_2.Size = new System.Drawing.Size(29, 27);
            this.bnSearch_2.TabIndex = 165;
            this.bnSearch_2.UseVisualStyleBackColor = true;
            this.bnSearch_2.Click += new System.EventHandler(this.bnSearch_Click);
            // 
            // labBuy_2
            // 
            this.labBuy_2.Location = new System.Drawing.Point(152, 39);
            this.labBuy_2.Name = "labBuy_2";
            this.labBuy_2.Size = new System.Drawing.Size(155, 19);
            this.labBuy_2.TabIndex = 164;
            this.labBuy_2.Text = "-";
            this.labBuy_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labBuy_1
            // 
            this.labBuy_1.Location = new System.Drawing.Point(44, 7);
            this.labBuy_1.Name = "labBuy_1";
            this.labBuy_1.Size = new System.Drawing.Size(208, 19);
            this.labBuy_1.TabIndex = 163;
            this.labBuy_1.Text = "#beim Kauf von #";
            this.labBuy_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbNotUnique
            // 
            this.chbNotUnique.AutoSize = true;
            this.chbNotUnique.Location = new System.Drawing.Point(130, 182);
            this.chbNotUnique.Name = "chbNotUnique";
            this.chbNotUnique.Size = new System.Drawing.Size(129, 17);
            this.chbNotUnique.TabIndex = 162;
            this.chbNotUnique.Text = "#mehrmals einlösbar#";
            this.chbNotUnique.UseVisualStyleBackColor = true;
            this.chbNotUnique.Click += new System.EventHandler(this.chb_Click);
            // 
            // bnSearch_1
            // 
            this.bnSearch_1.Image = ((System.Drawing.Image)(resources.GetObject("bnSearch_1.Image")));
            this.bnSearch_1.Location = new System.Drawing.Point(313, 32);
            this.bnSearch_1.Name = "bnSearch_1";
            this.bnSearch_1.Size = new System.Drawing.Size(29, 27);
            this.bnSearch_1.TabIndex = 161;
            this.bnSearch_1.UseVisualStyleBackColor = true;
            this.bnSearch_1.Click += new System.EventHandler(this.bnSearch_Click);
            // 
            // picState
            // 
            this.picState.Location = new System.Drawing.Point(130, 205);
            this.picState.Name = "picState";
            this.picState.Size = new System.Drawing.Size(16, 31);
            this.picState.TabIndex = 159;
            this.picState.TabStop = false;
            // 
            // labState
            // 
            this.labState.Location = new System.Drawing.Point(152, 205);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(190, 31);
            this.labState.TabIndex = 158;
            // 
            // labLic
            // 
            this.labLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labLic.Location = new System.Drawing.Point(19, 239);
            this.labLic.Name = "labLic";
            this.labLic.Size = new System.Drawing.Size(186, 22);
            this.labLic.TabIndex = 157;
            this.labLic.Text = "ABCDEFG";
            this.labLic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ean
            // 
            this.ean.BackColor = System.Drawing.Color.Transparent;
            this.ean.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.ean.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.ean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ean.ChecksumDigit = "5";
            this.ean.CountryCode = "210";
            this.ean.FullEAN = "2100000000000";
            this.ean.Location = new System.Drawing.Point(229, 239);
            this.ean.ManufacturerCode = "0000";
            this.ean.Name = "ean";
            this.ean.PaintDigits = true;
            this.ean.PaintVertical = false;
            this.ean.ProductCode = "00000";
            this.ean.Size = new System.Drawing.Size(113, 22);
            this.ean.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.ean.TabIndex = 152;
            this.ean.UseFullEAN = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(6, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(336, 1);
            this.panel4.TabIndex = 151;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(0, 0);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(29, 27);
            this.bnKeybord.TabIndex = 142;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // tabAllgemein
            // 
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
            this.tabAllgemein.Location = new System.Drawing.Point(4, 22);
            this.tabAllgemein.Name = "tabAllgemein";
            this.tabAllgemein.Padding = new System.Windows.Forms.Padding(3);
            this.tabAllgemein.Size = new System.Drawing.Size(348, 273);
            this.tabAllgemein.TabIndex = 1;
            this.tabAllgemein.Text = "#Allgemein#";
            this.tabAllgemein.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(6, 214);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(336, 1);
            this.panel5.TabIndex = 161;
            // 
            // laTime
            // 
            this.laTime.Location = new System.Drawing.Point(6, 247);
            this.laTime.Name = "laTime";
            this.laTime.Size = new System.Drawing.Size(140, 20);
            this.laTime.TabIndex = 160;
            this.laTime.Text = "#erstellt am#";
            this.laTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(152, 247);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(190, 20);
            this.txtTime.TabIndex = 159;
            // 
            // laFrom
            // 
            this.laFrom.Location = new System.Drawing.Point(5, 218);
            this.laFrom.Name = "laFrom";
            this.laFrom.Size = new System.Drawing.Size(142, 20);
            this.laFrom.TabIndex = 158;
            this.laFrom.Text = "#erstellt von#";
            this.laFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(152, 221);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.Size = new System.Drawing.Size(190, 20);
            this.txtFrom.TabIndex = 157;
            // 
            // SpecialDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "SpecialDlg";
            this.Text = "Gutscheineverwaltung";
            this.Load += new System.EventHandler(this.SpecialDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.paEntry.ResumeLayout(false);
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
            this.tab.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tabDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).EndInit();
            this.tabAllgemein.ResumeLayout(false);
            this.tabAllgemein.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
