/*
 * Lets a user edit the favorite entries of one cash station, chosen from the stations of a branch.
 * A grid lists each entry with a status icon and its product name. A panel shows and changes the
 * product linked to the selected entry. The constructor fills the station combo, loads that
 * station's list into the grid and syncs the panel; changing the combo reloads the grid for the
 * new station. The base dialog drives the edit cycle through the overrides: CreateNewEntry and
 * DeleteEntry change the station's list in memory, SetEntry copies the chosen product onto the
 * selected entry, and SaveChangedData or ResetChangedData commit or discard the whole list. The
 * chosen product travels in txtProduct.Tag, and whether that Tag is null also decides the row
 * icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cashDESKi;
using cashDESKlan;
using cashDESKi.Client.dlg;
using cashDESKi.QUAVEFEN;

namespace brameTix
{
    /// <summary>
    /// Each grid row's Tag holds its IFavorites entry; column 0 shows a status image and column 1
    /// the product name.
    /// </summary>
    public class FavoriteDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Branch whose cash stations fill the combo; it is also handed to the product search
        /// dialog.
        /// </summary>
        private ICompany filiale;

        /// <summary>
        /// Casts the global application object to this program's type; used for user rights,
        /// employee data and the GUID passed to every change call on the list.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (BrameTixApplication)cashDESKi.Application.App;
            }
        }

        /// <summary>
        /// Entry currently shown in the panel, or null when none is selected; null makes SetEntry
        /// return false and lets SaveChangedData skip it.
        /// </summary>
        public IFavorites SelectedObj
        {
            set;
            get;
        }

        /// <summary>
        /// Station whose list is shown; set by the constructor and replaced when the combo
        /// selection changes. LoadData shows an empty grid while it is null.
        /// </summary>
        public ICashStation KasseObj
        {
            set;
            get;
        }

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolBar;
        private ToolStripButton tbNew;
        private ToolStripButton tbDelete;
        private DataGridView table;
        private TextBox txtProduct;
        private Label label1;
        private Button bnDelete;
        private Button bnSearch;
        private QUAVEFENProductItem productDisplay;
        private Label labPreview;
        private ComboBox cbKasse;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColProduct;

        public FavoriteDlg(ICompany filiale, ICashStation parent, IFavorites init)
        {
            // InitializeComponent must run first because InitLinks receives the controls it
            // creates.
            InitializeComponent();
            InitLinks(table, tbNew, tbDelete);

            this.filiale = filiale;
            // Set before LoadCombo so that the combo can preselect this station.
            KasseObj = parent;
            SetText();
            // Setting the combo's index inside LoadCombo can fire cbKasse_SelectedIndexChanged,
            // which reloads the grid with no selection; the LoadData call that follows reloads it
            // again so that init is selected.
            LoadCombo();
            LoadData(init);
            // Runs the selection handler once by hand so the panel matches the row that LoadData
            // selected.
            table_SelectionChanged(null, null);
        }

        private void FavoriteDlg_Load(object sender, EventArgs e)
        {
            // Checked on Load, after the constructor has already loaded data; without the right
            // the dialog closes at once.
            if (!App.User.IsFunctionAllowed(10205))
            {
                App.ShowFunctionNotAllowed(10205);
                Close();
            }
        }

        /// <summary>
        /// Mirrors the text into the name label and into the selected row's name cell. The icon is
        /// red when no product is stored in the Tag and blank otherwise. Callers set Tag before
        /// Text, so the icon reflects the new product; for example, bnDelete sets Tag to null and
        /// then Text to "", which gives a red icon.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            laEntryname.Text = txtProduct.Text;
            if (table.SelectedRows.Count == 0)
            {
                return;
            }
            table.SelectedRows[0].Cells[1].Value = txtProduct.Text;
            try
            {
                // The handler is wired only to txtProduct, so sender is that box.
                if (((TextBox)sender).Tag == null)
                {
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    table.SelectedRows[0].Cells[0].Value = nullImage;
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            // Marks unsaved changes for the base dialog. The entry itself is only changed later,
            // by SetEntry.
            DataChanged = true;
            // Tag is cleared before Text so that TextChanged sees no product and sets the red
            // icon.
            txtProduct.Tag = null;
            txtProduct.Text = "";
            RedrawProductDisplay(null);
        }

        private void bnSearch_Click_1(object sender, EventArgs e)
        {
            SearchProductDlg dlg = new SearchProductDlg(filiale);
            // On OK the product is stored in Tag before Text is set, so TextChanged gives the row
            // a blank icon. Nothing is written to the entry until SetEntry runs.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataChanged = true;
                IProduct prod = dlg.SelectedProduct;

                IFavorites old = (IFavorites)table.SelectedRows[0].Tag;
                txtProduct.Tag = prod;
                txtProduct.Text = prod.Name;
                table.SelectedRows[0].Cells[1].Value = prod.Name;

                RedrawProductDisplay(prod);
            }
        }

        private void productDisplay_MouseLeave(object sender, EventArgs e)
        {
            // The designer sets AutoDeselected to false, so the highlight is cleared here instead.
            productDisplay.Selected = false;
        }

        private void cbKasse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs while KasseObj still refers to the previously selected station.
            CheckDataChange(false);
            try
            {
                // Tag holds the array stored by LoadCombo. The items were added in array order, so
                // the combo index is also the array index.
                IDBO[] kassen = (IDBO[])cbKasse.Tag;
                KasseObj = (ICashStation)kassen[cbKasse.SelectedIndex];
                SelectedObj = null;
                LoadData(SelectedObj);
                LoadSelectEntry(SelectedObj);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            System.Windows.Forms.Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "840");
        }

        /// <summary>
        /// Loads localized captions and clears the entry name label.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 22);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 76);
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 55);
            laEntryname.Text = "";
            label1.Text = LanMgr.Text(LanMgr.Section.Label, 55);
            labPreview.Text = LanMgr.Text(LanMgr.Section.Label, 158);
        }

        public override void LoadData(IDBO toSelect)
        {
            try
            {
                // The grid is cleared first, so returning early for a null station leaves it
                // empty.
                table.Rows.Clear();
                if (KasseObj == null)
                {
                    return;
                }
                IFavoritesList plus = KasseObj.GetPLUList();
                int iSelection = -1;

                // Produkte
                for (int i = 0; i < plus.Count; i++)
                {
                    IFavorites plu = (IFavorites)plus[i];
                    IProduct prod = plu.GetProduct();
                    Image imgIcon = nullImage;
                    // An entry without a product gets a yellow icon and an empty name.
                    if (prod == null)
                    {
                        imgIcon = picStateYellow.Image;
                    }
                    int iPos = table.Rows.Add(imgIcon, prod != null ? prod.Name : "");
                    table.Rows[iPos].Tag = plu;

                    // Example: in a list of three entries where the second equals toSelect,
                    // iSelection becomes 1. It stays -1 when toSelect is null or not found, and -1
                    // is what SelectTableItem receives.
                    if ((toSelect != null) && (toSelect.Equals(plu)))
                    {
                        iSelection = iPos;
                    }
                }
                SelectTableItem(iSelection, toSelect);
                table.Invalidate();
            }
            catch (CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null entry disables the panel and clears every field. Otherwise the panel is filled
        /// from the entry's product. Setting Tag before Text lets TextChanged update the selected
        /// row's name and icon consistently.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                SelectedObj = (IFavorites)obj;
                laEntryname.Enabled = !(SelectedObj == null);
                paEntry.Enabled = !(SelectedObj == null);
                if (SelectedObj == null)
                {
                    txtProduct.Tag = null;
                    txtProduct.Text = "";
                    laEntryname.Text = "";
                    tbDelete.Enabled = false;
                    RedrawProductDisplay(null);
                }
                else
                {
                    tbDelete.Enabled = true;
                    IProduct prod = SelectedObj.GetProduct();
                    laEntryname.Text = prod != null ? prod.Name : "";
                    txtProduct.Tag = prod;
                    txtProduct.Text = prod != null ? prod.Name : "";
                    RedrawProductDisplay(prod);
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false when no entry or station is selected, and also when no product is chosen;
        /// in that case a message naming the product label is shown. Otherwise it writes the
        /// product's group id and id onto the entry. Any caught exception is shown and also leads
        /// to false.
        /// </summary>
        public override bool SetEntry()
        {
            if ((SelectedObj == null) || (KasseObj == null))
            {
                return false;
            }

            try
            {
                // Product
                IProduct product = (IProduct)txtProduct.Tag;
                if (product == null)
                {
                    MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), label1.Text),
                            LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (SelectedObj != null)
                {
                    SelectedObj.SetProductGroupID(App.GUID, product.ProductGroupID);
                    SelectedObj.SetProductID(App.GUID, product.Dbid);
                }

                return true;
            }
            catch (CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Creates the element in the station's list and adds a row with a red icon and an empty
        /// name. Moving the current cell to the new row selects it.
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            IFavorites entry = (IFavorites)KasseObj.GetPLUList().CreateElement(App.GUID);
            int iPos = table.Rows.Add(picStateRed.Image, "");
            table.Rows[iPos].Tag = entry;
            table.CurrentCell = table.Rows[iPos].Cells[1];
            return entry;
        }

        /// <summary>
        /// The entry is only marked deleted in the list until the list is saved. The row, the
        /// selection and SelectedObj are cleared so that the panel no longer points at it.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow row = table.SelectedRows[0];
            IFavorites obj = (IFavorites)row.Tag;
            obj.SetDeleted(App.GUID);
            table.Rows.Remove(row);
            table.ClearSelection();
            SelectedObj = null;
        }

        /// <summary>
        /// A null product resets the preview to empty defaults.
        /// </summary>
        public void RedrawProductDisplay(IProduct product)
        {
            if (product != null)
            {
                productDisplay.Image = FileUtils.byteArrayToImage(product.GetImageData());
                productDisplay.Tag = product.GetImageData();
                productDisplay.Caption = product.Name;
                productDisplay.Description = product.Description;
                // Price and variant name come from the first variant; the price is 0 when there is
                // none.
                productDisplay.VariantCount = product.GetVariantList().Count;
                IProductVariant variante = product.GetFirstVariant();
                productDisplay.VariantName = variante != null ? variante.Name : "";
                productDisplay.Price = variante != null ? variante.SalesPrice : 0f;
                // A color of 0 means none is set and falls back to the system control color. Any
                // other value is read as a 32-bit ARGB int.
                productDisplay.BackGradientColor = product.Color == 0
                    ? Color.FromKnownColor(KnownColor.Control)
                    : Color.FromArgb(product.Color);
            }
            else
            {
                productDisplay.Image = null;
                productDisplay.Tag = null;
                productDisplay.VariantName = "";
                productDisplay.Caption = "";
                productDisplay.Description = "";
                productDisplay.Price = 0;
                productDisplay.VariantCount = 0;
                productDisplay.BackGradientColor = Color.FromKnownColor(KnownColor.Control);
            }
        }

        public override bool SaveChangedData()
        {
            // A selected entry is applied first; if that fails, nothing is saved and false is
            // returned.
            if ((SelectedObj != null) && (!SetEntry()))
            {
                return false;
            }
            try
            {
                // Saves the whole list of the station. DataChanged is cleared only when the save
                // succeeds.
                KasseObj.GetPLUList().Save(App.GUID);
                DataChanged = false;
                return true;
            }
            catch (CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }


        public override void ResetChangedData()
        {
            try
            {
                KasseObj.GetPLUList().Reset(App.GUID);
            }
            catch (CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared even when the reset failed and showed an error.
            DataChanged = false;
        }

        /// <summary>
        /// Fills the combo with the branch's station names in array order and stores the array in
        /// Tag for index lookup. It preselects KasseObj when found; otherwise a lone station is
        /// selected; otherwise nothing is selected. Setting SelectedIndex fires the change handler,
        /// which loads that station's list.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                cbKasse.Items.Clear();
                IKasseList kassenGroup = filiale.GetCashStationList();
                IDBO[] kassen = kassenGroup.GetAllClientsObj(App.GUID);
                int iSel = -1;
                App.Employee.GetAllActiveFilialID();

                for (int i = 0; i < kassen.Length; i++)
                {
                    ICashStation k = (ICashStation)kassen[i];
                    int iPos = cbKasse.Items.Add(k.Name);

                    if ((KasseObj != null) && (KasseObj.Equals(k)))
                    {
                        iSel = iPos;
                    }
                }
                cbKasse.Tag = kassen;
                if (iSel >= 0)
                {
                    cbKasse.SelectedIndex = iSel;
                }
                else if (kassen.Length == 1)
                {
                    cbKasse.SelectedIndex = 0;
                }
                cbKasse.Update();
            }
            catch (CashDeskException ex)
            {
                cashDESKi.LogMgr.Error(ex.Message);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                cashDESKi.LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title,3),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Builds the controls and wires the handlers. The grid is read-only, allows a single
        /// full-row selection and no user-added rows. txtProduct is read-only, so its text changes
        /// only through code. The combo is a drop-down list, so only existing stations can be
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoriteDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bnSearch = new System.Windows.Forms.Button();
            this.bnDelete = new System.Windows.Forms.Button();
            this.productDisplay = new cashDESKi.QUAVEFEN.QUAVEFENProductItem();
            this.labPreview = new System.Windows.Forms.Label();
            this.cbKasse = new System.Windows.Forms.ComboBox();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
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
            // splitHeader
            // 
            this.splitHeader.Panel2.Controls.Add(this.cbKasse);
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 409;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(409, 40);
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.labPreview);
            this.paEntry.Controls.Add(this.productDisplay);
            this.paEntry.Controls.Add(this.bnDelete);
            this.paEntry.Controls.Add(this.txtProduct);
            this.paEntry.Controls.Add(this.bnSearch);
            this.paEntry.Controls.Add(this.label1);
            this.paEntry.Controls.SetChildIndex(this.label1, 0);
            this.paEntry.Controls.SetChildIndex(this.bnSearch, 0);
            this.paEntry.Controls.SetChildIndex(this.txtProduct, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.bnDelete, 0);
            this.paEntry.Controls.SetChildIndex(this.productDisplay, 0);
            this.paEntry.Controls.SetChildIndex(this.labPreview, 0);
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
            this.toolBar.TabIndex = 19;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.Text = "Neu";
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
            this.ColProduct});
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
            this.table.TabIndex = 20;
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
            // ColProduct
            // 
            this.ColProduct.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColProduct.HeaderText = "#Product#";
            this.ColProduct.Name = "ColProduct";
            this.ColProduct.ReadOnly = true;
            // 
            // txtProduct
            // 
            this.txtProduct.BackColor = System.Drawing.SystemColors.Control;
            this.txtProduct.Location = new System.Drawing.Point(159, 28);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(158, 20);
            this.txtProduct.TabIndex = 77;
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 17);
            this.label1.TabIndex = 78;
            this.label1.Text = "#Product#";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnSearch
            // 
            this.bnSearch.Image = ((System.Drawing.Image)(resources.GetObject("bnSearch.Image")));
            this.bnSearch.Location = new System.Drawing.Point(323, 80);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new System.Drawing.Size(36, 36);
            this.bnSearch.TabIndex = 79;
            this.bnSearch.UseVisualStyleBackColor = true;
            this.bnSearch.Click += new System.EventHandler(this.bnSearch_Click_1);
            // 
            // bnDelete
            // 
            this.bnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnDelete.Image")));
            this.bnDelete.Location = new System.Drawing.Point(323, 122);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(36, 36);
            this.bnDelete.TabIndex = 80;
            this.bnDelete.UseVisualStyleBackColor = true;
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            // 
            // productDisplay
            // 
            this.productDisplay.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.productDisplay.AutoDeselected = false;
            this.productDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.productDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.productDisplay.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.productDisplay.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productDisplay.Caption = "Caption";
            this.productDisplay.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.CaptionForeColor = System.Drawing.Color.Black;
            this.productDisplay.CaptionHeight = -1;
            this.productDisplay.Compact = false;
            this.productDisplay.Description = "Description";
            this.productDisplay.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.DescriptionSpace = 10;
            this.productDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.HappyHour = null;
            this.productDisplay.Image = null;
            this.productDisplay.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.productDisplay.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.ImageWidth = 50;
            this.productDisplay.ImageZoom = 1F;
            this.productDisplay.Location = new System.Drawing.Point(11, 98);
            this.productDisplay.Name = "productDisplay";
            this.productDisplay.PLU = "";
            this.productDisplay.PLUFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.productDisplay.Price = 0F;
            this.productDisplay.PriceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.SelectButtonVisible = false;
            this.productDisplay.Selected = false;
            this.productDisplay.Size = new System.Drawing.Size(306, 60);
            this.productDisplay.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.productDisplay.TabIndex = 81;
            this.productDisplay.Unit = "";
            this.productDisplay.UnitCount = 0F;
            this.productDisplay.UnitImage = null;
            this.productDisplay.Valuta = null;
            this.productDisplay.VariantCount = 1;
            this.productDisplay.VariantName = "";
            this.productDisplay.MouseLeave += new System.EventHandler(this.productDisplay_MouseLeave);
            // 
            // labPreview
            // 
            this.labPreview.Location = new System.Drawing.Point(9, 75);
            this.labPreview.Name = "labPreview";
            this.labPreview.Size = new System.Drawing.Size(145, 20);
            this.labPreview.TabIndex = 82;
            this.labPreview.Text = "#Ansicht#";
            this.labPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKasse
            // 
            this.cbKasse.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbKasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKasse.FormattingEnabled = true;
            this.cbKasse.ItemHeight = 16;
            this.cbKasse.Items.AddRange(new object[] {
            "asdf",
            "asdf",
            "asdf"});
            this.cbKasse.Location = new System.Drawing.Point(3, 8);
            this.cbKasse.Name = "cbKasse";
            this.cbKasse.Size = new System.Drawing.Size(206, 24);
            this.cbKasse.TabIndex = 2;
            this.cbKasse.SelectedIndexChanged += new System.EventHandler(this.cbKasse_SelectedIndexChanged);
            // 
            // FavoriteDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "FavoriteDlg";
            this.ShowIcon = false;
            this.Text = "Filialenverwaltung";
            this.Load += new System.EventHandler(this.FavoriteDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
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
