/*
 * Edits planned price changes. The left table lists the changes that are neither deleted nor
 * flagged read-only. The entry panel edits the selected change's original product, date, new name
 * and new variant prices. The overrides of LoadData, LoadSelectEntry, CreateNewEntry, DeleteEntry,
 * SetEntry, SaveChangedData and ResetChangedData supply loading, showing, creating, deleting,
 * validating and saving. The ignore flag keeps change tracking quiet while the dialog fills its
 * own controls. The products list keeps the order of cbProduct, so a combo index maps straight to
 * a product.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Geplante Preisänderungen (IPriceChangeList): je Änderung das Originalprodukt, das Datum und die
    /// neuen Produktdaten (Name, Preise der Varianten). Der Tageswechsel des Servers (ChangeCheck)
    /// übernimmt sie am Änderungstag in das Produkt.
    /// </summary>
    public class ChangePriceDlg : QUAVEFENTableDialog
    {
        private ToolStrip toolBar;
        private ToolStripButton tbNew;
        private ToolStripButton tbDelete;
        private DataGridView table;
        private DataGridViewImageColumn colIcon;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colProduct;
        private Label laProduct;
        private ComboBox cbProduct;
        private Label laDate;
        private DateTimePicker dtpDate;
        private Label laName;
        private TextBox txtName;
        private DataGridView tableVariant;
        private DataGridViewTextBoxColumn colVarName;
        private DataGridViewTextBoxColumn colVarPrice;
        private DataGridViewTextBoxColumn colVarNewPrice;

        /// <summary>
        /// Set while the dialog fills its own controls, so the change handlers do not mark
        /// DataChanged for values that were only loaded.
        /// </summary>
        private bool ignore;
        /// <summary>
        /// Kept in step with cbProduct.Items: combo entry i is products[i], and this is how a combo
        /// selection maps back to a product object.
        /// </summary>
        private List<IProduct> products = new List<IProduct>();

        /// <summary>
        /// Casts the shared application object; the dialog only works inside the admin program's
        /// BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>Die ausgewählte Preisänderung.</summary>
        public IPriceChange SelectedObj { get; private set; }

        /// <summary>
        /// Products are loaded before the price change rows, so the combo box already holds every
        /// product when an entry is shown.
        /// </summary>
        public ChangePriceDlg(IDBO init)
        {
            InitializeComponent();
            InitLinks(table, tbNew, tbDelete);
            SetText();
            LoadProducts();
            LoadData(init);
            table_SelectionChanged(null, null);
        }

        /// <summary>
        /// The right is checked on Load rather than in the constructor; a user without function
        /// 10206 sees the notice and the dialog closes.
        /// </summary>
        private void ChangePriceDlg_Load(object sender, EventArgs e)
        {
            if (!App.User.IsFunctionAllowed(10206))
            {
                App.ShowFunctionNotAllowed(10206);
                Close();
            }
        }

        #region Designer
        private void InitializeComponent()
        {
            toolBar = new ToolStrip();
            tbNew = new ToolStripButton();
            tbDelete = new ToolStripButton();
            table = new DataGridView();
            colIcon = new DataGridViewImageColumn();
            colDate = new DataGridViewTextBoxColumn();
            colProduct = new DataGridViewTextBoxColumn();
            laProduct = new Label();
            cbProduct = new ComboBox();
            laDate = new Label();
            dtpDate = new DateTimePicker();
            laName = new Label();
            txtName = new TextBox();
            tableVariant = new DataGridView();
            colVarName = new DataGridViewTextBoxColumn();
            colVarPrice = new DataGridViewTextBoxColumn();
            colVarNewPrice = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)table).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableVariant).BeginInit();
            SuspendLayout();

            toolBar.Dock = DockStyle.Fill;
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            toolBar.Items.AddRange(new ToolStripItem[] { tbNew, tbDelete });
            toolBar.Name = "toolBar";
            tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbNew.Image = picProductAdd.Image;
            tbNew.Name = "tbNew";
            tbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbDelete.Image = picCancel.Image;
            tbDelete.Name = "tbDelete";
            paTool.Controls.Add(toolBar);

            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.BackgroundColor = Color.White;
            table.Columns.AddRange(new DataGridViewColumn[] { colIcon, colDate, colProduct });
            table.Dock = DockStyle.Fill;
            table.MultiSelect = false;
            table.Name = "table";
            table.ReadOnly = true;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            colIcon.HeaderText = "";
            colIcon.Name = "colIcon";
            colIcon.Width = 24;
            colDate.Name = "colDate";
            colDate.Width = 75;
            colProduct.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colProduct.Name = "colProduct";
            paData.Controls.Add(table);

            laProduct.Location = new Point(0, 30);
            laProduct.Name = "laProduct";
            laProduct.Size = new Size(100, 20);
            cbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProduct.Location = new Point(104, 28);
            cbProduct.Name = "cbProduct";
            cbProduct.Size = new Size(262, 21);
            cbProduct.SelectedIndexChanged += new EventHandler(cbProduct_SelectedIndexChanged);
            laDate.Location = new Point(0, 58);
            laDate.Name = "laDate";
            laDate.Size = new Size(100, 20);
            dtpDate.Format = DateTimePickerFormat.Short;
            dtpDate.Location = new Point(104, 56);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(120, 20);
            dtpDate.ValueChanged += new EventHandler(entry_Changed);
            laName.Location = new Point(0, 86);
            laName.Name = "laName";
            laName.Size = new Size(100, 20);
            txtName.Location = new Point(104, 84);
            txtName.Name = "txtName";
            txtName.Size = new Size(262, 20);
            txtName.TextChanged += new EventHandler(entry_Changed);

            tableVariant.AllowUserToAddRows = false;
            tableVariant.AllowUserToDeleteRows = false;
            tableVariant.AllowUserToResizeRows = false;
            tableVariant.BackgroundColor = Color.White;
            tableVariant.Columns.AddRange(new DataGridViewColumn[] { colVarName, colVarPrice, colVarNewPrice });
            tableVariant.Location = new Point(0, 114);
            tableVariant.Name = "tableVariant";
            tableVariant.RowHeadersVisible = false;
            tableVariant.Size = new Size(366, 190);
            tableVariant.CellValueChanged += new DataGridViewCellEventHandler(tableVariant_CellValueChanged);
            colVarName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colVarName.Name = "colVarName";
            colVarName.ReadOnly = true;
            colVarPrice.Name = "colVarPrice";
            colVarPrice.ReadOnly = true;
            colVarPrice.Width = 90;
            colVarNewPrice.Name = "colVarNewPrice";
            colVarNewPrice.Width = 90;
            paEntry.Controls.AddRange(new Control[] { laProduct, cbProduct, laDate, dtpDate, laName, txtName, tableVariant });

            Name = "ChangePriceDlg";
            Load += new EventHandler(ChangePriceDlg_Load);
            ((System.ComponentModel.ISupportInitialize)table).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableVariant).EndInit();
            ResumeLayout(false);
        }
        #endregion

        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Function, 27);
            // The menu text is reused as the header caption with its & access-key markers removed.
            header.Caption = LanMgr.Text(LanMgr.Section.Menu, 42).Replace("&", "");
            colDate.HeaderText = LanMgr.Text(LanMgr.Section.Label, 129);
            colProduct.HeaderText = LanMgr.Text(LanMgr.Section.Label, 55);
            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
            tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);
            laProduct.Text = LanMgr.Text(LanMgr.Section.Label, 55);
            laDate.Text = LanMgr.Text(LanMgr.Section.Label, 129);
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            colVarName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 216);
            colVarPrice.HeaderText = LanMgr.Text(LanMgr.Section.Tab, 18);
            colVarNewPrice.HeaderText = LanMgr.Text(LanMgr.Section.Tab, 17);
            // The entry name label stays empty until a price change with an original product is
            // shown.
            laEntryname.Text = "";
        }

        /// <summary>Alle Produkte aller Gruppen zur Auswahl (Gruppe / Produkt).</summary>
        private void LoadProducts()
        {
            // Both lists are cleared together so that their indexes keep matching.
            products.Clear();
            cbProduct.Items.Clear();
            try
            {
                // Walks every product group. Deleted products are skipped, so they cannot be
                // chosen as the original of a price change. Each combo entry reads "group /
                // product".
                foreach (IProductGroup group in App.GetObjectMgr().GetProductGroupMainList().GetAllProductGroups())
                {
                    IProductList list = group.GetProductList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        IProduct product = (IProduct)list[i];
                        if (product.Deleted)
                            continue;
                        products.Add(product);
                        cbProduct.Items.Add(string.Format("{0} / {1}", group.Name, product.Name));
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                // The remoting error is logged and shown but not rethrown, so the dialog still
                // opens with the products loaded before the failure.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Die noch nicht durchgeführten Preisänderungen.</summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                // The table is rebuilt from scratch each time; each row's Tag holds its
                // IPriceChange, which the other methods read back.
                table.Rows.Clear();
                IPriceChangeList list = App.GetObjectMgr().GetPriceChangeList();
                // Stays -1 when toSelect is not among the listed changes; both values go on to
                // SelectTableItem.
                int index = -1;
                for (int i = 0; i < list.Count; i++)
                {
                    IPriceChange change = (IPriceChange)list[i];
                    // Deleted changes and changes carrying FLAG_READ_ONLY get no row.
                    if (change.Deleted || change.IsFlagExists(IDBC.FLAG_READ_ONLY))
                        continue;
                    IProduct original = change.GetOriginalProduct();
                    // A change without an original product yet shows an empty product cell; loaded
                    // rows get nullImage as their icon.
                    int row = table.Rows.Add(nullImage, change.ChangeDate.ToShortDateString(), original == null ? "" : original.Name);
                    table.Rows[row].Tag = change;
                    if (change.Equals(toSelect))
                        index = row;
                }
                SelectTableItem(index, toSelect);
            }
            catch (CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void LoadSelectEntry(IDBO obj)
        {
            // Set for the whole load and reset in finally, so filling the controls never flags the
            // entry as changed, and an exception cannot leave the flag set.
            ignore = true;
            try
            {
                SelectedObj = obj as IPriceChange;
                // The panel is editable only while a price change is selected; with none, its
                // controls are cleared and the method returns early.
                paEntry.Enabled = SelectedObj != null;
                tableVariant.Rows.Clear();
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    cbProduct.SelectedIndex = -1;
                    txtName.Text = "";
                    return;
                }
                IProduct original = SelectedObj.GetOriginalProduct();
                // Matched by Dbid because the original is fetched separately from the objects in
                // products. An original that is not in the list, such as a deleted product, gives
                // -1 and an empty combo.
                cbProduct.SelectedIndex = original == null ? -1 : products.FindIndex(p => p.Dbid == original.Dbid);
                // A date not after the picker's MinDate, such as DateTime.MinValue, is replaced by
                // tomorrow, because the picker rejects values below its range.
                dtpDate.Value = SelectedObj.ChangeDate > dtpDate.MinDate ? SelectedObj.ChangeDate : DateTime.Today.AddDays(1);
                laEntryname.Text = original == null ? "" : original.Name;
                // The new product is read only when an original exists; without one, the name box
                // and the variant grid stay empty.
                IProduct newProduct = original == null ? null : SelectedObj.GetNewProduct();
                txtName.Text = newProduct == null ? "" : newProduct.Name;
                LoadVariants(original, newProduct);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ignore = false;
            }
        }

        /// <summary>Varianten des neuen Produkts mit dem jetzigen und dem neuen Preis.</summary>
        private void LoadVariants(IProduct original, IProduct newProduct)
        {
            // Rows come from the new product's non-deleted variants. The old price is looked up by
            // variant name in the original, so a variant the original lacks shows an empty old
            // price. Each row's Tag keeps its variant for SetEntry.
            tableVariant.Rows.Clear();
            if (newProduct == null)
                return;
            IProductVariantList variants = newProduct.GetVariantList();
            for (int i = 0; i < variants.Count; i++)
            {
                IProductVariant variant = (IProductVariant)variants[i];
                if (variant.Deleted)
                    continue;
                IProductVariant old = original == null ? null : FindVariant(original, variant.Name);
                int row = tableVariant.Rows.Add(variant.Name, old == null ? "" : PriceToString(old.SalesPrice), PriceToString(variant.SalesPrice));
                tableVariant.Rows[row].Tag = variant;
            }
        }

        /// <summary>
        /// Linear search for the first non-deleted variant whose name matches exactly, case
        /// included; returns null when there is none.
        /// </summary>
        private static IProductVariant FindVariant(IProduct product, string name)
        {
            IProductVariantList variants = product.GetVariantList();
            for (int i = 0; i < variants.Count; i++)
            {
                IProductVariant variant = (IProductVariant)variants[i];
                if (!variant.Deleted && variant.Name == name)
                    return variant;
            }
            return null;
        }

        /// <summary>
        /// Ein anderes Produkt: die neuen Produktdaten beginnen als Kopie des Originals.
        /// </summary>
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early during the dialog's own loads, when no change is selected, or when the
            // combo was cleared to -1.
            if (ignore || SelectedObj == null || cbProduct.SelectedIndex < 0)
                return;
            // Valid only because products and cbProduct.Items share the same order.
            SelectProduct(products[cbProduct.SelectedIndex]);
        }

        /// <summary>Setzt das Originalprodukt der ausgewählten Änderung.</summary>
        public void SelectProduct(IProduct original)
        {
            if (SelectedObj == null || original == null)
                return;
            ignore = true;
            try
            {
                // Sets the original first, then overwrites the new product with a copy of it, so
                // earlier edits of its name or prices are replaced.
                SelectedObj.SetOriginalID(App.GUID, original.Dbid);
                IProduct newProduct = SelectedObj.GetNewProduct();
                newProduct.CopyFrom(App.GUID, original);
                // Setting the index re-enters cbProduct_SelectedIndexChanged, which returns at
                // once because ignore is set.
                cbProduct.SelectedIndex = products.FindIndex(p => p.Dbid == original.Dbid);
                laEntryname.Text = original.Name;
                txtName.Text = newProduct.Name;
                // Updates the product cell of the selected row directly instead of reloading the
                // whole table.
                if (table.SelectedRows.Count > 0)
                    table.SelectedRows[0].Cells[2].Value = original.Name;
                LoadVariants(original, newProduct);
                // Set explicitly, because ignore suppressed the change handlers during the updates
                // above.
                DataChanged = true;
            }
            catch (CashDeskException ex)
            {
                LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ignore = false;
            }
        }

        /// <summary>Neuer Preis einer Variante (Zeile im Variantengitter).</summary>
        public void SetNewPrice(int variantRow, float price)
        {
            // Writes formatted text into the new-price column. The CellValueChanged handler marks
            // the data as changed, and SetEntry parses the text back into a number.
            tableVariant.Rows[variantRow].Cells[2].Value = PriceToString(price);
        }

        /// <summary>Neues Änderungsdatum.</summary>
        public void SetChangeDate(DateTime date)
        {
            // Goes through the picker, so a date outside its range throws there. A valid date is
            // recorded by entry_Changed and reaches the price change only in SetEntry.
            dtpDate.Value = date;
        }

        private void entry_Changed(object sender, EventArgs e)
        {
            // Any edit of the date or the name marks the dialog dirty unless the dialog itself is
            // filling the fields.
            if (!ignore)
                DataChanged = true;
        }

        private void tableVariant_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!ignore)
                DataChanged = true;
        }

        /// <summary>
        /// Validates the panel and writes it into the selected price change. It returns true when
        /// nothing is selected, and false with a message at the first invalid field or on an error.
        /// </summary>
        public override bool SetEntry()
        {
            if (SelectedObj == null)
                return true;
            try
            {
                // An OriginalID of 0 or less is rejected, and the product label is named as the
                // missing field.
                if (SelectedObj.OriginalID <= 0)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laProduct.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (txtName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Only the date part is stored. The date and name are written before any price is
                // checked, so a bad price returns false with these two already set on the object.
                SelectedObj.SetChangeDate(App.GUID, dtpDate.Value.Date);
                IProduct newProduct = SelectedObj.GetNewProduct();
                newProduct.SetName(App.GUID, txtName.Text.Trim());
                foreach (DataGridViewRow row in tableVariant.Rows)
                {
                    float price;
                    string text = Convert.ToString(row.Cells[2].Value).Trim();
                    // Prices parse in the current culture, so "1,50" under German settings gives
                    // 1.5. Empty, unparsable or negative text stops at that row, and the rows
                    // above keep the prices already set.
                    if (!float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out price) || price < 0)
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), colVarNewPrice.HeaderText), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    ((IProductVariant)row.Tag).SetSalesPrice(App.GUID, price);
                }
                // Shows the stored date in the selected row without reloading the table.
                if (table.SelectedRows.Count > 0)
                    table.SelectedRows[0].Cells[1].Value = dtpDate.Value.ToShortDateString();
                return true;
            }
            catch (CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after one of the caught exceptions.
            return false;
        }

        public override IDBO CreateNewEntry()
        {
            try
            {
                // The new change gets a red state icon, unlike loaded rows, and an empty product
                // cell until SelectProduct fills it.
                IPriceChange change = (IPriceChange)App.GetObjectMgr().GetPriceChangeList().CreateElement(App.GUID);
                int row = table.Rows.Add(picStateRed.Image, change.ChangeDate.ToShortDateString(), "");
                table.Rows[row].Tag = change;
                return change;
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Null after a remoting error, in which case no row was added.
            return null;
        }

        public override void DeleteEntry()
        {
            // Only the deleted flag is set on the object; the row goes away at once, and clearing
            // the selection and SelectedObj stops the panel from pointing at it.
            if (table.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = table.SelectedRows[0];
            ((IPriceChange)row.Tag).SetDeleted(App.GUID);
            table.Rows.Remove(row);
            table.ClearSelection();
            SelectedObj = null;
        }

        public override bool SaveChangedData()
        {
            // The current entry must pass SetEntry first; a validation failure aborts the save
            // before anything is sent.
            if (!SetEntry())
                return false;
            try
            {
                // Saves the whole price change list in one call, and DataChanged is cleared only
                // when the save succeeds.
                App.GetObjectMgr().GetPriceChangeList().Save(App.GUID);
                DataChanged = false;
                return true;
            }
            catch (CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                // Every other exception is caught as well, so a failed save returns false instead
                // of throwing.
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        public override void ResetChangedData()
        {
            try
            {
                // Discards the unsaved changes of the whole list rather than just the current
                // entry.
                App.GetObjectMgr().GetPriceChangeList().Reset(App.GUID);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared even when the reset failed with a remoting error.
            DataChanged = false;
        }
    }
}
