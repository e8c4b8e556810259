/*
 * Edits the ISignature objects of the application's signature list in a table dialog: each has a
 * Sign, a name, a description and an optional image. The constructor links the table and toolbar
 * to the base class, sets the texts, fills the table and runs the selection handler once.
 * LoadSelectEntry copies the selected object into the entry panel. The key handlers mirror edits
 * into the selected row and the preview header. SetEntry writes the fields back, and
 * SaveChangedData or ResetChangedData commit or discard the whole list. headerView.Tag carries the
 * image bytes between the image buttons and SetEntry.
 */
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace brameTix
{
    public partial class SignatureDlg : QUAVEFENTableDialog
    {
        #region Properties
        
        /// <summary>
        /// Casts the global application object, so it throws InvalidCastException if that object is
        /// not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (BrameTixApplication)cashDESKi.Application.App;
            }
        }

        /// <summary>
        /// The object shown in the entry panel, or null when no row is selected. LoadSelectEntry
        /// sets it, DeleteEntry clears it, and SetEntry and SaveChangedData write only when it is
        /// non-null.
        /// </summary>
        public ISignature SelectedObj { get; set; }

        #endregion

        #region Dialog
        public SignatureDlg(ISignature init)
        {
          
            InitializeComponent();
            // The designer creates this button hidden, so this dialog turns it on after
            // InitializeComponent.
            bnKeybord.Visible=true;
            InitLinks(table, tbNew, tbDelete);
            SetText();
            LoadData(init);
            // Runs the selection handler once by hand after the table is filled, so the initial
            // state of the table goes through the same path as a user selection.
            table_SelectionChanged(null,null);
           
        }

        /// <summary>
        /// Shared KeyUp handler for txtSign and txtName. LoadSelectEntry also calls it with a null
        /// e, which refreshes the display without setting DataChanged. It needs a selected row,
        /// because it indexes SelectedRows[0].
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                DataChanged = true;
            }
            laEntryname.Text = txtSign.Text;
            // Column 1 is ColName, but it shows the Sign, not txtName, which keeps the list in
            // step with the Sign box.
            table.SelectedRows[0].Cells[1].Value = txtSign.Text;
            headerView.Caption = txtName.Text;
            
            try
            {
                // Trimming makes text of only spaces count as empty. For example, "  " gives the
                // required-field colour and the red state icon.
                if (((TextBox)sender).Text.Trim().Equals(""))
                {
                    
                    ((TextBox)sender).BackColor = NotEmptyBkgColor;
                    table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
                }
                else
                {
                    ((TextBox)sender).BackColor = Color.White;
                    // The row's Tag is the ISignature stored by LoadData or CreateNewEntry. A
                    // filled field shows the lock icon for read-only objects and the blank icon
                    // for the rest.
                    ISignature tag = (ISignature)table.SelectedRows[0].Tag;
                    if (tag.IsFlagExists(IDBC.FLAG_READ_ONLY))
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
                // A remote object call failed. The row icon keeps its earlier value and the
                // message box reports the error.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                
               
            }
            
        }

        /// <summary>
        /// KeyUp handler for the description. It ignores the sender, so LoadSelectEntry can pass
        /// txtName with a null e to refresh the header without marking data changed.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                DataChanged = true;
            }
            
            headerView.Description = txtDesc.Text;
        }

        /// <summary>
        /// Loads the picked file both as an Image for the preview and as raw bytes for storage. If
        /// the bytes cannot be read, imgByte stays null, and SetEntry then stores no image even
        /// though a preview shows.
        /// </summary>
        private void bnImage_Click(object sender, EventArgs e)
        {
            if (openImgDialog.ShowDialog() == DialogResult.OK)
            {
                Image img = Image.FromFile(openImgDialog.FileName);
                byte[] imgByte = null;
                try
                {
                    imgByte = File.ReadAllBytes(openImgDialog.FileName);
                }
                catch { }


                // The next time the dialog opens, it starts in the folder of the file just picked.
                openImgDialog.InitialDirectory = Directory.GetParent( openImgDialog.FileName).FullName;
                // An image larger than 48 in either side is redrawn into 48x48 without keeping the
                // aspect ratio, so 96x32 becomes 48x48. The stored bytes are then the encoded
                // bitmap, not the file. Images 48x48 or smaller keep the file's original bytes.
                if (img.Height > 48 || img.Width > 48)
                {
                    Bitmap scaledImage = new Bitmap(48, 48);
                    Graphics g = Graphics.FromImage(scaledImage);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, 0, 0, 48, 48);
                    g.Dispose();
                    img.Dispose();
                    imgByte = FileUtils.imageToByteArray(scaledImage);
                    // Decodes the encoded bytes again so the preview matches exactly what will be
                    // stored.
                    img = FileUtils.byteArrayToImage(imgByte);
                }
                headerView.Image = img;
                // SetEntry reads these bytes from Tag and writes them into the object.
                headerView.Tag = imgByte;
                DataChanged = true;
            }

        }

        private void bnDeleteImage_Click(object sender, EventArgs e)
        {
            headerView.Image = null;
            // A null Tag makes SetEntry store null image data.
            headerView.Tag = null;
            DataChanged = true;
        }

        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }  

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "890");
        }
        #endregion

        #region Init



        /// <summary>
        /// Sets the texts from LanMgr and the input length limits: 20 characters for the Sign, 100
        /// for the name and 200 for the description. The name column header reuses the name label,
        /// entry 17.
        /// </summary>
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 43);

            header.Caption = LanMgr.Text(LanMgr.Section.Label, 179);
            table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            laEntryname.Text = "";
           
            labSign.Text = LanMgr.Text(LanMgr.Section.Label, 19);
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);
            headerView.Description = "";

            txtSign.MaxLength = 20;
            txtName.MaxLength = 100;
            txtDesc.MaxLength = 200;
        }

        /// <summary>
        /// Rebuilds every row from the list for App.GUID. Read-only objects get the lock icon and
        /// the others get nullImage. selIndex can double as the row index because the rows were
        /// cleared and then added in array order. It stays -1 when toSelect is null or not found.
        /// Each exception is logged and shown, and the table is left with the rows added so far.
        /// </summary>
        public override void LoadData(IDBO toSelect)
        {
            try
            {
                table.Rows.Clear();
                IDBO[] allObj = App.GetObjectMgr().GetSignatureList().GetAllClientsObj(App.GUID);
                int selIndex = -1;
                for (int i = 0; i < allObj.Length; i++)
                {
                    ISignature obj = (ISignature)allObj[i];

                    Image icon =nullImage;
                    if ((obj.Flag & IDBC.FLAG_READ_ONLY) != 0)
                    {
                        icon = picLock.Image;
                    }
                    // Rows.Add returns the index of the new row, which is then used to attach the
                    // object as its Tag.
                    int index = table.Rows.Add(new object[] { icon, obj.Sign });
                    table.Rows[index].Tag = obj;
                    if (toSelect != null && toSelect.Equals(obj))
                    {
                        selIndex = i;

                    }
                }
                SelectTableItem(selIndex, toSelect);

                table.Invalidate();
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
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Editing
        /// <summary>
        /// With a null object, clears the entry panel, disables it and the delete button. Otherwise
        /// it enables the editors only for objects without FLAG_READ_ONLY and fills them from the
        /// object.
        /// </summary>
        public override void LoadSelectEntry(IDBO obj)
        {
            
            try
            {
                SelectedObj = (ISignature)obj;
                laEntryname.Enabled = (SelectedObj != null);
                paEntry.Enabled = (SelectedObj != null);

                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    txtSign.Text = "";
                    txtName.Text = "";
                    txtDesc.Text = "";
                    txtName.BackColor = NotEmptyBkgColor;
                    txtSign.BackColor = NotEmptyBkgColor;
                    headerView.Image = null;
                    headerView.Caption = "";
                    headerView.Description = "";
                    tbDelete.Enabled = false;
                    
                }
                else
                {
                    txtSign.Enabled = txtDesc.Enabled = txtName.Enabled = bnImage.Enabled = bnDeleteImage.Enabled = ((SelectedObj.Flag & IDBC.FLAG_READ_ONLY) == 0);
                    
                    laEntryname.Text = SelectedObj.Sign;
                    txtSign.Text = SelectedObj.Sign;
                    txtName.Text = SelectedObj.Name;
                    txtDesc.Text = SelectedObj.Description;
                    // The key handlers are called with a null e after the text boxes are filled,
                    // so that colours, the row icon and the header update without setting
                    // DataChanged. The texts must be set before these calls.
                    txtNotEmpty_KeyUp(txtSign, null);
                    txtNotEmpty_KeyUp(txtName, null);
                    txt_KeyUp(txtName, null);
                    tbDelete.Enabled =  true;
                    // GetImageData is called twice: the first result is decoded for the preview,
                    // the second is kept raw in Tag for SetEntry.
                    headerView.Image = FileUtils.byteArrayToImage(SelectedObj.GetImageData());
                    headerView.Tag = SelectedObj.GetImageData();
                   
                }
            }
           
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
               
            }
            
        }

        /// <summary>
        /// Checks that the Sign and the name are not empty after trimming, naming the label of the
        /// empty field in the message. It then writes the Sign, name, description and image data
        /// into SelectedObj under App.GUID. It returns true only when every write succeeds, and
        /// false for no selection, a validation failure or a caught exception.
        /// </summary>
        public override bool SetEntry()
        {

            if (SelectedObj == null)
            {
                return false;
            }
            try
            {
                if (txtSign.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), labSign.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (txtName.Text.Trim().Equals(""))
                {
                    MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
               

                if (SelectedObj != null)
                {
                    SelectedObj.SetSign(App.GUID,txtSign.Text);
                    SelectedObj.SetName(App.GUID, txtName.Text);
                    SelectedObj.SetDescription(App.GUID, txtDesc.Text);
                    if (headerView.Tag != null)
                    {
                        SelectedObj.SetImageData(App.GUID,(byte[])headerView.Tag);
                    }
                    else
                    {
                        SelectedObj.SetImageData(App.GUID, null);
                    }
                }
                return true;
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
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion

        #region Data
        /// <summary>
        /// Creates the object in the shared list and gives it the default Sign from LanMgr. The row
        /// starts with the red icon because the name is still empty. Setting CurrentCell selects
        /// the new row, and the object is returned to the base class.
        /// </summary>
        public override IDBO CreateNewEntry()
        {

            ISignature obj = (ISignature)App.GetObjectMgr().GetSignatureList().CreateElement(App.GUID);
            obj.SetSign(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 9));
            int index = table.Rows.Add(new object[] { picStateRed.Image, obj.Sign });
            
            table.Rows[index].Tag = obj;
            
            table.CurrentCell = table.Rows[index].Cells[1];
            return obj;
        }

        /// <summary>
        /// Only marks the object deleted in the list and takes its row out of the table. It does
        /// nothing when no row is selected.
        /// </summary>
        public override void DeleteEntry()
        {
            if (table.SelectedRows.Count > 0)
            {

                DataGridViewRow row = table.SelectedRows[0];
                ISignature obj = (ISignature)row.Tag;
                obj.SetDeleted(App.GUID);
                table.Rows.Remove(row);
                table.ClearSelection();
                SelectedObj = null;
            }
        }

        /// <summary>
        /// Writes the open entry first and stops if validation fails, so an invalid entry is never
        /// saved. DataChanged is cleared only after the list's Save succeeds.
        /// </summary>
        public override bool SaveChangedData()
        {


            if (SelectedObj != null && !SetEntry()) return false;
            try
            {
                App.GetObjectMgr().GetSignatureList().Save(App.GUID);
                DataChanged = false;
                return true;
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
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;

        }

        /// <summary>
        /// Discards the list's pending changes. DataChanged is cleared even when the reset throws
        /// and the error is only shown.
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                App.GetObjectMgr().GetSignatureList().Reset(App.GUID);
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
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
              
            }
            DataChanged = false;
        }
        #endregion
    }
}
