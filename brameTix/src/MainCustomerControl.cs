/*
 * Shows customers sorted by client name in a grid and refreshes the detail tabs for the selected
 * row. LoadCustomer fills the grid and selects the first row; the SelectionChanged handler turns
 * the row's Tag into SelectedCustomer, whose setter refreshes only the visible tab. Tab switches
 * and calendar date changes take the same refresh path. Editing the search text rebuilds the list,
 * so code that wants the full list clears a non-empty search box and lets TextChanged reload.
 * Otherwise it calls LoadCustomer("") itself, so the list loads exactly once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;
using cashDESKi.QUAVEFEN;
using cashDESKi.Client.dlg;

namespace brameTix
{
	public partial class MainCustomerControl : UserControl
	{
		public readonly Image nullImage = new Bitmap(1, 1);

		private BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
		private ICustomer selectedCustomer = null;

		public ImageList MainCtrlImages
		{
			get { return imageList; }
		}

		public ICustomer SelectedCustomer
		{
			get { return selectedCustomer; }
			set
			{
				selectedCustomer = value;
				// Every assignment, including null or the same customer again, reloads the control
				// on the current tab.
				SubControlUpdate(false);
			}
		}

		public MainCustomerControl()
		{
			InitializeComponent();
			SetText();

			// Each sub-control gets mainCtrl pointing back to this control before it is first
			// shown.
			customerControl.mainCtrl = this;
			invoiceControl.mainCtrl = this;
			orderControl1.mainCtrl = this;
			historyControl.mainCtrl = this;
			if (!App.GetLicenseMgr().IsValid(ILicenseConst.LID.FEATURE_DEVICE))
			{
				// Index 2 is tabPage4 (orders), because the designer adds pages in the order 1, 2,
				// 4, 3. After removal, the history page moves to index 2.
				tab.TabPages.RemoveAt(2);
			}
		}

		private void CustomerControl_Load(object sender, EventArgs e)
		{
			// Clearing non-empty text raises TextChanged, which already loads the full list, so
			// loading here as well would build it twice.
			if (txtSearch.Text != string.Empty)
			{
				txtSearch.Text = "";
			}
			else
			{
				LoadCustomer("");
			}
			txtSearch.Focus();
		}

		/// <summary>
		/// Textbeschriftung laden
		/// </summary>
		private void SetText()
		{
			gbCustomer.HeaderText = LanMgr.Text(LanMgr.Section.ToolBar, 5); //#Kunden#
			tbbCustomerMgr.ToolTipText = LanMgr.Text(LanMgr.Section.Function, 31);
			tabPage1.Text = LanMgr.Text(LanMgr.Section.Label, 277);
			tabPage2.Text = LanMgr.Text(LanMgr.Section.Label, 257);
			tabPage3.Text = LanMgr.Text(LanMgr.Section.Label, 278);
			tabPage4.Text = LanMgr.Text(LanMgr.Section.Label, 282);
		}

		/// <summary>
		/// Wenn sich die Schreibweise im Suchfenster verändert
		/// </summary>
		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			LoadCustomer(txtSearch.Text);
		}

		/// <summary>
		/// Suchdialog wird geöffnet
		/// </summary>
		private void tbbCustomerMgr_Click(object sender, EventArgs e)
		{
			ShowCustomerDialog();
		}

		/// <summary>
		/// Hauptregister wechselt Seite
		/// </summary>
		private void tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			SubControlUpdate(false);
		}

		/// <summary>
		/// Datum im Calendar wird geändert
		/// </summary>
		private void calendar_DateChanged(object sender, DateRangeEventArgs e)
		{
			SubControlUpdate(false);
		}

		/// <summary>
		/// Liste wird doppelgeklickt
		/// </summary>
		private void tabCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			ShowCustomerDialog();
		}

		/// <summary>
		/// Liste wechselt markierten Eintrag
		/// </summary>
		private void tabCustomer_SelectionChanged(object sender, EventArgs e)
		{
			if (tabCustomer.SelectedRows.Count > 0)
			{
				// The Tag holds the ICustomer that LoadCustomer stored. MultiSelect is off, so at
				// most one row is selected.
				SelectedCustomer = (ICustomer)tabCustomer.SelectedRows[0].Tag;
			}
			else
			{
				SelectedCustomer = null;
			}
		}

		/// <summary>
		/// Seite mit Einträgen laden
		/// </summary>
		private void LoadCustomer(string filter)
		{
			this.SuspendLayout();
			try
			{
				tabCustomer.Rows.Clear();
				tabCustomer.ClearSelection();

				// The whole sorted list is fetched on every call, and filtering happens in memory
				// below.
				cashDESKi.IDBO[] clients = App.GetObjectMgr().GetCustomerList().GetSortAllClientsObj(
					App.GUID, IDBC.SortMode.Name, true);
				for (int i = 0; i < clients.Count(); i++)
				{
					ICustomer cust = (ICustomer)clients[i];
					string name = cust.GetPerson().NameBeginLast;
					if (((IDBO)cust.GetPerson()).IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON))
					{
						// Persons flagged as companies are listed and filtered by company name
						// instead of their person name.
						name = cust.GetPerson().Company;
					}
					//Filter
					if (filter != String.Empty && name.ToLower().IndexOf(filter.ToLower()) != 0)
					{
						// Skips names that don't start with the filter, ignoring case. With filter
						// "mü", "Müller" stays (IndexOf 0) but "Hamüller" is skipped (IndexOf 2).
						// An empty filter keeps every name.
						continue;
					}

					int row = tabCustomer.Rows.Add(name);
					tabCustomer.Rows[row].Tag = cust;

					RWTdgvHeaderCell cell = (RWTdgvHeaderCell)tabCustomer.Rows[row].Cells[0];
					// The city is shown under the name as the header cell's description text.
					cell.ValueDescription = cust.GetPerson().City;
				}
				tabCustomer.Invalidate();

				if (tabCustomer.Rows.Count > 0)
				{
					tabCustomer.CurrentCell = tabCustomer.Rows[0].Cells[0];
					// The handler is called directly so SelectedCustomer and the tabs follow the
					// rebuilt list.
					tabCustomer_SelectionChanged(null, null);
				}
			}
			catch (CashDeskException ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 11),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				// Any other failure is logged and shown as a localized error. Rows added before
				// the failure stay in the grid.
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 11),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Layout is resumed in finally so that a failed load doesn't leave it suspended.
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// Wenn man einen neuen Kunden anlegt
		/// </summary>
		private void ShowCustomerDialog()
		{
			// SelectedCustomer is null when no row is selected, and it is passed on unchanged.
			CustomerDlg dlg = new CustomerDlg(SelectedCustomer);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// After OK, the list is rebuilt unfiltered, in the same way as on load.
				if (txtSearch.Text != String.Empty)
				{
					txtSearch.Text = "";
				}
				else
				{
					LoadCustomer("");
				}
			}
		}

		/// <summary>
		/// Inhalt der Sub-Tab aktualisieren
		/// </summary>
		private void SubControlUpdate(bool reload)
		{
			if (tab == null)
				return;

			// Every call in this control passes false, so only the visible page is refreshed.
			if (reload)
			{
				customerControl.LoadEntry();
				invoiceControl.Reload();
				orderControl1.Reload();

				if (historyControl != null && !historyControl.IsDisposed)
					historyControl.Reload();
			}
			else
			{
				// The page to refresh is chosen by comparing tab.SelectedIndex with the
				// CustTabPage values; the history page keeps its value when the orders page is removed.
				switch (tab.SelectedIndex >= 0 && tab.SelectedIndex == tab.TabPages.IndexOf(tabPage3) ? (int)CustTabPage.History : tab.SelectedIndex)
				{
					case (int)CustTabPage.Overview:
						if (customerControl != null) customerControl.LoadEntry();
						break;
					case (int)CustTabPage.Invoices:
						if (invoiceControl != null) invoiceControl.Reload();
						break;
					case (int)CustTabPage.Orders:
						if (orderControl1 != null) orderControl1.Reload();
						break;
					case (int)CustTabPage.History:
						if (historyControl != null && !historyControl.IsDisposed)
							historyControl.Reload();
						break;
				}
			}
		}

		/// <summary>
		/// springt zum Kunden im Suchergebnis
		/// </summary>
		private void tbSearchCustomer_Click(object sender, EventArgs e)
		{
			SearchCustomerDlg dlg = SearchCustomerDlg.GetCustomerLoadDlg();
			if ((dlg.ShowDialog() == DialogResult.OK) && dlg.SelectedCustomer != null)
			{
				// The scan covers only the rows that pass the current filter. If the customer
				// isn't among them, the selection stays unchanged.
				for (int i = 0; i < tabCustomer.Rows.Count; i++)
				{
					if (dlg.SelectedCustomer.Equals(tabCustomer.Rows[i].Tag))
					{
						tabCustomer.CurrentCell = tabCustomer.Rows[i].Cells[0];
						tabCustomer_SelectionChanged(null, null);
						break;
					}
				}
			}
		}
	}
}
