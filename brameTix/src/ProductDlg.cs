/*
 * Edits the products of one product group in a master/detail dialog: a combo picks the group, the
 * left table lists its products, and four tab pages edit the selected product's name, variants,
 * flags, linked extra products and tile preview. Selecting a product runs LoadSelectEntry, which
 * fills the pages through LoadSelectEntryPage1 to 4. Saving runs the reverse chain SetEntryPage1
 * to 4, which validates and writes the controls back into the product. Toolbar handlers change
 * variants and links on the live objects and only raise DataChanged. SaveChangedData then saves,
 * and ResetChangedData resets, the whole product group main list.
 */
using System;
using System.Drawing.Drawing2D;

#region usings

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.Client.dlg;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using System.Linq;

#endregion

namespace brameTix
{
    public partial class ProductDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Casts the global application object to BrameTixApplication on every access, so it throws
        /// InvalidCastException if the running application is of another type.
        /// </summary>
        private BrameTixApplication App
        {
            // Every object-manager, license and user lookup in the dialog goes through this cast.
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>
        /// The product whose data the tab pages show and write back, or null when none is selected.
        /// LoadSelectEntry sets it, while DeleteEntry and a group change clear it.
        /// </summary>
        public IProduct SelectedObj { get; set; }
        /// <summary>
        /// The group whose products fill the left table. The constructor sets it, and the combo
        /// handler replaces it.
        /// </summary>
        public IProductGroup ProductGroupObj { get; set; }

        /// <summary>
        /// Wires the dialog in a fixed order: SetText before the loads, and LoadCombo before
        /// LoadData. Selecting a combo entry raises cbProductGroup_SelectedIndexChanged, which can
        /// replace ProductGroupObj before LoadData reads it.
        /// </summary>
        public ProductDlg(IProductGroup parent, IProduct init) : base()
        {
            InitializeComponent();
            this.ProductGroupObj = parent;
            // Both keyboard buttons are created hidden by the designer and are shown here.
            bnKeybord.Visible = bnKeybord2.Visible = true;
            // The drink and kitchen receipt boxes appear only with a valid PRO_KITCHEN license.
            // LoadSelectEntryPage2 applies the same test to their values.
            chbFlagDrink.Visible = chbFlagCook.Visible = App.GetLicenseMgr().IsValid(ILicenseConst.LID.PRO_KITCHEN);
            InitLinks(table, tbNew, tbDelete);
            SetText();
            LoadCombo();
            // At this point SelectedObj is usually still null, so this only empties the
            // linked-product table.
            LoadProductLink();
            // Passing init selects that product in the table if the current group contains it.
            LoadData(init);
            table_SelectionChanged(null, null);
        }

        #region forms events

        private void ProductDlg_Load(object sender, System.EventArgs e)
        {
            // The dialog closes on load when the current user lacks function 10203.
            // ShowFunctionNotAllowed reports the refusal first.
            if (!App.User.IsFunctionAllowed(10203))
            {
                App.ShowFunctionNotAllowed(10203);
                Close();
            }
        }

        private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects every key that IsDigitContext does not accept, so only those characters
            // reach the ID number field.
            e.Handled = !IsDigitContext(e.KeyChar);
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release counts as an edit. Only the description box is also mirrored into
            // the preview tile.
            DataChanged = true;
            if (sender.Equals(txtDesc))
                productDisplay.Description = txtDesc.Text;
        }

        /// <summary>
        /// Keeps the entry label, preview caption and the selected row's name cell in step with
        /// txtName. It assumes a row is selected in table, because it writes to SelectedRows[0].
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            // LoadSelectEntryPage1 calls this with e null to refresh the display, so a
            // programmatic call does not mark the data as changed.
            if (e != null)
                DataChanged = true;
            laEntryname.Text = txtName.Text;
			productDisplay.Caption = txtName.Text;
            // The selected row's Cells[1] is the name column, and Cells[0] below is its state
            // icon.
            table.SelectedRows[0].Cells[1].Value = txtName.Text;
            try
            {
                // A name that is blank after Trim gets the not-empty warning background and the
                // red state icon. Otherwise the icon follows the product's flags.
                if (((TextBox)sender).Text.Trim().Equals(""))
                {
                    ((TextBox)sender).BackColor = this.NotEmptyBkgColor;
                    // picStateRed is the red state icon used here to mark a row whose name is
                    // blank.
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.White;
                    // The row's Tag holds the IProduct that LoadData or CreateNewEntry put there.
                    IProduct prod = (IProduct)table.SelectedRows[0].Tag;
                    // Tests the same flag bit that LoadData checks to choose the picLock icon, so
                    // the icon matches what a fresh load would show.
                    if (prod.IsFlagExists(1))
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
                    else
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                }
            }
            catch (RemotingException ex)
            {
                // A RemotingException is logged and reported in a message box instead of
                // propagating out of the key handler. Every remote-touching handler below follows
                // the same pattern.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes through IsPriceContext, so characters it does not accept never reach
        /// the box.
        /// </summary>
        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !this.IsPriceContext(e.KeyChar);
        }

        /// <summary>
        /// Normalises the typed text with PriceToString and copies the value into the preview tile.
        /// </summary>
        private void txtPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                ((TextBox)sender).Text = this.PriceToString(Convert.ToDouble(((TextBox)sender).Text));
                // Parses the already formatted text again, so the preview shows the same value as
                // the box.
                this.productDisplay.Price = (float)Convert.ToDouble(((TextBox)sender).Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by all setting checkboxes. It applies the rules that tie checkboxes to their
        /// dependent controls.
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            // LoadSelectEntryPage2 calls this with e null only to apply the enable rules, which
            // must not count as an edit.
            if (e != null)
                this.DataChanged = true;
            // chbLockNotPLU only means something for a locked product. It is enabled only while
            // chbFlagLock is checked and is cleared when the lock is removed.
            if (sender.Equals(this.chbFlagLock))
            {
                // This sets Enabled only. The Checked value is cleared separately below.
                this.chbLockNotPLU.Enabled = this.chbFlagLock.Checked;
                // Clearing chbLockNotPLU here matches SetEntryPage2, which writes
                // FLAG_CAN_PLU_SALE only when both boxes are checked.
                if (!this.chbFlagLock.Checked)
                    this.chbLockNotPLU.Checked = false;
            }
            // The ID number label, field and its keyboard button are usable only while the
            // separate-print box is checked.
            if (sender.Equals(this.chbFlagPrint))
                this.labIDNo.Enabled = this.txtIDNo.Enabled = this.bnKeybord2.Enabled = this.chbFlagPrint.Checked;
        }

