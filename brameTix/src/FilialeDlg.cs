/*
 * Shows a grid of company records and an editor for the selected one, with name, description, tax
 * and bank data on one tab and address and contact data on the other. LoadData fills the grid from
 * the object manager's company list and keeps each company in its row's Tag. LoadSelectEntry
 * copies the selected company into the fields, and key handlers set DataChanged while the user
 * types. SaveChangedData writes the fields back through SetEntry and then saves the whole list.
 * ResetChangedData discards the list's pending changes, and CreateNewEntry and DeleteEntry add or
 * remove grid rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix {
	public partial class FilialeDlg : QUAVEFENTableDialog {
		/// <summary>
		/// Cast with "as", so this is null when the running application is not a
		/// BrameTixApplication, and every member access through it would then throw.
		/// </summary>
		private BrameTixApplication App {
			get { return cashDESKi.Application.App as BrameTixApplication; }
		}
		
		/// <summary>
		/// The company shown in the editor. It is null when nothing is selected or after
		/// DeleteEntry, and SetEntry and SaveChangedData only write back when it is set.
		/// </summary>
		public ICompany SelectedObj { get; set; }
		
		
		/// <summary>
		/// init is matched with Equals against each listed company in LoadData to decide which row
		/// starts selected.
		/// </summary>
		public FilialeDlg(ICompany init) {
			InitializeComponent();
		
			// Both on-screen keyboard buttons are hidden in the designer and made visible here.
			bnKeybord.Visible = bnKeybord2.Visible = true;
			
			SetText();
			
			// The grid and the two toolbar buttons are handed to the base dialog before any rows
			// are loaded.
			InitLinks(table, tbNew, tbDelete);

			LoadData(init);
			
			// Runs the selection handler once with null arguments, so the editor matches whatever
			// row LoadData selected.
			table_SelectionChanged(null, null);
		}


		/// <summary>
		/// If the user lacks right 10200, a message is shown and the form closes right after
		/// loading.
		/// </summary>
		private void FilialeDlg_Load(object sender, EventArgs e) {
			if(!App.User.IsFunctionAllowed(10200)) {
				App.ShowFunctionNotAllowed(10200);
				Close();
			}
		}
		/// <summary>
		/// Setting Handled to true drops the typed character. This handler is used by the account
		/// and bank code fields.
		/// </summary>
		private void txtDigit_KeyPress(object sender, KeyPressEventArgs e) {
			e.Handled = ! IsDigitContext(e.KeyChar);
		}

		/// <summary>
		/// Shared by the phone and fax fields, which accept only characters IsPhoneContext allows.
		/// </summary>
		private void txtPhone_KeyPress(object sender, KeyPressEventArgs e) {
			e.Handled = !IsPhoneContext(e.KeyChar);
		}

        /// <summary>
        /// The null check lets code call this handler without marking the data as changed.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e) {
			if(e != null)	DataChanged = true;
		}

        /// <summary>
        /// Mirrors the name into the header label and the selected grid row, and sets that row's
        /// state icon. The icon is red for a blank name, the lock image when flag 1 is set, and no
        /// image otherwise. LoadSelectEntry calls this with a null event, so the display refreshes
        /// without setting DataChanged. A selected grid row must exist, and only RemotingException
        /// is caught.
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e) {
			try {
				if(e != null) DataChanged = true;
				
				laEntryname.Text	  = txtName.Text;
				table.SelectedRows[0].Cells[1].Value = txtName.Text;
				// Trim makes a name of only spaces count as empty, so it gets the warning color
				// and the red icon.
				if(((TextBox)sender).Text.Trim().Equals("")) {
					((TextBox)sender).BackColor = NotEmptyBkgColor;
					table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
				} else {
					((TextBox)sender).BackColor = Color.White;
					ICompany company =(ICompany)table.SelectedRows[0].Tag;
					if(company.IsFlagExists(1)) {
                        table.SelectedRows[0].Cells[0].Value = picLock.Image;
					} else {
						table.SelectedRows[0].Cells[0].Value = nullImage;
					}
				}
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void bnKeybord_Click(object sender, EventArgs e) {
			GlobalUtils.StartKeyboard();
		}
		private void bnKeybord2_Click(object sender, EventArgs e) {
			GlobalUtils.StartKeyboard();
		}
				
        private void formHelpRequested(object sender, HelpEventArgs hlpevent) {
			Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId,  "540");
		}
		/// <summary>
		/// Puts the localized texts on every caption and sets the input length limits.
		/// </summary>
		public override void SetText() {
			Text			= LanMgr.Text(LanMgr.Section.Title, 12);
			
			header.Caption			= LanMgr.Text(LanMgr.Section.Label,45);//"Filialen",
			tbNew.ToolTipText		= LanMgr.Text(LanMgr.Section.ToolBar, 21);
			tbDelete.ToolTipText	= LanMgr.Text(LanMgr.Section.ToolBar, 23);

			tabPage1.Text			= LanMgr.Text(LanMgr.Section.Tab, 4);//"Allgemein";
			
			table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label,17);

			laEntryname.Text		= "";
			laName.Text				= LanMgr.Text(LanMgr.Section.Label,17);//"Bezeichnung";
			laDesc.Text				= LanMgr.Text(LanMgr.Section.Label,18);//"Beschreibung / Bemerkung";
			labTaxNo.Text			= LanMgr.Text(LanMgr.Section.Label, 210);// "Steuer-Nr";
			labSalesTaxNo.Text		= LanMgr.Text(LanMgr.Section.Label, 211);// "USt-ID";
			labBank.Text			= LanMgr.Text(LanMgr.Section.Label, 264);// "Bank";
			labKonto.Text			= LanMgr.Text(LanMgr.Section.Label, 265);// "Konto";
			labBLZ.Text				= LanMgr.Text(LanMgr.Section.Label, 266);//"BLZ";
			txtBank.MaxLength	= 40;
			txtKonto.MaxLength	 = 10;
			txtBLZ.MaxLength	 = 10;

			tabPage2.Text			= LanMgr.Text(LanMgr.Section.Tab, 13);
			laStreet1.Text			= LanMgr.Text(LanMgr.Section.Label, 13) + " 1";
			laStreet2.Text			= LanMgr.Text(LanMgr.Section.Label, 13) + " 2";
			laPostcode.Text			= LanMgr.Text(LanMgr.Section.Label, 14) + " / " + LanMgr.Text(LanMgr.Section.Label, 15);
			laCountry.Text			= LanMgr.Text(LanMgr.Section.Label, 41);
			laPhone.Text			= LanMgr.Text(LanMgr.Section.Label, 26);
			laFax.Text				= LanMgr.Text(LanMgr.Section.Label, 28);
			labEmail.Text			= LanMgr.Text(LanMgr.Section.Label, 42);
			labWeb.Text				= LanMgr.Text(LanMgr.Section.Label, 29);
			// The localized mask replaces the eight-digit mask set in the designer.
			txtPostCode.Mask		= LanMgr.Text(LanMgr.Section.Mask, 1);
			
			txtName.MaxLength	 = 100;
			txtDesc.MaxLength	 = 200;
			txtPhone.MaxLength	 = 30;
			txtFax.MaxLength	 = 30;
			
			txtStreet1.MaxLength   = 100;
			txtStreet2.MaxLength   = 100;
			txtCity.MaxLength	 = 50;
			txtCountry.MaxLength   = 50;
			txtWeb.MaxLength	 = 100;
		}
		/// <summary>
		/// Rebuilds the grid from scratch. An admin sees every company; other users see only
		/// companies whose Dbid their employee record has active. For example, with three companies
		/// and a non-admin active only for the second, one row is added at index 0, and sel becomes
		/// 0 if toSelect equals that company. sel stays -1 when toSelect is null, absent or
		/// filtered out.
		/// </summary>
		public override void LoadData(IDBO toSelect) {
			try {
				
				
				table.Rows.Clear();
				
				ICompanyList filialen = App.GetObjectMgr().GetCompanyList();
				int sel = -1;
				
				for(int i = 0; i < filialen.Count; i++) {
					ICompany c = filialen[i] as ICompany;
					if(App.IsUserAdmin || App.Employee.IsFilialeActive(c.Dbid)) {
						Image img = nullImage;
						// Bit 1 of Flag gets the lock icon, the same image txtNotEmpty_KeyUp shows
						// for flag 1.
						if((c.Flag & 1) != 0)  img = picLock.Image;
						int row = table.Rows.Add(new object[] { img, c.GetPerson().Company });
						// The Tag is how txtNotEmpty_KeyUp and DeleteEntry get the company back
						// from a row.
						table.Rows[row].Tag = c;
						if(toSelect != null && toSelect.Equals(c)) sel	= row;
					}
				}
				SelectTableItem(sel, toSelect);
				
				table.Invalidate();
			} catch(CashDeskException ex) {
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch (Exception ex) {
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// An object that is not an ICompany becomes null. That disables the entry panel, blanks
		/// every field and disables Delete.
		/// </summary>
		public override void LoadSelectEntry(IDBO obj) {
			try {
				SelectedObj = obj as ICompany;
				
				laEntryname.Enabled = paEntry.Enabled = (SelectedObj != null);
				
				if(SelectedObj == null) {
					laEntryname.Text	  = " ";
					txtName.Text	 = "";
					txtDesc.Text	 = "";
					
					txtBank.Text= txtKonto.Text= txtBLZ.Text = "";
					txtTaxNo.Text= txtSalesTaxNo.Text = "";
					
					txtStreet1.Text	 = "";
					txtStreet2.Text	 = "";
					txtPostCode.Text = "";
					txtCity.Text		= "";
					txtCountry.Text  = "";
					txtPhone.Text	   = "";
					txtFax.Text		 = "";
					txtEmail.Text	   = "";
					txtWeb.Text		 = "";
					tbDelete.Enabled = false;
					// With no company loaded the name field keeps the required-field color, since
					// txtNotEmpty_KeyUp is not run in this branch.
					txtName.BackColor = NotEmptyBkgColor;
				} else {
					laEntryname.Text	  = SelectedObj.GetPerson().Company;
					txtName.Text	 = SelectedObj.GetPerson().Company;				
					txtDesc.Text	 = SelectedObj.GetPerson().Description;
					
					txtTaxNo.Text= SelectedObj.TaxNumber;
					txtSalesTaxNo.Text= SelectedObj.SalesTaxNumber;
					
					txtBank.Text= SelectedObj.Bank;
					txtKonto.Text= SelectedObj.BankAccount;
					txtBLZ.Text = SelectedObj.BankCode;
					txtStreet1.Text	 = SelectedObj.GetPerson().Street;
					txtStreet2.Text	 = SelectedObj.GetPerson().Street2;
					txtPostCode.Text = SelectedObj.GetPerson().Postcode;
					txtCity.Text		= SelectedObj.GetPerson().City;
					txtCountry.Text  = SelectedObj.GetPerson().Country;
					txtPhone.Text	   = SelectedObj.GetPerson().Fon;
					txtFax.Text		 = SelectedObj.GetPerson().Fax;
					txtEmail.Text	   = SelectedObj.GetPerson().Email;
					txtWeb.Text		 = SelectedObj.GetPerson().Web;

					tbDelete.Enabled = true;
					// Refreshes the header, row text and icon from the loaded name without setting
					// DataChanged.
					txtNotEmpty_KeyUp(txtName, null);
				}
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Returns false when nothing is selected or the name is blank. Otherwise each field is
		/// written through its setter with App.GUID. If a setter throws, the setters before it have
		/// already applied their values, the error is shown and false is returned.
		/// </summary>
		public override bool SetEntry() {
			if(SelectedObj == null) return false;

			try {
				if(txtName.Text.Trim().Equals("")) {
					MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				
				if(SelectedObj != null) {
					SelectedObj.GetPerson().SetCompany (App.GUID, txtName.Text);
					SelectedObj.GetPerson().SetDescription (App.GUID, txtDesc.Text);
				
					SelectedObj.SetTaxNumber (App.GUID, txtTaxNo.Text);
					SelectedObj.SetSalesTaxNumber (App.GUID, txtSalesTaxNo.Text);
					
					SelectedObj.SetBank (App.GUID, txtBank.Text);
					SelectedObj.SetBankAccount (App.GUID, txtKonto.Text);
					SelectedObj.SetBankCode(App.GUID, txtBLZ.Text);

					SelectedObj.GetPerson().SetStreet(App.GUID, txtStreet1.Text);
					SelectedObj.GetPerson().SetStreet2(App.GUID, txtStreet2.Text);
					SelectedObj.GetPerson().SetPostcode( App.GUID, txtPostCode.Text);
					SelectedObj.GetPerson().SetCity(App.GUID, txtCity.Text);
					SelectedObj.GetPerson().SetCountry(App.GUID, txtCountry.Text);
					SelectedObj.GetPerson().SetFon(App.GUID, txtPhone.Text);
					SelectedObj.GetPerson().SetFax(App.GUID, txtFax.Text);
					SelectedObj.GetPerson().SetEmail(App.GUID, txtEmail.Text);
					SelectedObj.GetPerson().SetWeb(App.GUID, txtWeb.Text);
				}
				return true;
			} catch(CashDeskException ex) {
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch (Exception ex) {
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}
		/// <summary>
		/// Creates the element in the shared company list with a localized default name. Making its
		/// name cell current moves the grid selection to the new row.
		/// </summary>
		public override IDBO CreateNewEntry() {
			ICompany c = (ICompany) App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
			c.GetPerson().SetCompany(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 1));
			c.GetJanitor();
			int row = table.Rows.Add(new object[] { nullImage, c.GetPerson().Company });
			table.Rows[row].Tag = c;
			table.CurrentCell = table.Rows[row].Cells[1];
			return c;
		}
		/// <summary>
		/// Marks the company as deleted in the list, so it is removed only when SaveChangedData
		/// saves. Clearing SelectedObj stops the next save from calling SetEntry on it.
		/// </summary>
		public override void DeleteEntry() {
			if(table.SelectedRows.Count > 0) {
				DataGridViewRow selRow = table.SelectedRows[0];
				ICompany c = (ICompany)selRow.Tag;
				c.SetDeleted(App.GUID);
				table.Rows.Remove(selRow);
				table.ClearSelection();
				SelectedObj = null;
			}
		}
		
		/// <summary>
		/// Only admins may use the toolbar's new and delete buttons.
		/// </summary>
		public override bool TBButtonsEnabled() {
			return App.IsUserAdmin;
		}

		/// <summary>
		/// Writes the current editor into the selected company first, and a failed write stops the
		/// save. The whole company list is then saved, and DataChanged is cleared only when the
		/// save succeeds.
		/// </summary>
		public override bool SaveChangedData() {
			if(SelectedObj != null && !SetEntry()) return false;
			
			try {
				App.GetObjectMgr().GetCompanyList().Save(App.GUID);
				DataChanged = false;
				return true;
			} catch(CashDeskException ex) {
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch (Exception ex) {
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return false;
		}
		public override void ResetChangedData() {
			try {
				App.GetObjectMgr().GetCompanyList().Reset(App.GUID);
			} catch(CashDeskException ex) {
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch(System.Runtime.Remoting.RemotingException ex) {
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_TIMEOUT_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch (Exception ex) {
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Cleared even if the reset threw, because the error has already been reported.
			DataChanged = false;
		}
	}
}
