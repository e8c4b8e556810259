/*
 * Lets the user pick a product from a tree of product groups and a product list beside it. The
 * constructor loads the tree recursively, skipping each group that is not active for the given
 * company along with all of that group's subgroups. Selecting a group clears the search text and
 * lists that group's products. Typing text instead searches product names in every group shown in
 * the tree. The shown list runs in step with the ListBox items, so on OK the selected index maps
 * back to the product.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client.dlg
{
	/// <summary>
	/// Produkt auswählen: Produktgruppenbaum (nur die Gruppen der Filiale, wenn eine übergeben wird; null = alle
	/// Filialen), Produkte der gewählten Gruppe oder Suche nach Namen; OK übernimmt das gewählte Produkt.
	/// </summary>
	public class SearchProductDlg : Form
	{
		private readonly ICompany filiale;
		private readonly TextBox txtSearch = new TextBox();
		private readonly TreeView treeGroups = new TreeView();
		private readonly ListBox lbProducts = new ListBox();
		private readonly Button bnOk = new Button();
		private readonly Button bnCancel = new Button();
		/// <summary>
		/// Holds the same products in the same order as lbProducts.Items; ShowProducts clears both
		/// together.
		/// </summary>
		private readonly System.Collections.Generic.List<IProduct> shown = new System.Collections.Generic.List<IProduct>();

		public IProduct SelectedProduct { get; private set; }

		public SearchProductDlg(ICompany filiale)
		{
			this.filiale = filiale;
			Text = LanMgr.Text(LanMgr.Section.Title, 37);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new Size(520, 400);

			Label laSearch = new Label();
			laSearch.Text = LanMgr.Text(LanMgr.Section.Label, 55);
			laSearch.SetBounds(8, 11, 100, 20);
			txtSearch.SetBounds(110, 8, 402, 22);
			txtSearch.TextChanged += (s, e) => ShowProducts();
			treeGroups.SetBounds(8, 38, 200, 316);
			treeGroups.HideSelection = false;
			// If there was search text, clearing it raises TextChanged and a first ShowProducts.
			// The explicit call covers the case where the text was already empty.
			treeGroups.AfterSelect += (s, e) => { txtSearch.Text = ""; ShowProducts(); };
			lbProducts.SetBounds(216, 38, 296, 316);
			lbProducts.SelectedIndexChanged += (s, e) => bnOk.Enabled = lbProducts.SelectedItem != null;
			lbProducts.DoubleClick += (s, e) => { if (lbProducts.SelectedItem != null) bnOk.PerformClick(); };
			bnOk.Text = LanMgr.Text(LanMgr.Section.Button, 6);
			bnOk.SetBounds(346, 364, 80, 26);
			bnOk.Enabled = false;
			// The selected index is valid in shown because shown and the list are filled in step.
			bnOk.Click += (s, e) => { SelectedProduct = shown[lbProducts.SelectedIndex]; DialogResult = DialogResult.OK; };
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
			bnCancel.SetBounds(432, 364, 80, 26);
			bnCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = bnOk;
			CancelButton = bnCancel;
			Controls.AddRange(new Control[] { laSearch, txtSearch, treeGroups, lbProducts, bnOk, bnCancel });

			// If loading fails, the tree is left empty or partly filled, and the dialog still
			// opens after the message.
			try
			{
				AddGroups(treeGroups.Nodes, Application.App.GetObjectMgr().GetProductGroupMainList());
				treeGroups.ExpandAll();
			}
			catch (Exception ex)
			{
				LogMgr.Error("Produktgruppen können nicht geladen werden. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AddGroups(TreeNodeCollection nodes, IProductGroupList groups)
		{
			for (int i = 0; i < groups.Count; i++)
			{
				IProductGroup group = (IProductGroup)groups[i];
				// Because only added groups recurse, skipping a group also hides all of its
				// subgroups.
				if (filiale != null && !group.IsFilialeActive(filiale.Dbid))
					continue;
				TreeNode node = nodes.Add(group.Name);
				node.Tag = group;
				AddGroups(node.Nodes, group.GetProductGroupList());
			}
		}

		/// <summary>Produkte der gewählten Gruppe, oder bei einem Suchtext die passenden aller angezeigten Gruppen.</summary>
		private void ShowProducts()
		{
			lbProducts.BeginUpdate();
			lbProducts.Items.Clear();
			shown.Clear();
			string search = txtSearch.Text.Trim();
			// With search text, the selected group is ignored and every node in the tree is
			// searched.
			if (search.Length > 0)
				AddProducts(treeGroups.Nodes, search, true);
			else if (treeGroups.SelectedNode != null)
				AddProducts(((IProductGroup)treeGroups.SelectedNode.Tag).GetProductList(), search);
			lbProducts.EndUpdate();
			// Clearing the items drops the selection, so OK is disabled after each refresh.
			bnOk.Enabled = lbProducts.SelectedItem != null;
		}

		private void AddProducts(TreeNodeCollection nodes, string search, bool deep)
		{
			foreach (TreeNode node in nodes)
			{
				AddProducts(((IProductGroup)node.Tag).GetProductList(), search);
				// Each group's own products come first, then its subgroups, depth-first.
				AddProducts(node.Nodes, search, deep);
			}
		}

		private void AddProducts(IProductList products, string search)
		{
			for (int i = 0; i < products.Count; i++)
			{
				IProduct product = (IProduct)products[i];
				// A substring match in the current culture, ignoring case. An empty search takes
				// every product.
				if (search.Length == 0 || product.Name.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					shown.Add(product);
					lbProducts.Items.Add(product.Name);
				}
			}
		}
	}
}