        /// <summary>
        /// Switches the edited group. The product list is rebuilt and the detail pages are emptied.
        /// </summary>
        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs while SelectedObj still refers to the previously selected product, before
            // anything is replaced.
            this.CheckDataChange(false);
            try
            {
                // The Tag array is filled by LoadCombo in the same order as the combo items, so
                // the selected index addresses the matching group. Example: item 2 is an indented
                // child and obj[2] is that child group.
                IDBO[] obj = (IDBO[])this.cbProductGroups.Tag;
                // The combo is a DropDownList with no blank entry, so the index comes from an item
                // in the list.
                ProductGroupObj = (IProductGroup) obj[this.cbProductGroups.SelectedIndex];
                // The header reads the group name in quotes followed by the localized label.
                // SetText builds the same text.
                header.Caption = String.Format("'{0}' {1}", this.ProductGroupObj == null ? "" : this.ProductGroupObj.Name, LanMgr.Text(LanMgr.Section.Label, 56));
                // Clearing the selection first makes LoadData select nothing and makes
                // LoadSelectEntry(null) blank all four pages.
                this.SelectedObj = null;
                LoadData(this.SelectedObj);
                this.LoadSelectEntry(this.SelectedObj); 
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        /// <summary>
        /// Enables the remove and auto-add buttons only while a link row is selected, and syncs the
        /// toggle with that link's FLAG_ADD_PRODUCT bit.
        /// </summary>
        private void tableAddProduct_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // LoadSelectEntryPage3 calls this with null arguments after LoadProductLink clears
                // the selection, so both buttons start disabled.
                if (this.tableAddProduct.SelectedRows.Count <= 0)
                {
                    this.tbbProductRemove.Enabled = false;
                    this.tbbProductAddPrice.Enabled = false;
                }
                else
                {
                    this.tbbProductRemove.Enabled = true;
                    this.tbbProductAddPrice.Enabled = true;
                    // Each row's Tag holds the IProductLink that the row displays.
                    IProductLink link = (IProductLink)this.tableAddProduct.SelectedRows[0].Tag;
                    // When the Tag is null the toggle shows unchecked.
                    Boolean cbVal = false;
                    if (link != null)
                        cbVal = link.IsFlagExists(IProductLinkConst.FLAG_ADD_PRODUCT);
                    this.tbbProductAddPrice.Checked = cbVal;
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Links another product to the selected one through SearchProductDlg. The new link is
        /// written only into the product's link list.
        /// </summary>
        private void tbbProductAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // At most three links are allowed. The check runs on the list count before the
                // search dialog opens.
                if (SelectedObj.GetProductLinkList().Count == 3)
                {
                    // The info text is formatted with the limit 3 as its argument.
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 76), 3), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SearchProductDlg frm = new SearchProductDlg(null);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // DataChanged is raised as soon as the search returns OK, before the duplicate
                    // check runs.
                    DataChanged = true;
                    IProduct selProd = frm.SelectedProduct;
                    IProductLinkList plLinks = SelectedObj.GetProductLinkList();
                    // If the link list is non-empty and GetByDbid finds an entry for the chosen
                    // product's Dbid, the add is refused with a message.
                    if (plLinks.Count > 0 && plLinks.GetByDbid(selProd.Dbid) != null)
                    {
                        MessageBox.Show("Produkt ist bereits zugewiesen.", LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The new link is created inside the selected product's list, so it is saved
                    // or reset together with the product group main list.
                    IProductLink newObj = (IProductLink)plLinks.CreateElement(App.GUID);
                    newObj.SetProductID(App.GUID, SelectedObj.Dbid);
                    newObj.SetLinkProductID(App.GUID, selProd.Dbid);
                    // The group stored on the link is the chosen product's Parent.Parent.
                    newObj.SetLinkProductGroupID(App.GUID, selProd.Parent.Parent.Dbid);
                    IProductVariant var = selProd.GetFirstVariant();
                    // The price column shows the chosen product's first variant price as "0.00"
                    // text, for example 4.5 becomes "4.50", or "0" when it has no variant.
                    int added = tableAddProduct.Rows.Add(nullImage, selProd.Name, var != null ? var.SalesPrice.ToString("0.00") : "0");
                    this.tableAddProduct.Rows[added].Tag = newObj;
                    // Moving the current cell selects the new row, which raises
                    // tableAddProduct_SelectionChanged and enables the row buttons.
                    this.tableAddProduct.CurrentCell = this.tableAddProduct.Rows[added].Cells[1];
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected link row and marks its link object deleted. The object stays in the
        /// list, flagged, until the main list is saved or reset.
        /// </summary>
        private void tbbProductRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (tableAddProduct.SelectedRows.Count > 0)
                {
                    DataChanged = true;
                    DataGridViewRow row = tableAddProduct.SelectedRows[0];
                    IProductLink obj = (IProductLink)row.Tag;
                    // SetDeleted runs before the row is removed, while the Tag is still reachable
                    // through the row.
                    obj.SetDeleted(App.GUID);
                    tableAddProduct.Rows.Remove(row);
                    // Clearing the selection disables the remove and auto-add buttons through the
                    // selection handler.
                    tableAddProduct.ClearSelection();
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the auto-add toggle into the selected link's FLAG_ADD_PRODUCT bit.
        /// </summary>
        private void tbbProductAddPrice_Click(object sender, EventArgs e)
        {
            try
            {
                if (tableAddProduct.SelectedRows.Count > 0)
                {
                    DataChanged = true;
                    DataGridViewRow row = tableAddProduct.SelectedRows[0];
                    IProductLink obj = (IProductLink)row.Tag;
                    // The button uses CheckOnClick, so Checked already holds the new state when
                    // Click fires. OR sets the bit and AND-NOT clears it, leaving the other flag
                    // bits unchanged.
                    if (tbbProductAddPrice.Checked)
                        obj.SetFlag(App.GUID, obj.Flag | IProductLinkConst.FLAG_ADD_PRODUCT);
                    else
                        obj.SetFlag(App.GUID, obj.Flag & ~IProductLinkConst.FLAG_ADD_PRODUCT);
                    // The icon is read back from the flag, not from the button, so the row always
                    // shows the stored state.
                    tableAddProduct.SelectedRows[0].Cells[0].Value = obj.IsFlagExists(IProductLinkConst.FLAG_ADD_PRODUCT) ? picProductAdd.Image : nullImage;
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick the tile colour. The dialog opens on the preview's BackColor, but the
        /// choice is stored in BackGradientColor, which SetEntryPage4 saves.
        /// </summary>
        private void bnColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = productDisplay.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // BackGradientColor is the value SetEntryPage4 reads when it stores the colour.
                productDisplay.BackGradientColor = colorDialog.Color;
                DataChanged = true;
            }
        }

        /// <summary>
        /// Resetting to the Control colour means "no colour". SetEntryPage4 saves it as 0.
        /// </summary>
        private void bnDeleteColor_Click(object sender, EventArgs e)
        {
            productDisplay.BackGradientColor = Color.FromKnownColor(KnownColor.Control);
            DataChanged = true;
        }

        /// <summary>
        /// Loads a tile image from a file. It shrinks the image to at most 48 by 48 and keeps the
        /// bytes to be stored in productDisplay.Tag.
        /// </summary>
        private void bnImage_Click(object sender, EventArgs e)
        {
            if(openImgDialog.ShowDialog() == DialogResult.OK) {
                Image img;
                try
                {
                    // The image is copied into a new Bitmap inside the using block. Image.FromFile
                    // keeps the file locked until it is disposed, so the copy releases the file at
                    // once.
                    using (Image src = Image.FromFile(openImgDialog.FileName))
                        img = new Bitmap(src);
                }
                catch (Exception ex)
                {
                    // An unreadable or non-image file is logged and reported. The handler then
                    // returns and leaves the preview unchanged.
                    LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The raw file bytes are stored as they are for images of 48 by 48 or smaller. If
                // this read fails, imgBytes stays null and the image will not be saved.
                byte[] imgBytes = null;
                try
                {
                    imgBytes = File.ReadAllBytes(openImgDialog.FileName);
                }
                catch {};
                // The next open starts in the folder of the file just chosen.
                openImgDialog.InitialDirectory = Directory.GetParent(openImgDialog.FileName).FullName;
                // Any side over 48 pixels stretches the image onto a 48 by 48 canvas without
                // keeping the aspect ratio. Example: 200 by 100 becomes 48 by 48.
                if (img.Height > 48 || img.Width > 48) {
                    Bitmap canv = new System.Drawing.Bitmap(48, 48);
                    Graphics cGraphic = Graphics.FromImage(canv);
                    cGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    cGraphic.DrawImage(img, 0, 0, 48, 48);
                    cGraphic.Dispose();
                    img.Dispose();
                    // After scaling, the stored bytes are the re-encoded canvas, not the original
                    // file.
                    imgBytes = FileUtils.imageToByteArray(canv);
                    canv.Dispose();
                    // The preview is rebuilt from those bytes, so it shows exactly what will be
                    // saved.
                    img = FileUtils.byteArrayToImage(imgBytes);
                }
                // The old image is disposed only after the preview holds the new one, so the
                // control never draws a disposed image.
                Image oldImg = productDisplay.Image;
                productDisplay.Image = img;
                if (oldImg != null) oldImg.Dispose();
                // Tag carries the bytes that SetEntryPage4 writes with SetImageData.
                productDisplay.Tag = imgBytes;
                DataChanged = true;
            }
        }

        /// <summary>
        /// Removes the tile image. A null Tag makes SetEntryPage4 store null image data.
        /// </summary>
        private void bnDeleteImage_Click(object sender, EventArgs e)
        {
            Image oldImg = productDisplay.Image;
            productDisplay.Image = null;
            if (oldImg != null) oldImg.Dispose();
            productDisplay.Tag = null;
            DataChanged = true;
        }

        /// <summary>
        /// Drops the selection highlight that the tile control shows while the mouse is over it.
        /// </summary>
        private void productDisplay_MouseLeave(object sender, EventArgs e)
        {
            productDisplay.Selected = false;
        }

        /// <summary>
        /// Both keyboard buttons start the same keyboard through GlobalUtils.
        /// </summary>
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        private void bnKeybord2_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        /// <summary>
        /// Creates a variant on the selected product and opens VariantEditDlg for it. It does
        /// nothing when no product is selected.
        /// </summary>
        private void tbAddVariant_Click(object sender, EventArgs e)
        {
            if (SelectedObj == null)
                return;
            DataChanged = true;
            // The variant is created directly in the product's variant list, so it remains there
            // whatever the edit dialog returns.
            IProductVariant obj = (IProductVariant)this.SelectedObj.GetVariantList().CreateElement(App.GUID);
            obj.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 215));
            // The preset tax is the entry GetByTax returns for 19. When there is none, TaxID stays
            // as the new object has it.
            ITax tax = App.GetObjectMgr().GetTaxList().GetByTax(19);
            if (tax != null)
                obj.SetTaxID(App.GUID, tax.Dbid);
            // The edit dialog receives the current txtName text, which can differ from the saved
            // name while it is being edited.
            VariantEditDlg e1 = new VariantEditDlg(this.SelectedObj, obj, this.txtName.Text);
            e1.ShowDialog();
            // The table is rebuilt after the modal dialog closes, whatever its result, so it shows
            // any edits made there.
            this.LoadVariantEntry();
        }

        /// <summary>
        /// Marks the selected variant deleted. LoadVariantEntry skips deleted variants, so the row
        /// disappears on reload.
        /// </summary>
        private void tbDeleteVariant_Click(object sender, EventArgs e)
        {
            if (tableVariant.SelectedRows.Count > 0)
            {
                IProductVariant var = (IProductVariant)tableVariant.SelectedRows[0].Tag;
                var.SetDeleted(App.GUID);
                DataChanged = true;
                LoadVariantEntry();
            }

        }

        /// <summary>
        /// Syncs the variant toolbar with the selected row. The default toggle follows
        /// FLAG_DEFAULT.
        /// </summary>
        private void tableVariant_SelectionChanged(object sender, EventArgs e)
        {
            if (tableVariant.SelectedRows.Count > 0)
            {
                IProductVariant obj = (IProductVariant)tableVariant.SelectedRows[0].Tag;
                tbDefaultSelect.Checked = obj != null && obj.IsFlagExists(IDBC.FLAG_DEFAULT);
                // Delete is enabled only when GetAllClientsObj returns more than one variant, so
                // the last variant cannot be deleted.
                tbDeleteVariant.Enabled = SelectedObj.GetVariantList().GetAllClientsObj(App.GUID).Length > 1;
                tbVariantEdit.Enabled = true;
            } else {
                tbDefaultSelect.Checked = false;
                tbDeleteVariant.Enabled = false;
                tbVariantEdit.Enabled = false;
            }
        }

        /// <summary>
        /// A double-click on any cell edits the selected variant.
        /// </summary>
        private void tableVariant_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbVariantEdit_Click(sender, null);
        }

        /// <summary>
        /// Opens VariantEditDlg for the selected variant and then rebuilds the variant table.
        /// </summary>
        private void tbVariantEdit_Click(object sender, EventArgs e)
        {
            if (this.SelectedObj != null && tableVariant.SelectedRows.Count > 0)
            {
                // DataChanged is raised before the dialog opens, so even a cancelled edit counts
                // as a change.
                DataChanged = true;
                IProductVariant obj = (IProductVariant)tableVariant.SelectedRows[0].Tag;
                VariantEditDlg dlg = new VariantEditDlg(this.SelectedObj, obj, this.txtName.Text);
                dlg.ShowDialog();
                this.LoadVariantEntry();
            }
        }

        /// <summary>
        /// Makes the selected variant the only default, or clears its default flag, according to
        /// the toggle.
        /// </summary>
        private void tbDefaultSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (tableVariant.SelectedRows.Count > 0)
                {
                    DataChanged = true;
                    DataGridViewRow row = tableVariant.SelectedRows[0];
                    IProductVariant obj = (IProductVariant)row.Tag;
                    // CheckOnClick has already flipped Checked, so it holds the state the user
                    // wants.
                    if (tbDefaultSelect.Checked)
                        obj.SetFlag(App.GUID, obj.Flag | IDBC.FLAG_DEFAULT);
                    else
                        obj.SetFlag(App.GUID, obj.Flag & ~IDBC.FLAG_DEFAULT);
                    // Clears FLAG_DEFAULT on every other row, compared by Dbid, so at most one
                    // listed variant is the default. Example: with A as default and C selected and
                    // checked, C gains the flag and A and B lose it.
                    for (int i = 0; i < tableVariant.Rows.Count; i++)
                    {
                        IProductVariant obj2 = (IProductVariant)tableVariant.Rows[i].Tag;
                        if (obj2.Dbid != obj.Dbid)
                        { 
                            obj2.SetFlag(App.GUID, obj2.Flag & ~IDBC.FLAG_DEFAULT);
                            // Each other row also loses its default icon at once, without a table
                            // reload.
                            tableVariant.Rows[i].Cells[0].Value = nullImage;
                        }
                    }
                    // The selected row's icon is set from its flag, so unchecking leaves no row
                    // marked.
                    tableVariant.SelectedRows[0].Cells[0].Value = obj.IsFlagExists(IDBC.FLAG_DEFAULT) ? picFav.Image : nullImage;
                }
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// F1 or the help button opens topic 590 of cashdesk.chm.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "590");
        }

        #endregion

        #region RSTTaleDialog virualle methods

        /// <summary>
        /// Replaces every designer placeholder text with a localized string and sets input limits.
        /// The constructor calls it before the data loads.
        /// </summary>
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 21);
            // Uses the same header format as the group-change handler, with an empty name when no
            // group is set.
            header.Caption = String.Format("'{0}' {1}", this.ProductGroupObj == null ? "" : this.ProductGroupObj.Name, LanMgr.Text(LanMgr.Section.Label, 56));
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            laEntryname.Text = "";
            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
            tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);
            tabPage1.Text = LanMgr.Text(LanMgr.Section.Tab, 4);
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);
            // Names are limited to 40 characters and descriptions to 200.
            txtName.MaxLength = 40;
            txtDesc.MaxLength = 200;
            dataGridViewTextBoxColumn1.HeaderText = LanMgr.Text(LanMgr.Section.Label, 216);
            colVarPercent.HeaderText = LanMgr.Text(LanMgr.Section.Label, 50);
            colVarUnit.HeaderText = LanMgr.Text(LanMgr.Section.Label, 103);
            dataGridViewTextBoxColumn2.HeaderText = LanMgr.Text(LanMgr.Section.Label, 57);
            tabPage2.Text = LanMgr.Text(LanMgr.Section.Tab, 5);
            chbFlagBonus.Text = LanMgr.Text(LanMgr.Section.Info, 25);
            chbFlagTax.Text = LanMgr.Text(LanMgr.Section.Info, 206);
            chbFlagPriceChange.Text = LanMgr.Text(LanMgr.Section.Info, 26);
            chbFlagNameChange.Text = LanMgr.Text(LanMgr.Section.Info, 111);
            chbFlagLock.Text = LanMgr.Text(LanMgr.Section.Info, 27);
            chbLockNotPLU.Text = LanMgr.Text(LanMgr.Section.Info, 28);
            chbFlagPrint.Text = LanMgr.Text(LanMgr.Section.Info, 71);
            labIDNo.Text = LanMgr.Text(LanMgr.Section.Label, 159);
            chbFlagDrink.Text = LanMgr.Text(LanMgr.Section.Info, 207);
            chbFlagCook.Text = LanMgr.Text(LanMgr.Section.Info, 208);
            tabPage3.Text = LanMgr.Text(LanMgr.Section.Tab, 6);
            labInfoAddProduct.Text = LanMgr.Text(LanMgr.Section.Info, 31);
            ColAddProdName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 55);
            ColAddProdPrice.HeaderText = LanMgr.Text(LanMgr.Section.Label, 57);
            tbbProductAdd.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 31);
            tbbProductRemove.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 32);
            tbbProductAddPrice.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 33);
            tabPage4.Text = LanMgr.Text(LanMgr.Section.Label, 158);
        }

        /// <summary>
        /// Rebuilds the product table from ProductGroupObj and selects the row whose product equals
        /// toSelect.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                table.Rows.Clear();
                // New and Delete are available only while a group is set. Without a group the
                // table stays empty.
                tbNew.Enabled = (this.ProductGroupObj != null);
                tbDelete.Enabled = (this.ProductGroupObj != null);
                if (this.ProductGroupObj != null)
                {
                    IProductList plist = this.ProductGroupObj.GetProductList();
                    int selectedRecord = -1;
                    for (int i = 0; i < plist.Count; i++)
                    {
                        IProduct obj = (IProduct)plist[i];
                        // The icon column shows picLock when bit 1 of Flag is set.
                        // txtNotEmpty_KeyUp uses the same rule.
                        Image img = nullImage;
                        if ((obj.Flag & 1) != 0)
                            img = picLock.Image;
                        int added = table.Rows.Add(img, obj.Name);
                        // Each row's Tag holds its IProduct. Other handlers cast it back from
                        // there.
                        this.table.Rows[added].Tag = obj;
                        // Only the first equal product is taken. selectedRecord stays -1 when
                        // toSelect is null or not in this group.
                        if (selectedRecord < 0 && toSelect != null && toSelect.Equals(obj))
                            selectedRecord = added;
                    }
                    // The row index and the object are handed to the base dialog's
                    // SelectTableItem.
                    base.SelectTableItem(selectedRecord, toSelect);
                    table.Invalidate();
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
        /// Shows obj in all four tab pages. Loading does not count as an edit.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                // DataChanged is saved here and restored at the end, so anything set during
                // loading does not leave the dialog marked as changed.
                bool _datachanged = this.DataChanged;
                this.SelectedObj = (IProduct)obj;
                laEntryname.Enabled = (SelectedObj != null);
                // The whole entry panel is disabled while no product is selected.
                paEntry.Enabled = (SelectedObj != null);
                if (this.SelectedObj == null)
                {
                    laEntryname.Text = "";
                    tbDelete.Enabled = false;
                }
                else
                {
                    laEntryname.Text = this.SelectedObj.Name;
                    tbDelete.Enabled = true;
                }
                // The pages load in order 1 to 4. Page 1 also fills the variant table, and page 3
                // the link table.
                LoadSelectEntryPage1();
                LoadSelectEntryPage2();
                LoadSelectEntryPage3();
                LoadSelectEntryPage4();
                this.DataChanged = _datachanged;
            }
            catch (RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the controls into SelectedObj through the chain SetEntryPage1 to 4. The result is
        /// false when no product is selected, a check fails, or an exception occurs.
        /// </summary>
        public override bool SetEntry()
        {
            if (this.SelectedObj != null)
            {
                try
                {
                    return this.SetEntryPage1();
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
            return false;
        }

        /// <summary>
        /// Adds a product with a default name and one variant to the current group and selects its
        /// new row. It needs ProductGroupObj, because New is disabled without a group.
        /// </summary>
        public override IDBO CreateNewEntry()
        {
            IProduct obj = (IProduct)this.ProductGroupObj.GetProductList().CreateElement(App.GUID);
            obj.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 7));
            obj.SetProductGroupID(App.GUID, ProductGroupObj.Dbid);
            // New products start with the bonus and tax-change flags set, so both boxes appear
            // checked.
            obj.SetFlag(App.GUID, obj.Flag | IProductConst.FLAG_CAN_BONUS | IProductConst.FLAG_CAN_TAX);
            // The default variant lets the new product pass the "at least one variant" check in
            // SetEntryPage1.
            IProductVariant var = (IProductVariant)obj.GetVariantList().CreateElement(App.GUID);
            var.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 215));
            int added = table.Rows.Add(nullImage, obj.Name);
            this.table.Rows[added].Tag = obj;
            // Setting the current cell selects the new row.
            this.table.CurrentCell = this.table.Rows[added].Cells[1];
            return obj;
        }

        /// <summary>
        /// Marks the selected product deleted and removes its row. The deletion is written by the
        /// next save of the main list.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count > 0)
            {
                DataGridViewRow row = table.SelectedRows[0];
                IProduct obj = (IProduct)row.Tag;
                obj.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                // SelectedObj is cleared so that no later save writes the page controls into the
                // deleted product.
                this.SelectedObj = null;
            }
        }

        /// <summary>
        /// Validates and writes the selected product first, then saves the entire product group
        /// main list, which includes every group, product, variant and link changed in the dialog.
        /// </summary>
        public override bool SaveChangedData()
        {
            if (this.SelectedObj != null)
            {
                // A failed check stops the save before anything is written, and DataChanged stays
                // set.
                if (!SetEntry())
                    return false;
            }
            try
            {
                App.GetObjectMgr().GetProductGroupMainList().Save(this.App.GUID);
                // After a successful save the product's variant list is reset.
                if (this.SelectedObj != null)
                    this.SelectedObj.ResetVariantList();
                // Only this successful path clears DataChanged. Every catch below returns false
                // and leaves it set.
                this.DataChanged = false;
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
        /// Discards all unsaved changes by resetting the product group main list.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                this.App.GetObjectMgr().GetProductGroupMainList().Reset(App.GUID);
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
            // DataChanged is cleared even when the reset threw, because this line runs after the
            // catch blocks.
            this.DataChanged = false;
        }

        #endregion

        #region diverse load methodes

        /// <summary>
        /// Fills the group combo with top-level groups and their indented subgroups. It keeps the
        /// matching IProductGroup objects in the same order in the combo's Tag.
        /// </summary>
        private void LoadCombo()
        {
            cbProductGroups.Items.Clear();
            try
            {
                List<IProductGroup> tmpList = new List<IProductGroup>();
                IProductGroupList o = App.GetObjectMgr().GetProductGroupMainList();

                int selIndex = -1;
                for (int i = 0; i < o.Count; i++)
                {
                    IProductGroup obj = (IProductGroup)o[i];
                    // A top-level group with FLAG_PAWN is skipped together with its whole subtree,
                    // because the continue also skips the recursion. Subgroups are not tested for
                    // this flag.
                    if (obj.IsFlagExists(IProductGroupConst.FLAG_PAWN))
                        continue;
                    // Every Items.Add is paired with a tmpList.Add, which keeps combo indices and
                    // array indices aligned.
                    cbProductGroups.Items.Add(obj.Name);
                    tmpList.Add(obj);
                    if (this.ProductGroupObj != null && this.ProductGroupObj.Equals(obj))
                        selIndex = cbProductGroups.Items.Count - 1;
                    int subIndex = LoadProductGroupChild(obj, tmpList);
                    // The first match wins: a subtree index is used only if no earlier entry
                    // already matched.
                    if (selIndex < 0)
                        selIndex = subIndex;
                }
                // The Tag is set before SelectedIndex, because the change handler fired by
                // SelectedIndex reads it.
                cbProductGroups.Tag = tmpList.ToArray();
                // If ProductGroupObj was not found, a single group is selected automatically. With
                // several groups, none is selected and ProductGroupObj keeps its value.
                if (selIndex >= 0)
                    cbProductGroups.SelectedIndex = selIndex;
                else
                    if (tmpList.Count == 1)
                        cbProductGroups.SelectedIndex = 0;
                cbProductGroups.Update();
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
        /// Adds obj's subgroups to the combo and tmpArray in depth-first order. It returns the
        /// combo index of the first subgroup equal to ProductGroupObj, or -1.
        /// </summary>
        private int LoadProductGroupChild(IProductGroup obj, List<IProductGroup> tmpArray)
        {
            IProductGroupList list = obj.GetProductGroupList();
            int selIndex = -1;
            String tab = "";
            // The indent is four spaces per level: obj.Depth + 1 repetitions. Example: children of
            // a Depth 0 group get 4 spaces, and grandchildren get 8.
            for (int i = 0; i <= obj.Depth; i++)
                tab = tab + "    ";
            for (int i = 0; i < list.Count; i++)
            {
                IProductGroup child = (IProductGroup)list[i];
                // The child's depth is set before recursion, so the next level computes its indent
                // from it.
                child.SetDepth(obj.Depth + 1);
                cbProductGroups.Items.Add(tab + child.Name);
                tmpArray.Add(child);
                if (this.ProductGroupObj != null && this.ProductGroupObj.Equals(child))
                    selIndex = cbProductGroups.Items.Count - 1;
                int subIndex = LoadProductGroupChild(child, tmpArray);
                if (selIndex < 0)
                    selIndex = subIndex;
            }
            return selIndex;
        }

        /// <summary>
        /// Rebuilds the variant table of the selected product, showing only variants that are not
        /// deleted.
        /// </summary>
        public void LoadVariantEntry()
        {
            try
            {
                tableVariant.Rows.Clear();
                // Delete starts disabled. The selection handler re-enables it only when rows
                // exist.
                tbDeleteVariant.Enabled = false;
                // When the product has no first variant the table stays empty and the other
                // variant buttons keep their state.
                if (this.SelectedObj != null && this.SelectedObj.GetFirstVariant() != null)
                {
                    IProductVariantList o = this.SelectedObj.GetVariantList();
                    ITaxList oTax = App.GetObjectMgr().GetTaxList();
                    IUnitsList oUnits = App.GetObjectMgr().GetUnitsList();
                    for (int i = 0; i < o.Count; i++)
                    {
                        IProductVariant obj = (IProductVariant)o[i];
                        if (obj.Deleted)
                            continue;
                        ITax tax = (ITax)oTax.GetByDbid(obj.TaxID);
                        IUnits unit = (IUnits)oUnits.GetByDbid(obj.UnitID);
                        // Columns: icon, name, tax as "0.00%", quantity with unit sign, price as
                        // "0.00". Convert.ToInt32 rounds a fractional quantity to the nearest
                        // whole number, halves to even, so 2.5 shows as "2".
                        int added = this.tableVariant.Rows.Add(nullImage, obj.Name, tax != null ? tax.Percent.ToString("0.00") + "%" : "",
                            Convert.ToInt32(obj.Quantity) + " " + (unit != null ? unit.Sign : ""), obj.SalesPrice.ToString("0.00"));
                        this.tableVariant.Rows[added].Tag = obj;
                        // The icon column shows picFav for the variant with FLAG_DEFAULT.
                        this.tableVariant.Rows[added].Cells[0].Value = obj.IsFlagExists(IDBC.FLAG_DEFAULT) ? picFav.Image : nullImage;
                    }
                    // Refreshes the variant buttons against the rebuilt rows.
                    tableVariant_SelectionChanged(tableVariant, null);
                }
                this.tableVariant.Invalidate();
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
        /// Rebuilds the linked-product table for SelectedObj, and only empties it when no product
        /// is selected.
        /// </summary>
        private void LoadProductLink()
        {
            try
            {
                tableAddProduct.Rows.Clear();
                if (this.SelectedObj == null)
                    return;
                IProductLinkList list = this.SelectedObj.GetProductLinkList();
                for (int i = 0; i < list.Count; i++)
                {
                    IProductLink obj = (IProductLink)list[i];
                    // Links whose product LoadLinkProduct cannot return are left out, so row
                    // positions may differ from list positions. The Tag, not the index, identifies
                    // the link.
                    IProduct p = obj.LoadLinkProduct();
                    if (p != null)
                    {
                        Image img = nullImage;
                        if (obj.IsFlagExists(IProductLinkConst.FLAG_ADD_PRODUCT))
                            img = picProductAdd.Image;
                        IProductVariant var = p.GetFirstVariant();
                        // The price shown is the linked product's first variant price, or "0" when
                        // it has none.
                        int added = this.tableAddProduct.Rows.Add(img, p.Name, var != null ? var.SalesPrice.ToString("0.00") : "0");
                        this.tableAddProduct.Rows[added].Tag = obj;
                    }
                }
                // No link starts selected, so the row buttons start disabled.
                this.tableAddProduct.ClearSelection();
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

        #endregion

        #region LoadSelectedEntry methodes

        /// <summary>
        /// Fills the name, description and variants for the selected product, or blanks them when
        /// there is none.
        /// </summary>
        private void LoadSelectEntryPage1()
        {
            if (this.SelectedObj == null)
            {
                this.txtName.Text = "";
                this.txtDesc.Text = "";
                // An empty name box gets the not-empty warning colour, just as txtNotEmpty_KeyUp
                // would give it.
                this.txtName.BackColor = this.NotEmptyBkgColor;
            }
            else
            {
                this.txtName.Text = this.SelectedObj.Name;
                this.txtDesc.Text = this.SelectedObj.Description;
                // The call with a null event refreshes the entry label, preview caption and row
                // icon without raising DataChanged.
                this.txtNotEmpty_KeyUp(this.txtName, null);
            }
            LoadVariantEntry();
        }

        /// <summary>
        /// Checks the general page and the variants, writes name and description, then continues
        /// with page 2. Any failed check shows a message and returns false.
        /// </summary>
        private bool SetEntryPage1()
        {
            // A name that is blank after Trim is rejected, and the message names the field through
            // laName.Text.
            if (this.txtName.Text.Trim().Equals(""))
            {
                MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), this.laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (this.ProductGroupObj == null)
            {
                MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), "product group"), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.SelectedObj != null)
            {
                // At least one visible variant row is required.
                if (this.tableVariant.Rows.Count == 0)
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 216)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Each variant not marked deleted must have a non-blank name, an EAN that is empty
                // or 8 or 13 characters long, and a quantity other than 0. Example: a 12-character
                // EAN is rejected.
                for (int i = 0; i < SelectedObj.GetVariantList().Count; i++)
                {
                    IProductVariant obj = (IProductVariant)SelectedObj.GetVariantList()[i];
                    if (obj.Deleted)
                        continue;
                    if (obj.Name.Trim().Equals(""))
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 216)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (!string.IsNullOrEmpty(obj.EAN) && obj.EAN.Length != 13 && obj.EAN.Length != 8)
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 62)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (obj.Quantity == 0)
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 208)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                // The name is stored trimmed. The description is stored exactly as typed.
                SelectedObj.SetName(App.GUID, this.txtName.Text.Trim());
                SelectedObj.SetDescription(App.GUID, this.txtDesc.Text);
            }
            return SetEntryPage2();
        }


        /// <summary>
        /// Sets the flag checkboxes from the product's flag bits, or clears them all. It then
        /// applies the enable rules.
        /// </summary>
        private void LoadSelectEntryPage2()
        {
            if (this.SelectedObj == null)
            {
                this.chbFlagBonus.Checked = false;
                this.chbFlagTax.Checked = false;
                this.chbFlagDrink.Checked = false;
                this.chbFlagCook.Checked = false;
                this.chbFlagPriceChange.Checked = false;
                this.chbFlagNameChange.Checked = false;
                this.chbFlagLock.Checked = false;
                this.chbLockNotPLU.Checked = false;
                this.chbLockNotPLU.Enabled = false;
                this.chbFlagPrint.Checked = false;
                this.txtIDNo.Text = "";
                this.chb_Click(this.chbFlagLock, null);
                this.chb_Click(this.chbFlagPrint, null);
            }
            else
            {
                this.chbFlagBonus.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_CAN_BONUS);
                this.chbFlagTax.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_CAN_TAX);
                this.chbFlagPriceChange.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_CAN_PRICE_CHANGE);
                this.chbFlagNameChange.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_CAN_NAME_CHANGE);
                this.chbFlagLock.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_LOCK);
                // The not-PLU box is shown checked only when the product is also locked.
                // SetEntryPage2 applies the same rule.
                this.chbLockNotPLU.Checked = this.chbFlagLock.Checked && this.SelectedObj.IsFlagExists(IProductConst.FLAG_CAN_PLU_SALE);
                this.chbFlagPrint.Checked = this.SelectedObj.IsFlagExists(IProductConst.FLAG_PRODUCT_SEPERATE_PRINT);
                // The ID number is shown only for products with separate printing. Otherwise the
                // field is blanked.
                if (this.chbFlagPrint.Checked)
                    this.txtIDNo.Text = this.SelectedObj.IdNo;
                else
                    this.txtIDNo.Text = "";
                // Without the kitchen license both receipt boxes are unchecked. Saving then clears
                // both bits.
                if (App.GetLicenseMgr().IsValid(ILicenseConst.LID.PRO_KITCHEN))
                {
                    this.chbFlagDrink.Checked = SelectedObj.IsFlagExists(IProductConst.FLAG_PRINT_DRINK);
                    this.chbFlagCook.Checked = SelectedObj.IsFlagExists(IProductConst.FLAG_PRINT_COOK);
                }
                else
                    this.chbFlagDrink.Checked = this.chbFlagCook.Checked = false;
                // The calls with a null event apply the lock and print enable rules without
                // raising DataChanged.
                this.chb_Click(this.chbFlagLock, null);
                this.chb_Click(this.chbFlagPrint, null);
            }
        }

        /// <summary>
        /// Writes each checkbox into its bit of the product's Flag, setting it with OR and clearing
        /// it with AND-NOT. It then continues with page 3.
        /// </summary>
        private bool SetEntryPage2()
        {
            if (this.SelectedObj != null)
            {
                if (this.chbFlagBonus.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_CAN_BONUS);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_CAN_BONUS);
                if (this.chbFlagTax.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_CAN_TAX);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_CAN_TAX);
                if (this.chbFlagPriceChange.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_CAN_PRICE_CHANGE);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_CAN_PRICE_CHANGE);
                if (this.chbFlagNameChange.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_CAN_NAME_CHANGE);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_CAN_NAME_CHANGE);
                if (this.chbFlagLock.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_LOCK);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_LOCK);
                // FLAG_CAN_PLU_SALE is stored only when the lock box is checked as well, so an
                // unlocked product never keeps it.
                if (this.chbFlagLock.Checked && this.chbLockNotPLU.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_CAN_PLU_SALE);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_CAN_PLU_SALE);
                // The ID number is stored only with the separate-print flag. Clearing the flag
                // also stores an empty ID number.
                if (this.chbFlagPrint.Checked)
                {
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_PRODUCT_SEPERATE_PRINT);
                    this.SelectedObj.SetIdNo(App.GUID, this.txtIDNo.Text);
                }
                else
                {
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_PRODUCT_SEPERATE_PRINT);
                    this.SelectedObj.SetIdNo(App.GUID, "");
                }
                if (chbFlagDrink.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_PRINT_DRINK);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_PRINT_DRINK);
                if (chbFlagCook.Checked)
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag | IProductConst.FLAG_PRINT_COOK);
                else
                    this.SelectedObj.SetFlag(App.GUID, this.SelectedObj.Flag & ~IProductConst.FLAG_PRINT_COOK);
            }
            return SetEntryPage3();
        }

        private void LoadSelectEntryPage3()
        {
            LoadProductLink();
            tableAddProduct_SelectionChanged(null, null);
        }

        /// <summary>
        /// Has nothing to write itself, because the link handlers change link objects directly. It
        /// only passes on to page 4.
        /// </summary>
        private bool SetEntryPage3()
        {
            return SetEntryPage4();
        }

        /// <summary>
        /// Fills the preview tile from the product and its first variant, or resets it to empty
        /// values.
        /// </summary>
        private void LoadSelectEntryPage4()
        {
            if (this.SelectedObj == null)
            {
                this.productDisplay.Image = null;
                this.productDisplay.Tag = null;
                this.productDisplay.Caption = "";
                this.productDisplay.Description = "";
                this.productDisplay.Price = 0;
                this.productDisplay.PLU = "";
                this.productDisplay.BackGradientColor = Color.FromKnownColor(KnownColor.Control);
                this.productDisplay.UnitCount = 0;
                this.productDisplay.Unit = "";
                this.productDisplay.VariantName = "";
            }
            else
            {
                IUnitsList uList = App.GetObjectMgr().GetUnitsList();
                IProductVariant firstVariant = SelectedObj.GetFirstVariant();
                // The preview image is decoded from the stored bytes, and Tag keeps the raw bytes
                // so that an unchanged image is saved back as it was.
                this.productDisplay.Image = FileUtils.byteArrayToImage(this.SelectedObj.GetImageData());
                this.productDisplay.Tag = (byte[])this.SelectedObj.GetImageData();
                this.productDisplay.Caption = SelectedObj.Name;
                this.productDisplay.Description = this.SelectedObj.Description;
                this.productDisplay.VariantName = firstVariant != null ? firstVariant.Name : "";
                this.productDisplay.Price = firstVariant != null ? firstVariant.SalesPrice : 0;
                // A stored colour of 0 means none and shows the Control colour. Any other value is
                // read as ARGB.
                this.productDisplay.BackGradientColor = this.SelectedObj.Color == 0 ? Color.FromKnownColor(KnownColor.Control) : Color.FromArgb(this.SelectedObj.Color);
                this.productDisplay.PLU = "";
                this.productDisplay.UnitCount = firstVariant != null ? firstVariant.Quantity : 0;
                // With no first variant the unit is looked up by id 0.
                IUnits unit = (IUnits)uList.GetByDbid(firstVariant != null ? firstVariant.UnitID : 0);
                this.productDisplay.Unit = unit != null ? unit.Name : "";
                this.productDisplay.VariantCount = SelectedObj.GetVariantList().Count;
            }
        }

        /// <summary>
        /// Writes name, description, colour and image from the preview page into the product. It
        /// returns false only when an exception occurs.
        /// </summary>
        private bool SetEntryPage4()
        {
            try
            {
                if (this.SelectedObj != null)
                {
                    this.SelectedObj.SetName(App.GUID, this.txtName.Text.Trim());
                    this.SelectedObj.SetDescription(App.GUID, this.txtDesc.Text);
                    // Transparent or the Control colour is stored as 0, which LoadSelectEntryPage4
                    // turns back into Control. Any other colour is stored through ToArgb.
                    if (this.productDisplay.BackGradientColor.Equals(Color.Transparent) || this.productDisplay.BackGradientColor.Equals(Color.FromKnownColor(KnownColor.Control)))
                        this.SelectedObj.SetColor(App.GUID, 0);
                    else
                        this.SelectedObj.SetColor(App.GUID, this.productDisplay.BackGradientColor.ToArgb());
                    // The Tag bytes come from bnImage_Click or the last load. A null Tag clears
                    // the stored image.
                    if (this.productDisplay.Tag != null)
                        this.SelectedObj.SetImageData(App.GUID, (byte[])this.productDisplay.Tag);
                    else
                        this.SelectedObj.SetImageData(App.GUID, (byte[])null);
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

        #endregion

    }
}
