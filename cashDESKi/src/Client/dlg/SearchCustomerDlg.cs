/*
 * Lets the user pick one customer from a filtered list. GetCustomerLoadDlg fills the customers
 * array from the server, sorted by name, and shows all of them; a dialog built with the plain
 * constructor has an empty array and lists nothing. Each change in the search box rebuilds the
 * list. Selecting an entry sets SelectedCustomer and enables OK, and a double click accepts
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client.dlg
{
	/// <summary>
	/// Picks a customer: every customer of the server's list whose name, company or city
	/// contains the search text; OK hands the chosen one out as SelectedCustomer.
	/// </summary>
	public class SearchCustomerDlg : Form
	{
		private TextBox txtSearch;
		private ListBox lbCustomer;
		private Button bnOk;
		private Button bnCancel;
		/// <summary>
		/// An empty array rather than null, so Search can run before any customers are loaded.
		/// </summary>
		private IDBO[] customers = new IDBO[0];

		public ICustomer SelectedCustomer { get; private set; }

		/// <summary>A dialog with the customers loaded from the server.</summary>
		public static SearchCustomerDlg GetCustomerLoadDlg()
		{
			SearchCustomerDlg dlg = new SearchCustomerDlg();
			dlg.customers = Application.App.GetObjectMgr().GetCustomerList().GetSortAllClientsObj(Application.App.GUID, IDBC.SortMode.Name, true);
			dlg.Search("");
			return dlg;
		}

		public SearchCustomerDlg()
		{
			Text = LanMgr.Text(LanMgr.Section.Title, 41);
			ClientSize = new Size(360, 400);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			txtSearch = new TextBox { Location = new Point(10, 10), Width = 340 };
			lbCustomer = new ListBox { Location = new Point(10, 40), Size = new Size(340, 310) };
			bnOk = new Button { Text = "OK", Location = new Point(170, 362), DialogResult = DialogResult.OK, Enabled = false };
			bnCancel = new Button { Text = LanMgr.Text(LanMgr.Section.Button, 3).Replace("&", ""), Location = new Point(260, 362), DialogResult = DialogResult.Cancel };
			txtSearch.TextChanged += delegate { Search(txtSearch.Text); };
			lbCustomer.SelectedIndexChanged += delegate
			{
				// SelectedCustomer and OK's enabled state are set together, so OK can only be
				// clicked while a customer is chosen.
				SelectedCustomer = lbCustomer.SelectedItem == null ? null : ((Entry)lbCustomer.SelectedItem).Customer;
				bnOk.Enabled = SelectedCustomer != null;
			};
			lbCustomer.DoubleClick += delegate { if (SelectedCustomer != null) DialogResult = DialogResult.OK; };
			Controls.AddRange(new Control[] { txtSearch, lbCustomer, bnOk, bnCancel });
			AcceptButton = bnOk;
			CancelButton = bnCancel;
		}

		/// <summary>Lists the customers that match text (case-insensitive, anywhere in the fields).</summary>
		public void Search(string text)
		{
			// Both the search text and the searched fields are lowered, so the match ignores case.
			string f = text.Trim().ToLower();
			lbCustomer.BeginUpdate();
			lbCustomer.Items.Clear();
			foreach (IDBO dbo in customers)
			{
				ICustomer c = (ICustomer)dbo;
				IPerson p = c.GetPerson();
				// A juristic person with a company name is shown by the company, everyone else by
				// NameBeginLast. The filter also looks at company and city, so typing a city lists
				// every customer there.
				string name = p.IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON) && p.Company != "" ? p.Company : p.NameBeginLast;
				if (f == "" || (name + "|" + p.Company + "|" + p.City).ToLower().Contains(f))
					lbCustomer.Items.Add(new Entry(c, p.City == "" ? name : name + ", " + p.City));
			}
			lbCustomer.EndUpdate();
			// A single hit is selected automatically, which enables OK at once.
			if (lbCustomer.Items.Count == 1)
				lbCustomer.SelectedIndex = 0;
		}

		/// <summary>
		/// Pairs a customer with its display text; the ListBox shows the text through ToString.
		/// </summary>
		private class Entry
		{
			public readonly ICustomer Customer;
			private readonly string text;
			public Entry(ICustomer customer, string text) { Customer = customer; this.text = text; }
			public override string ToString() { return text; }
		}
	}
}
