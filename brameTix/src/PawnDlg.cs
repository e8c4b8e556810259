/*
 * A dialog for maintaining deposit ("Pfand") products. It lists the products of one product group
 * in a grid and shows the selected product in an entry panel with fields for name, description,
 * price and tax. Edits are written to the remote product objects and stored with one save of the
 * whole product group list. The constructor runs first: it finds the group and the unit, loads the
 * taxes and then the rows. After that, selecting a row fills the panel, and SetEntry copies the
 * panel back into the product before each save. The tax combo box keeps its tax array in Tag,
 * shifted by one because index 0 is the "-" entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cashDESKi;
using cashDESKlan;
using cashDESKi.QUAVEFEN;

namespace brameTix {
  #region Pfand-Dialog QUAVEFENTableDialog
  public class PawnDlg : QUAVEFENTableDialog {
  #region Felder
    /// <summary>
    /// Casts the global application object on every access; it only works while the running
    /// application is a BrameTixApplication.
    /// </summary>
    private BrameTixApplication App {
      get { return (BrameTixApplication) cashDESKi.Application.App; }
    }

    // ausgewaehltes Datenbankobjekt
    public IProduct SelectedObj { get; set; }
    // Pfand-Produktgruppe
    public IProductGroup PawnGroupObj { get; set; }

    // DB-ID der Units fuer Pfand
    private int unitDB_ID;

    // filiale
    private ICompany filiale;
    #endregion
  #region Erstellung
    /// <summary>
    /// The order matters. InitializeComponent must create the controls before InitLinks and SetText
    /// touch them. LoadTax must fill cbTax.Tag before LoadData, because loading the selected entry
    /// reads that array.
    /// </summary>
    public PawnDlg(IProduct init, ICompany filiale) {
      this.filiale = filiale;
      // Pfand-Produktgruppe bestimmen
      PawnGroupObj = App.GetObjectMgr().GetProductGroupMainList().GetPawnProductGroup();

      InitializeComponent();

      // Einheit-ID fuer Pfand suchen
      IUnitsList unitsList = App.GetObjectMgr().GetUnitsList();
      // The unit is looked up by its localized label text. If no unit has that name, unitDB_ID
      // stays 0, and CreateNewEntry assigns unit 0 to new variants.
      IUnits unit = unitsList.GetByName(LanMgr.Text(LanMgr.Section.Label,
          63));    // Stk.
      if (unit != null)
        unitDB_ID = unit.Dbid;

      // Passes the grid and the New/Delete toolbar buttons to the base dialog.
      InitLinks(table, tbNew, tbDelete);
      SetText();

      // Steuer laden
      LoadTax();

      LoadData(init);
      // Calls the selection handler directly with null arguments so that the entry panel matches
      // whatever row LoadData selected.
      table_SelectionChanged(null, null);
    }

    #region Eingabelogik
    // Änderung an eingabe
    private void txt_KeyUp(object sender, KeyEventArgs e) {
      // Any key released in the description or price box marks the dialog as changed.
      DataChanged = true;
    }

    // Änderung an eingabe und Pflichtfeldpüfung
    private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e) {
      // e is null when LoadSelectEntry calls this method to refresh the display, so a programmatic
      // refresh does not count as a user edit.
      if (e != null)
        DataChanged = true;

      try {
        // Mirrors the typed name into the panel caption and into the name column of the selected
        // row while the user types.
        laEntryname.Text = txtName.Text;
        table.SelectedRows[0].Cells[1].Value = txtName.Text;
        // A blank or whitespace-only name gets the mandatory-field background and the red state
        // icon. Otherwise the icon shows the lock when flag bit 1 is set, or no image.
        if (((TextBox) sender).Text.Trim().Equals("")) {
          ((TextBox) sender).BackColor = NotEmptyBkgColor;
          table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
        } else {
          ((TextBox) sender).BackColor = System.Drawing.Color.White;
          IProduct product = (IProduct) table.SelectedRows[0].Tag;
          if (product.IsFlagExists(1))    // gesperrt
            table.SelectedRows[0].Cells[0].Value = picLock.Image;
          else
            table.SelectedRows[0].Cells[0].Value = nullImage;
        }
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Preiseingabe nur gueltig 
    private void txtPrice_KeyPress(object sender, KeyPressEventArgs e) {
      // Setting Handled to true drops every character that IsPriceContext rejects, so only
      // permitted price characters reach the box.
      e.Handled = !IsPriceContext(e.KeyChar);
    }

    // Preiseingabe zu Betragsanzeige umwandeln
    private void txtPrice_Leave(object sender, EventArgs e) {
      try {
        // Reformats the typed number for display on leaving the box. If the text cannot be parsed,
        // the exception is swallowed and the text stays as typed.
        txtPrice.Text = PriceToString(Convert.ToDouble(txtPrice.Text));
      } catch (Exception) {}
    }

    // Änderung an Steuer
    private void cbTax_SelectedIndexChanged(object sender, EventArgs e) {
      // A change of the tax choice marks the dialog as changed. LoadSelectEntry restores the flag
      // afterwards, because setting SelectedIndex there also fires this handler.
      DataChanged = true;
    }
        #endregion
    #region Helpbutton
    private void formHelpRequested(object sender, HelpEventArgs hlpevent) {
      // Opens the help file at topic "600" when help is requested for the form.
      Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "600");
    }
    #endregion
    #region SetText
    public override void SetText() {
      // Fenstertitel
      Text = LanMgr.Text(LanMgr.Section.Title, 17);      // Pfandverwaltung
      header.Caption = LanMgr.Text(LanMgr.Section.Label, 52);     // Pfand
      // Spaltentitel
      table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);        // Bezeichnung
      // Eingabefelder
      laEntryname.Text = "";        // Name im Eingabefeld
      laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);        // Bezeichnung
      laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);        // Beschreibung / Bemerkung
      laPrice.Text = LanMgr.Text(LanMgr.Section.Label, 23);        // Preis
      laTax.Text = LanMgr.Text(LanMgr.Section.Label, 50);        // Steuersätze
      // The label next to the price box shows the currency sign from ValutaMgr.
      labUnit.Text = ValutaMgr.Instance.Sign;
      txtName.MaxLength = 40;
      txtDesc.MaxLength = 200;
    }
        #endregion
    #region Vorgänge auf Datenbank
    /// <summary>
    /// Rebuilds the grid from the products of PawnGroupObj and leaves it empty if there is no
    /// group. Each row's Tag holds its IProduct. selIndex becomes the position of the first product
    /// that Equals toSelect, or stays -1 if none does, and is handed to SelectTableItem.
    /// </summary>
    public override void LoadData(IDBO toSelect) {
      try {
        table.Rows.Clear();
        if (PawnGroupObj == null)
          return;
        IProductList productsList = PawnGroupObj.GetProductList();
        int selIndex = -1;
        for (int i = 0; i < productsList.Count; i++) {
          IProduct prosuct = (IProduct) productsList[i];
          System.Drawing.Image picIcon = nullImage;
          // Bit 1 of Flag is the same lock bit that txtNotEmpty_KeyUp tests with IsFlagExists(1).
          if ((prosuct.Flag & 1) != 0)    // gesperrt
            picIcon = picLock.Image;
          int index =
            table.Rows.Add(picIcon,
              prosuct.Name);
          table.Rows[index].Tag = prosuct;

          // Prüfen, ob das auszuwählende Objekt in der Liste auftaucht
          if (selIndex < 0 && toSelect != null && toSelect.Equals(prosuct))
            selIndex = i;
        }
        SelectTableItem(selIndex, toSelect);
        table.Invalidate();
      } catch (CashDeskException ex) {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (Exception ex) {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// With null, the method disables and clears the panel and turns off Delete. Otherwise it fills
    /// the fields from the product and its first variant. DataChanged is saved and restored around
    /// these assignments so that filling the fields does not leave the dialog marked as edited.
    /// </summary>
    public override void LoadSelectEntry(IDBO obj) {
      try {
        SelectedObj = (IProduct) obj;
        laEntryname.Enabled = SelectedObj != null;
        paEntry.Enabled = SelectedObj != null;
        bool olddataChanged = DataChanged;
        if (SelectedObj == null) {
          laEntryname.Text = "";
          txtName.Text = "";
          txtDesc.Text = "";
          txtPrice.Text = "0";
          txtName.BackColor = NotEmptyBkgColor;
          tbDelete.Enabled = false;
        } else {
          laEntryname.Text = SelectedObj.Name;
          txtName.Text = SelectedObj.Name;
          txtDesc.Text = SelectedObj.Description;
          // Price and tax come only from the variant at index 0. The price is shown with two
          // decimals, for example 2.5 becomes "2.50" with the culture's decimal separator.
          IProductVariant productVariant = (IProductVariant)SelectedObj.GetVariantList()[0];
          txtPrice.Text = productVariant.SalesPrice.ToString("0.00");
          int taxId = productVariant.TaxID;
          // Steuer suchen
          IDBO[] list = (IDBO[]) cbTax.Tag;
          // Combo index = array position + 1, because item 0 is "-". For example, a matching tax
          // at list[2] selects item 3. If no tax matches taxId, the selection stays 0 ("-").
          int selection = 0;
          for (int i = 0; i < list.Length; i++) {
            ITax tax = (ITax) list[i];
            if (tax.Dbid == taxId) {
              selection = i + 1;
              break;
            }
          }
          cbTax.SelectedIndex = selection;
          // Passing a null event refreshes the icon, caption and field colour without marking a
          // change.
          txtNotEmpty_KeyUp(txtName, null);
          tbDelete.Enabled = true;
        }
        DataChanged = olddataChanged;
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Returns false when nothing is selected or the name is blank. For a blank name, the message
    /// inserts the field caption from laName. Otherwise it writes name, description, price and tax
    /// to the remote objects under App.GUID and returns true. Any caught exception is reported and
    /// yields false.
    /// </summary>
    public override bool SetEntry() {
      if (SelectedObj == null)
        return false;
      try {
        // Prüfen, ob erforderliche Eingaben vorliegen
        if (txtName.Text.Trim().Equals("")) {
          MessageBox.Show(
            String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text),
            LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        if (SelectedObj != null) {
          // Preis auswerten
          float price = 0;
          try {
            // A price text that cannot be parsed is silently stored as 0.
            price = (float) Convert.ToDouble(txtPrice.Text);
          } catch (Exception) { }

          SelectedObj.SetName(App.GUID, txtName.Text);
          SelectedObj.SetDescription(App.GUID, txtDesc.Text);
          IProductVariant productVariant = (IProductVariant)SelectedObj.GetVariantList()[0];
          productVariant.SetSalesPrice(App.GUID, price);
          // Steuer
          IDBO[] list = (IDBO[]) cbTax.Tag;
          ITax tax = null;
          // Index 0 ("-") stores tax ID 0. A higher index maps back to list[index - 1].
          if (cbTax.SelectedIndex > 0)
            tax = (ITax) list[cbTax.SelectedIndex - 1];
          productVariant.SetTaxID(App.GUID, tax == null ? 0 : tax.Dbid);
        }
        return true;
      } catch (CashDeskException ex) {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (Exception ex) {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }

    // nur in die DL stellen, dann die Eingabe machen
    public override IDBO CreateNewEntry() {
      // When no deposit group exists yet, the user is asked whether to create one, and "No"
      // returns null without creating anything. On "Yes", the group is created, named, given flag
      // 2 and activated for the branch if one was passed.
      if (PawnGroupObj == null) {
        DialogResult dr = MessageBox.Show(
          String.Format(LanMgr.Text(LanMgr.Section.Question, 13), LanMgr.Text(LanMgr.Section.Label, 52)),
          LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dr == DialogResult.No)
          return null;
        // Pfand-Optionsliste und ggf. Pfand-Produktgruppe im Kassensystemdienst anlegen
        PawnGroupObj = (IProductGroup) App.GetObjectMgr().GetProductGroupMainList().CreateElement(App.GUID);
        PawnGroupObj.SetName(App.GUID, LanMgr.Text(LanMgr.Section.Label, 52));
        PawnGroupObj.SetFlag(App.GUID, 2);    // Optionsgruppe
        if (filiale != null)
          PawnGroupObj.SetFilialeActive(App.GUID, filiale.Dbid, true);

      }

      // neue Pfand-Option anlegen
      IProduct newProduct = (IProduct) PawnGroupObj.GetProductList().CreateElement(App.GUID);
      // Name
      newProduct.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 5));
      // Every new deposit product gets one variant with quantity 1 and the unit found in the
      // constructor, and product flag 32.
      IProductVariant productVariant = (IProductVariant)newProduct.GetVariantList().CreateElement(App.GUID);
      productVariant.SetQuantity(App.GUID, 1);
      productVariant.SetUnitID(App.GUID, unitDB_ID);
      // Modus
      newProduct.SetFlag(App.GUID, 32);    // Pfand

      // The row starts with no icon. Setting CurrentCell to the name cell moves the grid selection
      // onto the new row.
      int index =
        table.Rows.Add(nullImage,
          newProduct.Name);
      table.Rows[index].Tag = newProduct;
      table.CurrentCell = table.Rows[index].Cells[1];
      return newProduct;
    }

    // löschen
    public override void DeleteEntry() {
      // Does nothing without a selected row. The product is only marked as deleted here and the
      // row removed. Clearing SelectedObj makes the next SaveChangedData skip SetEntry.
      if (table.SelectedRows.Count > 0) {
        DataGridViewRow selectedRow = table.SelectedRows[0];
        IProduct toDelete = (IProduct)selectedRow.Tag;
        toDelete.SetDeleted(App.GUID);
        table.Rows.Remove(selectedRow);
        table.ClearSelection();
        SelectedObj = null;
      }
    }

    // Daten an Server senden
    public override bool SaveChangedData() {
      // The pending panel edits are applied first; if SetEntry refuses, nothing is saved. The save
      // then covers the whole product group main list, and DataChanged is cleared only when that
      // save succeeds.
      if (SelectedObj != null && !SetEntry())
        return false;
      try {
        App.GetObjectMgr().GetProductGroupMainList().Save(App.GUID);
        DataChanged = false;
        return true;
      } catch (CashDeskException ex) {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (Exception ex) {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }

    // Daten im AdminTool auf Stand des Servers setzen
    public override void ResetChangedData() {
      try {
        // Discards local changes by resetting the product group main list to the server state.
        // DataChanged is cleared even when the reset throws.
        App.GetObjectMgr().GetProductGroupMainList().Reset(App.GUID);
      } catch (CashDeskException ex) {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (Exception ex) {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      DataChanged = false;
    }

    // Laden der Steuern
    private void LoadTax() {
      // Item 0 is always "-" (no tax). One item follows per tax, for example a tax with Percent 19
      // and Sign A shows as "19 % A". The array is kept in Tag so that item i + 1 maps to list[i].
      // If loading fails, the box keeps only the items added so far and Tag stays unset.
      cbTax.Items.Clear();
      try {
        ITaxList taxList = App.GetObjectMgr().GetTaxList();
        IDBO[] list =
          taxList.GetAllClientsObj(App.GUID);
        cbTax.Items.Add("-");
        for (int i = 0; i < list.Length; i++) {
          ITax tax = (ITax) list[i];
          cbTax.Items.Add(string.Format("{0} % {1}", tax.Percent, tax.Sign));
        }
        cbTax.Tag = list;
        cbTax.Update();
      } catch (CashDeskException ex) {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (System.Runtime.Remoting.RemotingException ex) {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (Exception ex) {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion


	#region Auto-generierter Code

	/// <summary> 
	/// Die erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Verwendete Ressourcen bereinigen.
	/// </summary>
	/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
	protected override void Dispose( bool disposing ) {
	  // Disposes the designer container only on an explicit dispose, then lets the base form
	  // release its own resources.
	  if ( disposing && ( components != null ) ) {
		components.Dispose();
	  }
	  base.Dispose( disposing );
	}

	#region Vom Windows Form-Designer generierter Code

	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung. 
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent() {
	  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnDlg));
	  System.Windows.Forms.DataGridViewCellStyle cStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
	  System.Windows.Forms.DataGridViewCellStyle cStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
	  System.Windows.Forms.DataGridViewCellStyle cStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
	  System.Windows.Forms.DataGridViewCellStyle cStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
	  this.toolBar = new System.Windows.Forms.ToolStrip();
	  this.tbNew = new System.Windows.Forms.ToolStripButton();
	  this.tbDelete = new System.Windows.Forms.ToolStripButton();
	  this.table = new System.Windows.Forms.DataGridView();
	  this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
	  this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
	  this.labUnit = new System.Windows.Forms.Label();
	  this.laTax = new System.Windows.Forms.Label();
	  this.cbTax = new System.Windows.Forms.ComboBox();
	  this.laPrice = new System.Windows.Forms.Label();
	  this.txtPrice = new System.Windows.Forms.TextBox();
	  this.panel4 = new System.Windows.Forms.Panel();
	  this.txtDesc = new System.Windows.Forms.TextBox();
	  this.laDesc = new System.Windows.Forms.Label();
	  this.txtName = new System.Windows.Forms.TextBox();
	  this.laName = new System.Windows.Forms.Label();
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
	  this.paEntry.Controls.Add(this.labUnit);
	  this.paEntry.Controls.Add(this.laTax);
	  this.paEntry.Controls.Add(this.cbTax);
	  this.paEntry.Controls.Add(this.laPrice);
	  this.paEntry.Controls.Add(this.txtPrice);
	  this.paEntry.Controls.Add(this.panel4);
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
	  this.paEntry.Controls.SetChildIndex(this.panel4, 0);
	  this.paEntry.Controls.SetChildIndex(this.txtPrice, 0);
	  this.paEntry.Controls.SetChildIndex(this.laPrice, 0);
	  this.paEntry.Controls.SetChildIndex(this.cbTax, 0);
	  this.paEntry.Controls.SetChildIndex(this.laTax, 0);
	  this.paEntry.Controls.SetChildIndex(this.labUnit, 0);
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
	  this.toolBar.TabIndex = 17;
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
	  cStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	  cStyle1.BackColor = System.Drawing.Color.Silver;
	  cStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  cStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
	  cStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	  cStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	  cStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	  this.table.ColumnHeadersDefaultCellStyle = cStyle1;
	  this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	  this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ColIcon,
        this.ColName});
	  cStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	  cStyle2.BackColor = System.Drawing.SystemColors.Window;
	  cStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  cStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
	  cStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	  cStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	  cStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	  this.table.DefaultCellStyle = cStyle2;
	  this.table.Dock = System.Windows.Forms.DockStyle.Fill;
	  this.table.Location = new System.Drawing.Point(0, 0);
	  this.table.MultiSelect = false;
	  this.table.Name = "table";
	  this.table.ReadOnly = true;
	  cStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	  cStyle3.BackColor = System.Drawing.Color.White;
	  cStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	  cStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
	  cStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	  cStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	  cStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	  this.table.RowHeadersDefaultCellStyle = cStyle3;
	  this.table.RowHeadersVisible = false;
	  this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
	  this.table.Size = new System.Drawing.Size(223, 332);
	  this.table.TabIndex = 18;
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
	  cStyle4.BackColor = System.Drawing.Color.White;
	  this.ColName.DefaultCellStyle = cStyle4;
	  this.ColName.FillWeight = 200F;
	  this.ColName.HeaderText = "Bezeichnung";
	  this.ColName.MinimumWidth = 30;
	  this.ColName.Name = "ColName";
	  this.ColName.ReadOnly = true;
	  this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
	  // 
	  // labUnit
	  // 
	  this.labUnit.AutoSize = true;
	  this.labUnit.Location = new System.Drawing.Point(265, 153);
	  this.labUnit.Name = "labUnit";
	  this.labUnit.Size = new System.Drawing.Size(13, 13);
	  this.labUnit.TabIndex = 79;
	  this.labUnit.Text = "€";
	  // 
	  // laTax
	  // 
	  this.laTax.Location = new System.Drawing.Point(11, 176);
	  this.laTax.Name = "laTax";
	  this.laTax.Size = new System.Drawing.Size(142, 20);
	  this.laTax.TabIndex = 78;
	  this.laTax.Text = "#Steuersatz#";
	  this.laTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
	  // 
	  // cbTax
	  // 
	  this.cbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  this.cbTax.FormattingEnabled = true;
	  this.cbTax.Location = new System.Drawing.Point(159, 176);
	  this.cbTax.Name = "cbTax";
	  this.cbTax.Size = new System.Drawing.Size(100, 21);
	  this.cbTax.TabIndex = 77;
	  this.cbTax.SelectedIndexChanged += new System.EventHandler(this.cbTax_SelectedIndexChanged);
	  // 
	  // laPrice
	  // 
	  this.laPrice.Location = new System.Drawing.Point(11, 150);
	  this.laPrice.Name = "laPrice";
	  this.laPrice.Size = new System.Drawing.Size(142, 20);
	  this.laPrice.TabIndex = 75;
	  this.laPrice.Text = "#Preis#";
	  this.laPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
	  // 
	  // txtPrice
	  // 
	  this.txtPrice.Location = new System.Drawing.Point(159, 150);
	  this.txtPrice.Name = "txtPrice";
	  this.txtPrice.Size = new System.Drawing.Size(100, 20);
	  this.txtPrice.TabIndex = 74;
	  this.txtPrice.Text = "2,54";
	  this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	  this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
	  this.txtPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
	  this.txtPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
	  // 
	  // panel4
	  // 
	  this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  this.panel4.Location = new System.Drawing.Point(14, 139);
	  this.panel4.Name = "panel4";
	  this.panel4.Size = new System.Drawing.Size(338, 1);
	  this.panel4.TabIndex = 76;
	  // 
	  // txtDesc
	  // 
	  this.txtDesc.Location = new System.Drawing.Point(159, 57);
	  this.txtDesc.Multiline = true;
	  this.txtDesc.Name = "txtDesc";
	  this.txtDesc.Size = new System.Drawing.Size(193, 68);
	  this.txtDesc.TabIndex = 72;
	  this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
	  // 
	  // laDesc
	  // 
	  this.laDesc.Location = new System.Drawing.Point(11, 57);
	  this.laDesc.Name = "laDesc";
	  this.laDesc.Size = new System.Drawing.Size(142, 48);
	  this.laDesc.TabIndex = 73;
	  this.laDesc.Text = "Beschreibung / Bemerkung";
	  this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
	  // 
	  // txtName
	  // 
	  this.txtName.BackColor = System.Drawing.Color.MistyRose;
	  this.txtName.Location = new System.Drawing.Point(159, 31);
	  this.txtName.Name = "txtName";
	  this.txtName.Size = new System.Drawing.Size(193, 20);
	  this.txtName.TabIndex = 70;
	  this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
	  // 
	  // laName
	  // 
	  this.laName.Location = new System.Drawing.Point(8, 31);
	  this.laName.Name = "laName";
	  this.laName.Size = new System.Drawing.Size(145, 20);
	  this.laName.TabIndex = 71;
	  this.laName.Text = "Bezeichnung";
	  this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
	  // 
	  // PawnDlg
	  // 
	  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	  this.ClientSize = new System.Drawing.Size(634, 412);
	  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	  this.HelpButton = true;
	  this.Name = "PawnDlg";
	  this.Text = "#Pfandverwaltung#";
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

	private System.Windows.Forms.ToolStrip toolBar;
	private System.Windows.Forms.ToolStripButton tbNew;
	private System.Windows.Forms.ToolStripButton tbDelete;
	/// <summary>
	/// Column 0 of the grid holds the state icon and column 1 the name. Each row's Tag carries its
	/// IProduct.
	/// </summary>
	private System.Windows.Forms.DataGridView table;
	private System.Windows.Forms.DataGridViewImageColumn ColIcon;
	private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
	private System.Windows.Forms.Label labUnit;
	private System.Windows.Forms.Label laTax;
	/// <summary>
	/// Tag holds the IDBO[] of taxes that LoadTax loaded, read by LoadSelectEntry and SetEntry.
	/// </summary>
	private System.Windows.Forms.ComboBox cbTax;
	private System.Windows.Forms.Label laPrice;
	private System.Windows.Forms.TextBox txtPrice;
	private System.Windows.Forms.Panel panel4;
	private System.Windows.Forms.TextBox txtDesc;
	private System.Windows.Forms.Label laDesc;
	private System.Windows.Forms.TextBox txtName;
	private System.Windows.Forms.Label laName;
  #endregion
  #endregion
  }
  #endregion
}
