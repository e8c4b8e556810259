/*
 * Shows which top-level product groups the branch selected in mainCtrl carries, the products of
 * the selected group, and how many products the branch has out of all. Reload rebuilds the group
 * grid, with each row's Tag holding its IProductGroup, and ends in LoadEntry. LoadEntry reads the
 * grid selection, fills the product list and its parallel products array, and calls LoadStatistic.
 * Toolbar buttons assign or withdraw the selected group and save it immediately, switch the
 * filter, print, or open the group and product dialogs, which reload after OK. The owner must set
 * mainCtrl before Reload has anything to show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using brameTix.dlg.report;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
	/// <summary>
	/// Sortiment der gewählten Filiale (Reiter "Sortiment" im MainControl), wie EmployeeControl für das Personal:
	/// Produktgruppen mit Zugehörigkeit zur Filiale (alle oder nur die der Filiale), zuweisen/entziehen über
	/// IProductGroup.SetFilialeActive und Save, Produkte der Gruppe, Anzahl der Produkte der Filiale gegenüber allen,
	/// Produktgruppen- und Produktdialog, Druck der Auswertung (ProductCount) und der Produktliste.
	/// </summary>
	public class ProductControl : UserControl
	{
		private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

		/// <summary>
		/// Set by the owner; it supplies the selected branch, the calendar date and the row images.
		/// Reload and LoadStatistic treat a null value like no branch selected.
		/// </summary>
		public MainControl mainCtrl;

		private readonly ToolStrip tool = new ToolStrip();
		private readonly ToolStripButton tbbGroupAdd = new ToolStripButton();
		private readonly ToolStripButton tbbGroupRemove = new ToolStripButton();
		private readonly ToolStripDropDownButton tbbFilter = new ToolStripDropDownButton();
		private readonly ToolStripMenuItem tbbmAll = new ToolStripMenuItem();
		private readonly ToolStripMenuItem tbbmFilialeOnly = new ToolStripMenuItem();
		private readonly ToolStripDropDownButton tbbPrint = new ToolStripDropDownButton();
		private readonly ToolStripMenuItem tbmStatisticPrint = new ToolStripMenuItem();
		private readonly ToolStripMenuItem tbmProductListPrint = new ToolStripMenuItem();
		private readonly ToolStripButton tbbProductMgr = new ToolStripButton();
		private readonly DataGridView tabGroup = new DataGridView();
		private readonly ListBox lbProducts = new ListBox();
		private readonly QUAVEFENStatistic statistic = new QUAVEFENStatistic();
		/// <summary>
		/// Parallel to lbProducts.Items: list box index i is products[i]. LoadEntry rebuilds both
		/// together.
		/// </summary>
		private IProduct[] products = new IProduct[0];

		/// <summary>0: alle Produktgruppen, 1: nur die der Filiale.</summary>
		public int FilterProductGroup { get; set; }
		public IProductGroup SelectedProductGroup { get; set; }
		public IProduct SelectedProduct { get; set; }

		public ProductControl()
		{
			tool.Name = "toolBar";
			tbbGroupAdd.Name = "tbbGroupAdd";
			tbbGroupRemove.Name = "tbbGroupRemove";
			tbbmFilialeOnly.Name = "tbbmFilialeOnly";
			tbbFilter.Name = "tbbFilter";
			tool.Items.AddRange(new ToolStripItem[] { tbbGroupAdd, tbbGroupRemove, tbbFilter, tbbPrint, tbbProductMgr });
			tool.GripStyle = ToolStripGripStyle.Hidden;
			tbbFilter.DropDownItems.AddRange(new ToolStripItem[] { tbbmAll, tbbmFilialeOnly });
			tbbPrint.DropDownItems.AddRange(new ToolStripItem[] { tbmStatisticPrint, tbmProductListPrint });
			tbbmAll.Checked = true;
			// Toolbar clicks route to the methods below. Both print items pass the selected
			// branch; the statistic print also passes the calendar's first selected day with a
			// daily interval.
			tbbGroupAdd.Click += (s, e) => SetGroupActive(true);
			tbbGroupRemove.Click += (s, e) => SetGroupActive(false);
			tbbmAll.Click += (s, e) => SetFilter(0);
			tbbmFilialeOnly.Click += (s, e) => SetFilter(1);
			tbmStatisticPrint.Click += (s, e) => new StatisticPrintDlg(mainCtrl.SelectedFiliale, null, StatisticPrintDlg.ST_DATA.ProductCount, StatisticPrintDlg.ST_INTERVAL.Day, mainCtrl.calendar.SelectionStart).ShowDialog();
			tbmProductListPrint.Click += (s, e) => new TablePrintDlg(mainCtrl.SelectedFiliale, TablePrintDlg.ST_DATA.ProductList).ShowDialog();
			tbbProductMgr.Click += (s, e) => OpenProductGroupDlg();

			tabGroup.Name = "tabGroup";
			tabGroup.Dock = DockStyle.Fill;
			tabGroup.AllowUserToAddRows = tabGroup.AllowUserToDeleteRows = tabGroup.AllowUserToResizeRows = false;
			tabGroup.ReadOnly = true;
			tabGroup.RowHeadersVisible = false;
			tabGroup.MultiSelect = false;
			tabGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			tabGroup.BackgroundColor = Color.White;
			tabGroup.Columns.Add(new DataGridViewImageColumn { Width = 24 });
			tabGroup.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			tabGroup.Columns.Add(new DataGridViewTextBoxColumn { Width = 70 });
			// Every selection change reloads the products and the statistic.
			tabGroup.SelectionChanged += (s, e) => LoadEntry();
			tabGroup.CellDoubleClick += (s, e) => OpenProductGroupDlg();
			lbProducts.Name = "lbProducts";
			lbProducts.Dock = DockStyle.Fill;
			lbProducts.IntegralHeight = false;
			// Maps the list box index back into products; an index of -1 (nothing selected) clears
			// SelectedProduct.
			lbProducts.SelectedIndexChanged += (s, e) => SelectedProduct = lbProducts.SelectedIndex < 0 ? null : products[lbProducts.SelectedIndex];
			lbProducts.DoubleClick += (s, e) => OpenProductDlg();
			// The statistic docks at the bottom of the right pane, 90 px high. It is added after
			// lbProducts, so it is docked first and the list fills what remains.
			statistic.Dock = DockStyle.Bottom;
			statistic.Height = 90;

			SplitContainer split = new SplitContainer();
			split.Dock = DockStyle.Fill;
			split.SplitterDistance = 380;
			split.Panel1.Controls.Add(tabGroup);
			split.Panel2.Controls.Add(lbProducts);
			split.Panel2.Controls.Add(statistic);
			// The split is added before the toolbar, so the toolbar docks at the top first and the
			// split fills the rest.
			Controls.Add(split);
			Controls.Add(tool);
			SetText();
		}

		public void SetText()
		{
			tbbGroupAdd.Text = LanMgr.Text(LanMgr.Section.ToolBar, 31);
			tbbGroupRemove.Text = LanMgr.Text(LanMgr.Section.ToolBar, 32);
			tbbFilter.Text = LanMgr.Text(LanMgr.Section.ToolBar, 44);
			tbbmAll.Text = LanMgr.Text(LanMgr.Section.Menu, 139);
			tbbmFilialeOnly.Text = LanMgr.Text(LanMgr.Section.Label, 45);
			tbbPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 40);
			tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
			tbmProductListPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 53);
			tbbProductMgr.Text = LanMgr.Text(LanMgr.Section.ToolBar, 28);
			tabGroup.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 54);
			tabGroup.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 56);
			statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 150);
			statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);
			// The statistic shows plain counts, with no currency formatting and no suffix.
			statistic.ValutaValues = false;
			statistic.Postfix = "";
		}

		private void SetFilter(int filter)
		{
			// Exactly one filter item ends up checked, and the grid is rebuilt for the new filter.
			tbbmAll.Checked = filter == 0;
			tbbmFilialeOnly.Checked = filter == 1;
			FilterProductGroup = filter;
			Reload();
		}

		/// <summary>Produktgruppen der obersten Ebene mit ihrer Zugehörigkeit zur gewählten Filiale.</summary>
		public void Reload()
		{
			// The selection is dropped. Without a branch the grid stays empty, and LoadEntry
			// clears the products and the statistic.
			tabGroup.Rows.Clear();
			SelectedProductGroup = null;
			if (mainCtrl == null || mainCtrl.SelectedFiliale == null)
			{
				LoadEntry();
				return;
			}
			try
			{
				int filiale = mainCtrl.SelectedFiliale.Dbid;
				bool mayChange = App.User.IsFunctionAllowed(IFunctionConst.MGR_PRODUCTS);
				// The edit buttons follow the product-management permission. They keep their
				// previous state while no branch is selected.
				tbbGroupAdd.Enabled = tbbGroupRemove.Enabled = tbbProductMgr.Enabled = mayChange;
				IProductGroupList groups = App.GetObjectMgr().GetProductGroupMainList();
				for (int i = 0; i < groups.Count; i++)
				{
					IProductGroup group = (IProductGroup)groups[i];
					bool active = group.IsFilialeActive(filiale);
					// Filter 1 skips groups that are not active for the branch. Filter 0 lists all
					// groups and marks the active ones with image 1 of MainCtrlImages.
					if (FilterProductGroup == 1 && !active)
						continue;
					// The third column shows how many products the group holds.
					int row = tabGroup.Rows.Add(active ? mainCtrl.MainCtrlImages.Images[1] : mainCtrl.nullImage, group.Name, group.GetProductList().Count);
					tabGroup.Rows[row].Tag = group;
				}
			}
			catch (Exception ex)
			{
				// The error is shown, but LoadEntry still runs, so the product pane matches
				// whatever rows were added.
				ShowError(ex);
			}
			LoadEntry();
		}

		/// <summary>Produkte der gewählten Gruppe und die Auswertung der Filiale.</summary>
		public void LoadEntry()
		{
			// The selection comes from the grid. The products array is sized to the group's list
			// and filled in the same order as the list box.
			SelectedProductGroup = tabGroup.SelectedRows.Count > 0 ? (IProductGroup)tabGroup.SelectedRows[0].Tag : null;
			lbProducts.Items.Clear();
			SelectedProduct = null;
			products = new IProduct[0];
			try
			{
				if (SelectedProductGroup != null)
				{
					IProductList list = SelectedProductGroup.GetProductList();
					products = new IProduct[list.Count];
					for (int i = 0; i < products.Length; i++)
					{
						products[i] = (IProduct)list[i];
						lbProducts.Items.Add(products[i].Name);
					}
				}
				// The statistic is refreshed even with no group selected, because it does not
				// depend on the group.
				LoadStatistic();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		/// <summary>Anzahl der Produkte in den Gruppen der Filiale gegenüber allen Produkten.</summary>
		public void LoadStatistic()
		{
			// Example: main groups holding 10, 5 and 3 products, with the first and third active
			// for the branch, give total 18 and inFiliale 13, and the bar maximum equals the
			// total. Without a branch both stay 0. Exceptions are not caught here; every caller in
			// this control makes the call inside a try.
			int total = 0, inFiliale = 0;
			if (mainCtrl != null && mainCtrl.SelectedFiliale != null)
			{
				IProductGroupList groups = App.GetObjectMgr().GetProductGroupMainList();
				for (int i = 0; i < groups.Count; i++)
				{
					IProductGroup group = (IProductGroup)groups[i];
					int count = group.GetProductList().Count;
					total += count;
					if (group.IsFilialeActive(mainCtrl.SelectedFiliale.Dbid))
						inFiliale += count;
				}
			}
			statistic.Total = statistic.Max = total;
			statistic.Value = inFiliale;
		}

		private void SetGroupActive(bool active)
		{
			// Needs both a selected group and a selected branch.
			if (SelectedProductGroup == null || mainCtrl.SelectedFiliale == null)
				return;
			try
			{
				// The change is saved immediately. Only the selected row's icon changes, so under
				// filter 1 a withdrawn group stays listed until the next Reload.
				SelectedProductGroup.SetFilialeActive(App.GUID, mainCtrl.SelectedFiliale.Dbid, active);
				SelectedProductGroup.Save(App.GUID);
				tabGroup.SelectedRows[0].Cells[0].Value = active ? mainCtrl.MainCtrlImages.Images[1] : mainCtrl.nullImage;
				// The branch's product count has changed, so the statistic is recomputed.
				LoadStatistic();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		private void OpenProductGroupDlg()
		{
			// Both dialogs check the product-management permission and show the refusal message
			// when it is missing.
			if (!App.User.IsFunctionAllowed(IFunctionConst.MGR_PRODUCTS))
			{
				App.ShowFunctionNotAllowed(IFunctionConst.MGR_PRODUCTS);
				return;
			}
			// The selected group may be null. After OK the grid is rebuilt, which also drops the
			// selection.
			if (new ProductGroupDlg(SelectedProductGroup, mainCtrl.SelectedFiliale).ShowDialog() == DialogResult.OK)
				Reload();
		}

		private void OpenProductDlg()
		{
			if (SelectedProduct == null)
				return;
			if (!App.User.IsFunctionAllowed(IFunctionConst.MGR_PRODUCTS))
			{
				App.ShowFunctionNotAllowed(IFunctionConst.MGR_PRODUCTS);
				return;
			}
			// After OK only the products of the current group are reloaded.
			if (new ProductDlg(SelectedProductGroup, SelectedProduct).ShowDialog() == DialogResult.OK)
				LoadEntry();
		}

		private static void ShowError(Exception ex)
		{
			LogMgr.Error(ex.Message);
			// A CashDeskException's message is shown directly; other exceptions are wrapped as an
			// internal error carrying their message.
			MessageBox.Show(ex is CashDeskException ? ex.Message : LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
