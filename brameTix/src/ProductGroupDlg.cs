/*
 * Edits a tree of product groups shown as an indented, flat grid, and previews the selected group.
 * LoadData fills the grid from the main group list and uses LoadProductGroupChild to recurse into
 * subgroups, so each group's rows follow its parent in pre-order. Each row's Tag holds its
 * IProductGroup, and that object's Depth sets the indentation. Selecting an entry runs
 * LoadSelectEntry, which copies the group into the text boxes and the preview. Key and button
 * handlers set DataChanged and update the preview, and productDisplay.Tag carries the image bytes
 * until SetEntry writes the fields back. SaveChangedData saves the whole main list after SetEntry,
 * and ResetChangedData discards all pending changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{

    /// <summary>
    /// Grid column 0 shows a state icon (blank, lock or red) and column 1 shows the indented name;
    /// the row Tag is the group object that all handlers read back.
    /// </summary>
    public class ProductGroupDlg : QUAVEFENTableDialog
    {
        #region Properties

        /// <summary>
        /// Casts the global application object, so this dialog only works when that object is a
        /// BrameTixApplication; any other type throws an InvalidCastException.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (BrameTixApplication)cashDESKi.Application.App;
            }
        }

        /// <summary>
        /// The group currently bound to the edit panel; it is null when nothing is selected, for
        /// example right after DeleteEntry.
        /// </summary>
        public IProductGroup SelectedObj { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls it creates;
        /// filiale may be null and is only used when a new main group is created.
        /// </summary>
        public ProductGroupDlg(IProductGroup init, ICompany filiale)
        {
            InitializeComponent();
            this.filiale = filiale;
            bnKeybord.Visible = true;
            InitLinks(table, tbNew, tbDelete);
            SetText();
            // Bild Dialog
            openImgDialog.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png;*.jpeg|All Files|*.*";
            // Starts in the user's pictures folder; bnImage_Click later replaces this with the
            // folder of the last chosen file.
            openImgDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openImgDialog.FilterIndex = 1;
            openImgDialog.Title = LanMgr.Text(LanMgr.Section.Title, 36);
            // Tabelle laden
            LoadData(init);
            // Runs the selection handler once with null arguments, so the edit panel matches the
            // row that LoadData selected before any user click.
            table_SelectionChanged(null, null);
        }

        private void ProductGroupDlg_Load(object sender, EventArgs e)
        {
            // The rights check runs at Load, after the constructor has already filled the grid;
            // without the right the user sees the message and the form closes before it is used.
            if (!App.User.IsFunctionAllowed(10203))
            {
                App.ShowFunctionNotAllowed(10203);
                Close();
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Adds a child under the selected row; tbNewSubGroup is disabled while nothing or a locked
        /// group is selected, so SelectedRows[0] is expected to exist.
        /// </summary>
        private void tbNewSubGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Änderungsflag
                DataChanged = true;
                // DBO holen
                var parent = (IProductGroup)table.SelectedRows[0].Tag;
                // Einzug
                var index = table.SelectedRows[0].Index + 1;
                var einzug = "";
                // Indents the child one level deeper than its parent, with four spaces per level:
                // a parent at Depth 1 runs i = 0 and 1, giving 8 spaces, which matches the child's
                // Depth of 2.
                for (var i = 0; i <= parent.Depth; i++) einzug += "    ";
                // Neu erstellen
                var prodGrp = (IProductGroup)((IDBOList)parent.GetProductGroupList()).CreateElement(App.GUID);
                prodGrp.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 6));
                // Links the new group to its parent through the parent's database id; Depth is set
                // locally because the grid and DeleteEntry rely on it.
                prodGrp.SetParentID(App.GUID, ((IDBO)parent).Dbid);
                prodGrp.SetDepth(parent.Depth + 1);
                // Einfügen
                table.Rows.Insert(index, nullImage, einzug + prodGrp.Name);
                table.Rows[index].Tag = prodGrp;
                // Setting CurrentCell moves the selection onto the new row, which appears directly
                // under its parent, above any existing children.
                table.CurrentCell = table.Rows[index].Cells[1];
                // Auswählen
                LoadSelectEntry(prodGrp);
            }
            catch (CashDeskException x)
            {
                LogMgr.Error(x.Message);
                // All handlers here follow the same pattern: a CashDeskException shows its own
                // text, a remoting failure shows fixed message 110009, and anything else shows
                // 110002 with the exception text, each logged first.
                MessageBox.Show(x.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Textbox geändert
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // Only txtDesc is wired to this handler; the preview description is mirrored live so
            // the preview matches the text before it is saved.
            DataChanged = true;
            if (sender.Equals(txtDesc))
                productDisplay.Description = txtDesc.Text;
        }

        // Textbox geändert
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            // A null e marks a call from LoadSelectEntry that only refreshes the display, so
            // loading an entry does not set DataChanged.
            if (e != null)
            {
                DataChanged = true;
            }
            laEntryname.Text = txtName.Text;
            productDisplay.Caption = txtName.Text;
            try
            {
                // Tabelle updaten
                var prodGrp = (IProductGroup)table.SelectedRows[0].Tag;
                // Einzug
                var einzug = "";
                // Indents Depth times, four spaces each: main groups (Depth 0) get none and a
                // Depth 2 group gets 8 spaces, the same as LoadProductGroupChild produces.
                for (var i = 0; i < prodGrp.Depth; i++) einzug += "    ";
                // Tabelle updaten
                table.SelectedRows[0].Cells[1].Value = einzug + txtName.Text;
                // Bezeichnung gefüllt
                if (((TextBox)sender).Text.Trim().Equals(""))
                {
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                    // A blank or whitespace-only name turns the box NotEmptyBkgColor and marks the
                    // row red; SetEntry also refuses to store such a name.
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.White;
                    // abhängig vom Zustand
                    var pg = (IProductGroup)table.SelectedRows[0].Tag;
                    // Flag bit 1 is the same test LoadData does with Flag & 1, so the row keeps
                    // its lock icon once the name is valid again.
                    if (((IDBO)pg).IsFlagExists(1))
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
                    else
                        table.SelectedRows[0].Cells[0].Value = nullImage;
                }
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Farbe festlegen
        private void bnColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the preview's BackColor, while the choice goes to
            // BackGradientColor, which SetEntry stores.
            colorDialog.Color = productDisplay.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                productDisplay.BackGradientColor = colorDialog.Color;
                DataChanged = true;
            }
        }

        // Farbe löschen
        private void bnDeleteColor_Click(object sender, EventArgs e)
        {
            // The system Control color stands for "no color"; SetEntry turns it into 0.
            productDisplay.BackGradientColor = Color.FromKnownColor(KnownColor.Control);
            DataChanged = true;
        }

        // Bild laden
        private void bnImage_Click(object sender, EventArgs e)
        {
            // The stored bytes are the original file bytes when the image is at most 48 by 48
            // pixels; larger images are scaled and encoded again so that preview and stored data
            // match.
            if (openImgDialog.ShowDialog() == DialogResult.OK)
            {
                // Bild laden
                Image imgColor;
                try
                {
                    // The file is copied into a new Bitmap inside using, so the file handle is
                    // released and the image stays valid after the file image is disposed.
                    using (var imgFile = Image.FromFile(openImgDialog.FileName))
                        imgColor = new Bitmap(imgFile);
                }
                catch (Exception x)
                {
                    LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                    MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                byte[] bytes = null;
                // Dateiinhalt holen
                try
                {
                    bytes = File.ReadAllBytes(openImgDialog.FileName);
                }
                catch {}
                // letzten Pfad merken
                openImgDialog.InitialDirectory = Directory.GetParent(openImgDialog.FileName).FullName;
                // Ist das Bild zu grosß ?
                if (imgColor.Height > 48 || imgColor.Width > 48)
                {
                    // Verkleinern
                    var imgMini = new Bitmap(48, 48);
                    var grafik = Graphics.FromImage(imgMini);
                    grafik.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    grafik.DrawImage(imgColor, 0, 0, 48, 48);
                    grafik.Dispose();
                    imgColor.Dispose();
                    // Einstellen
                    bytes = FileUtils.imageToByteArray(imgMini);
                    imgMini.Dispose();
                    // The preview image is rebuilt from the re-encoded bytes, so what is shown is
                    // exactly what is stored in Tag.
                    imgColor = FileUtils.byteArrayToImage(bytes);
                }
                // Bild einstellen
                Image oldImg = productDisplay.Image;
                productDisplay.Image = imgColor;
                // The previous image is disposed only after the preview no longer references it.
                if (oldImg != null) oldImg.Dispose();
                // Tag holds the byte array that SetEntry passes to SetImageData; a null Tag clears
                // the stored image.
                productDisplay.Tag = bytes;
                DataChanged = true;
            }
        }

        // Bildlöschen
        private void bnDeleteImage_Click(object sender, EventArgs e)
        {
            // Clearing both Image and Tag makes SetEntry store null image data.
            Image oldImg = productDisplay.Image;
            productDisplay.Image = null;
            if (oldImg != null) oldImg.Dispose();
            productDisplay.Tag = null;
            DataChanged = true;
        }

        // Auswahl weg
        private void productDisplay_MouseLeave(object sender, EventArgs e)
        {
            // Drops the highlight when the pointer leaves, because AutoDeselected is switched off
            // on this preview.
            productDisplay.Selected = false;
        }

        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        // Anzeigen der Hilfe
        void formHelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            // Opens the fixed topic of the help file bound to this dialog.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "580");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Besides the localized captions, this sets the input limits: 40 characters for the name
        /// and 200 for the description.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Title, 20);
            // Tabelle
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 54);
            tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 45);
            tbNewSubGroup.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 46);
            tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            // Daten
            laEntryname.Text = "";
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);
            link.Text = LanMgr.Text(LanMgr.Section.Link, 3);
            labPreview.Text = LanMgr.Text(LanMgr.Section.Label, 158);
            // Längenbeschränkungen
            txtName.MaxLength = 40;
            // Description limit; the name limit above is 40.
            txtDesc.MaxLength = 200;
        }

        // Tabelle nachladen
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                // Tabelle leeren
                table.Rows.Clear();
                // Daten holen
                var list = App.GetObjectMgr().GetProductGroupMainList();
                // Haupproduktgruppe einfügen
                int select = -1;
                // Main groups always sit at depth 0; children get their depth from
                // LoadProductGroupChild.
                const int depth = 0;
                for (var i = 0; i < list.Count; i++)
                {
                    var prodGrp = (IProductGroup)list[i];
                    // Depth is written onto the group object because the grid indentation, the
                    // preview's UnderGroup and DeleteEntry all read it later.
                    prodGrp.SetDepth(depth);
                    // Image
                    var img = nullImage;
                    if ((prodGrp.Flag & 1) != 0)
                        img = picLock.Image;
                    // In Tabelle einfügen
                    var index = table.Rows.Add(img, prodGrp.Name);
                    table.Rows[index].Tag = prodGrp;
                    // Main group rows are bold; child rows keep the grid's default style.
                    table.Rows[index].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                    // Only the first match is kept: a main group that equals toSelect wins over a
                    // match among its children.
                    if (select < 0 && toSelect != null && toSelect.Equals(prodGrp))
                        select = index;
                    // Kinder füllen
                    var ind = LoadProductGroupChild(prodGrp, toSelect);
                    // Takes the row index found in the subtree, or keeps -1 when the subtree has
                    // no match.
                    if (select < 0)
                        select = ind;
                }
                // select is -1 when toSelect is null or is not found.
                SelectTableItem(select, toSelect);
                table.Invalidate();
            }
            catch (CashDeskException x)
            {
                LogMgr.Error(x.Message);
                MessageBox.Show(x.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Eintrag laden
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                // obj auf ProductGroup umstellen
                SelectedObj = (IProductGroup)obj;
                // Buttons aktivieren
                laEntryname.Enabled = (SelectedObj != null);
                paEntry.Enabled = (SelectedObj != null);
                // Eindaten holen
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    txtName.Text = "";
                    txtDesc.Text = "";
                    productDisplay.Image = null;
                    productDisplay.Tag = null;
                    productDisplay.Caption = "";
                    productDisplay.Description = "";
                    productDisplay.UnderGroup = false;
                    productDisplay.BackGradientColor = Color.FromKnownColor(KnownColor.Control);
                    txtName.BackColor = NotEmptyBkgColor;
                    tbDelete.Enabled = false;
                    tbNewSubGroup.Enabled = false;
                }
                else
                {
                    laEntryname.Text = SelectedObj.Name;
                    txtName.Text = SelectedObj.Name;
                    txtDesc.Text = SelectedObj.Description;
                    productDisplay.Image = FileUtils.byteArrayToImage(SelectedObj.GetImageData());
                    productDisplay.Tag = SelectedObj.GetImageData();
                    productDisplay.Description = txtDesc.Text;
                    productDisplay.UnderGroup = SelectedObj.Depth > 0;
                    productDisplay.GroupCount = SelectedObj.GetProductGroupList().Count;
                    productDisplay.ProductCount = SelectedObj.GetProductList().Count;
                    // A stored color of 0 means no color and is shown as the system Control color,
                    // mirroring SetEntry.
                    productDisplay.BackGradientColor = SelectedObj.Color == 0 ? Color.FromKnownColor(KnownColor.Control) : Color.FromArgb(SelectedObj.Color);
                    // check fields
                    txtNotEmpty_KeyUp(txtName, null);
                    tbDelete.Enabled = true;
                    // Groups with flag bit 1, which show the lock icon, cannot get subgroups.
                    tbNewSubGroup.Enabled = !((IDBO)SelectedObj).IsFlagExists(1);
                }
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Ändern des eingegebenen Eintrags
        public override bool SetEntry()
        {
            // Returns true only when a group is selected, its name is not blank and every setter
            // succeeds.
            if (SelectedObj == null)
                return false;
            try
            {
                // Prüfe Bezeichnung
                if (txtName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Daten speichern
                if (SelectedObj != null)
                {
                    // The name is trimmed before storing; the description is stored as typed.
                    SelectedObj.SetName(App.GUID, txtName.Text.Trim());
                    SelectedObj.SetDescription(App.GUID, txtDesc.Text);
                    // Both Transparent and the Control color are stored as 0; any other color is
                    // stored as its ARGB value, for example opaque red as 0xFFFF0000 taken as an
                    // int.
                    if (productDisplay.BackGradientColor.Equals(Color.Transparent) || 
                        productDisplay.BackGradientColor.Equals(Color.FromKnownColor(KnownColor.Control)))
                        SelectedObj.SetColor(App.GUID, 0);
                    else
                        SelectedObj.SetColor(App.GUID, productDisplay.BackGradientColor.ToArgb());
                    if (productDisplay.Tag != null)
                        SelectedObj.SetImageData(App.GUID, (byte[])productDisplay.Tag);
                    else
                        SelectedObj.SetImageData(App.GUID, null);
                }
                // OK
                return true;
            }
            catch (CashDeskException x)
            {
                LogMgr.Error(x.Message);
                MessageBox.Show(x.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after one of the catch blocks has reported an error.
            return false;
        }

        // Erstellen eines neuen Eintrags
        public override IDBO CreateNewEntry()
        {
            // Neues Objekt hollen
            var prodGrp = (IProductGroup)((IDBOList)App.GetObjectMgr().GetProductGroupMainList()).CreateElement(App.GUID);
            prodGrp.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 6));
            prodGrp.SetDepth(0);
            // With a company given, the new group is switched active for that company's database
            // id.
            if (filiale != null)
                prodGrp.SetFilialeActive(App.GUID, ((IDBO)filiale).Dbid, true);
            // In Tabelle einfügen
            var index = table.Rows.Add(nullImage, prodGrp.Name);
            table.Rows[index].Tag = prodGrp;
            table.Rows[index].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            // Auswählen
            table.CurrentCell = table.Rows[index].Cells[1];
            // neues Objekt zurückgeben
            return prodGrp;
        }

        // Löschen des ausgewählten DBO
        public override void DeleteEntry()
        {
            // Marks the group deleted, then removes the rows under it: every row that follows with
            // a greater Depth belongs to its subtree.
            if (table.SelectedRows.Count > 0)
            {
                // DBO holen
                var row = table.SelectedRows[0];
                var grp = (IProductGroup)row.Tag;
                // in Delete-Liste einfügen, Dialog aktualisieren
                ((IDBO)grp).SetDeleted(App.GUID);
                // Zeilen in Tabellen löschen
                for (var i = row.Index + 1; i < table.Rows.Count; i++)
                {
                    // Daraufliegende Produkte löschen
                    var detail = (IProductGroup)table.Rows[i].Tag;
                    // With rows A(0), B(1), C(2), D(0), deleting A removes B and C and stops at D;
                    // i-- is needed because RemoveAt shifts the next row into the current index.
                    if (detail.Depth > grp.Depth)
                        table.Rows.RemoveAt(i--);
                    else
                        break;
                }
                // Ausgewählten löschen
                table.Rows.Remove(row);
                table.ClearSelection();
                // The edit panel is no longer bound, so a later SaveChangedData skips SetEntry.
                SelectedObj = null;
            }
        }

        // Speichert die Daten
        public override bool SaveChangedData()
        {
            // Eintrag gültig
            if (SelectedObj != null && !SetEntry())
                return false;
            // Speichern
            try
            {
                ((IDBO)App.GetObjectMgr().GetProductGroupMainList()).Save(App.GUID);
                // DataChanged is cleared only after a successful save; on any error it stays set.
                DataChanged = false;
                return true;
            }
            catch (CashDeskException x)
            {
                LogMgr.Error(x.Message);
                MessageBox.Show(x.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an error was logged and shown.
            return false;
        }

        // Änderungen verwerfen
        public override void ResetChangedData()
        {
            try
            {
                ((IDBO)App.GetObjectMgr().GetProductGroupMainList()).Reset(App.GUID);
            }
            catch (CashDeskException x)
            {
                LogMgr.Error(x.Message);
                MessageBox.Show(x.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException rx)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rx.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                LogMgr.Error("Unerwarteter Fehler. " + x.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, x.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataChanged = false;
        }

        // Methode zum Laden der Kinder
        private int LoadProductGroupChild(IProductGroup obj, IDBO toSelect)
        {
            // Daten holen
            var list = obj.GetProductGroupList();
            // Alle Produktgruppen in Baum aufnehmen
            var select = -1;
            // Einzug
            var einzug = "";
            // Children are indented once more than obj's level: the children of a main group
            // (Depth 0) get four spaces.
            for (var i = 0; i <= obj.Depth; i++) einzug += "    ";
            // Alle Produktgruppen in Baum aufnehmen
            for (var i = 0; i < list.Count; i++)
            {
                // Daten holen
                var prodGrp = (IProductGroup)list[i];
                // Each child's Depth is one more than its parent's, so the value can be recomputed
                // on every load.
                prodGrp.SetDepth(obj.Depth + 1);
                // Image
                var img = nullImage;
                if ((prodGrp.Flag & 1) != 0)
                    img = picLock.Image;
                // In Tabelle einfügen
                var index = table.Rows.Add(img, einzug + prodGrp.Name);
                table.Rows[index].Tag = prodGrp;
                if (select < 0 && toSelect != null && toSelect.Equals(prodGrp))
                    select = index;
                // Kinder
                var ind = LoadProductGroupChild(prodGrp, toSelect);
                if (select < 0)
                    select = ind;
            }
            // A match found earlier at this level wins over one found deeper in a later subtree.
            return select;
        }

        // Freigeben der genutzten Ressourcen.
        // <param name="disposing">Ist true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls ist false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: components are disposed only on an explicit Dispose, never from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGroupDlg));
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbNewSubGroup = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bnColor = new System.Windows.Forms.Button();
            this.bnDeleteColor = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.laDesc = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.laName = new System.Windows.Forms.Label();
            this.productDisplay = new cashDESKi.QUAVEFEN.QUAVEFENGroupItem();
            this.labPreview = new System.Windows.Forms.Label();
            this.bnDeleteImage = new System.Windows.Forms.Button();
            this.bnImage = new System.Windows.Forms.Button();
            this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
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
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.bnKeybord);
            this.paEntry.Controls.Add(this.bnImage);
            this.paEntry.Controls.Add(this.bnDeleteImage);
            this.paEntry.Controls.Add(this.labPreview);
            this.paEntry.Controls.Add(this.productDisplay);
            this.paEntry.Controls.Add(this.bnColor);
            this.paEntry.Controls.Add(this.bnDeleteColor);
            this.paEntry.Controls.Add(this.txtDesc);
            this.paEntry.Controls.Add(this.laDesc);
            this.paEntry.Controls.Add(this.txtName);
            this.paEntry.Controls.Add(this.laName);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.laName, 0);
            this.paEntry.Controls.SetChildIndex(this.txtName, 0);
            this.paEntry.Controls.SetChildIndex(this.laDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.txtDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.bnDeleteColor, 0);
            this.paEntry.Controls.SetChildIndex(this.bnColor, 0);
            this.paEntry.Controls.SetChildIndex(this.productDisplay, 0);
            this.paEntry.Controls.SetChildIndex(this.labPreview, 0);
            this.paEntry.Controls.SetChildIndex(this.bnDeleteImage, 0);
            this.paEntry.Controls.SetChildIndex(this.bnImage, 0);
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
            // link
            // 
            this.link.Text = "#Wozu die Hintergrundfarbe?#";
            this.link.Visible = true;
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.Color = System.Drawing.Color.Transparent;
            // 
            // toolBar
            // 
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbNewSubGroup,
            this.tbDelete});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(28, 334);
            this.toolBar.TabIndex = 30;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neue Hauptgruppe#";
            // 
            // tbNewSubGroup
            // 
            this.tbNewSubGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNewSubGroup.Image = ((System.Drawing.Image)(resources.GetObject("tbNewSubGroup.Image")));
            this.tbNewSubGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNewSubGroup.Name = "tbNewSubGroup";
            this.tbNewSubGroup.Size = new System.Drawing.Size(27, 28);
            this.tbNewSubGroup.ToolTipText = "#Neue Untergruppe#";
            this.tbNewSubGroup.Click += new System.EventHandler(this.tbNewSubGroup_Click);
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
            this.table.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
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
            this.table.TabIndex = 31;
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
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.FillWeight = 185F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // bnColor
            // 
            this.bnColor.Image = ((System.Drawing.Image)(resources.GetObject("bnColor.Image")));
            this.bnColor.Location = new System.Drawing.Point(282, 162);
            this.bnColor.Name = "bnColor";
            this.bnColor.Size = new System.Drawing.Size(32, 32);
            this.bnColor.TabIndex = 77;
            this.bnColor.UseVisualStyleBackColor = true;
            this.bnColor.Visible = false;
            this.bnColor.Click += new System.EventHandler(this.bnColor_Click);
            // 
            // bnDeleteColor
            // 
            this.bnDeleteColor.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteColor.Image")));
            this.bnDeleteColor.Location = new System.Drawing.Point(315, 162);
            this.bnDeleteColor.Name = "bnDeleteColor";
            this.bnDeleteColor.Size = new System.Drawing.Size(32, 32);
            this.bnDeleteColor.TabIndex = 76;
            this.bnDeleteColor.UseVisualStyleBackColor = true;
            this.bnDeleteColor.Visible = false;
            this.bnDeleteColor.Click += new System.EventHandler(this.bnDeleteColor_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(154, 54);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(193, 68);
            this.txtDesc.TabIndex = 72;
            this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laDesc
            // 
            this.laDesc.Location = new System.Drawing.Point(6, 54);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(142, 48);
            this.laDesc.TabIndex = 73;
            this.laDesc.Text = "#Beschreibung / Bemerkung#";
            this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(154, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 20);
            this.txtName.TabIndex = 70;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laName
            // 
            this.laName.Location = new System.Drawing.Point(3, 28);
            this.laName.Name = "laName";
            this.laName.Size = new System.Drawing.Size(145, 20);
            this.laName.TabIndex = 71;
            this.laName.Text = "#Bezeichnung#";
            this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // productDisplay
            // 
            this.productDisplay.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.productDisplay.AutoDeselected = false;
            this.productDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.productDisplay.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productDisplay.Caption = "Caption";
            this.productDisplay.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.CaptionForeColor = System.Drawing.Color.Black;
            this.productDisplay.CaptionHeight = -1;
            this.productDisplay.CountsColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.CountsGradientColor = System.Drawing.SystemColors.Control;
            this.productDisplay.CountsGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.productDisplay.Description = "Description";
            this.productDisplay.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.DescriptionSpace = 10;
            this.productDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.GroupCount = 0;
            this.productDisplay.HappyHour = null;
            this.productDisplay.Image = null;
            this.productDisplay.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.productDisplay.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.ImageWidth = 50;
            this.productDisplay.ImageZoom = 1F;
            this.productDisplay.Location = new System.Drawing.Point(17, 200);
            this.productDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.productDisplay.Name = "productDisplay";
            this.productDisplay.ProductCount = 0;
            this.productDisplay.Selected = false;
            this.productDisplay.ShowCountArea = true;
            this.productDisplay.Size = new System.Drawing.Size(330, 60);
            this.productDisplay.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.productDisplay.TabIndex = 78;
            this.productDisplay.UnderGroup = false;
            this.productDisplay.MouseLeave += new System.EventHandler(this.productDisplay_MouseLeave);
            // 
            // labPreview
            // 
            this.labPreview.Location = new System.Drawing.Point(14, 174);
            this.labPreview.Name = "labPreview";
            this.labPreview.Size = new System.Drawing.Size(145, 20);
            this.labPreview.TabIndex = 79;
            this.labPreview.Text = "#Ansicht#";
            this.labPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bnDeleteImage
            // 
            this.bnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteImage.Image")));
            this.bnDeleteImage.Location = new System.Drawing.Point(249, 162);
            this.bnDeleteImage.Name = "bnDeleteImage";
            this.bnDeleteImage.Size = new System.Drawing.Size(32, 32);
            this.bnDeleteImage.TabIndex = 80;
            this.bnDeleteImage.UseVisualStyleBackColor = true;
            this.bnDeleteImage.Click += new System.EventHandler(this.bnDeleteImage_Click);
            // 
            // bnImage
            // 
            this.bnImage.Image = ((System.Drawing.Image)(resources.GetObject("bnImage.Image")));
            this.bnImage.Location = new System.Drawing.Point(216, 162);
            this.bnImage.Name = "bnImage";
            this.bnImage.Size = new System.Drawing.Size(32, 32);
            this.bnImage.TabIndex = 81;
            this.bnImage.UseVisualStyleBackColor = true;
            this.bnImage.Click += new System.EventHandler(this.bnImage_Click);
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(3, 25);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord.TabIndex = 127;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // ProductGroupDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "ProductGroupDlg";
            this.Text = "Produktgruppenverwaltung";
            this.Load += new System.EventHandler(this.ProductGroupDlg_Load);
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

        #endregion
        #region Variablen

        // Hauptkontaierer
        private IContainer components;

        /// <summary>
        /// The company passed to the constructor; it is only read when a new main group is created.
        /// </summary>
        private ICompany filiale;

        // Farbdialog
        private ColorDialog colorDialog;
        // Toolbar
        private ToolStrip toolBar;
        private ToolStripButton tbNew;
        private ToolStripButton tbNewSubGroup;
        private ToolStripButton tbDelete;

        // Tabelle
        private DataGridView table;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;

        // Auswahl
        private Button bnColor;
        private Button bnDeleteColor;
        private TextBox txtDesc;
        private Label laDesc;
        private TextBox txtName;
        private Label laName;
        /// <summary>
        /// The preview control; besides the picture it holds the image bytes in Tag for SetEntry.
        /// </summary>
        private QUAVEFENGroupItem productDisplay;
        private Label labPreview;
        private Button bnImage;
        private Button bnDeleteImage;
        // Bild Dialog
        private OpenFileDialog openImgDialog;
        /// <summary>
        /// Hidden in the designer and made visible by the constructor; it starts the on-screen
        /// keyboard.
        /// </summary>
        private Button bnKeybord;

        #endregion
    }
}
