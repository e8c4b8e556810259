/*
 * Lists one row per variant of the product and preselects the row whose Dbid matches the given
 * variant. OK or a double-click copies the variant stored in the marked row's Tag into
 * SelectedVariant. Cancel, or OK with no row marked, leaves it null.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Zeigt die Varianten eines Produkts (Bezeichnung, Verkaufspreis, Basismenge, EAN); nach OK ist die markierte Variante SelectedVariant.
    /// </summary>
    public class RWTVariantSelectDlg : Form
    {
        private ListView list;
        private Button bnOk;
        private Button bnCancel;

        public IProductVariant SelectedVariant { get; private set; }

        public RWTVariantSelectDlg(IProduct product, IProductVariant selected)
        {
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            list.Columns.Add(LanMgr.Text(LanMgr.Section.Label, 17), 170);
            list.Columns.Add(LanMgr.Text(LanMgr.Section.Label, 60), 90, HorizontalAlignment.Right);
            list.Columns.Add(LanMgr.Text(LanMgr.Section.Label, 61), 90, HorizontalAlignment.Right);
            list.Columns.Add(LanMgr.Text(LanMgr.Section.Label, 62), 110);
            // bnOk is assigned only below, but the handler reads the field when it runs, after
            // construction.
            list.DoubleClick += delegate { if (list.SelectedItems.Count > 0) bnOk.PerformClick(); };

            bnOk = new Button { Text = LanMgr.Text(LanMgr.Section.Button, 6), DialogResult = DialogResult.OK, Location = new Point(290, 8), Size = new Size(85, 26) };
            bnCancel = new Button { Text = LanMgr.Text(LanMgr.Section.Button, 3), DialogResult = DialogResult.Cancel, Location = new Point(380, 8), Size = new Size(85, 26) };
            // This runs before the OK DialogResult closes the form, so SelectedVariant is already
            // set when ShowDialog returns.
            bnOk.Click += delegate { SelectedVariant = list.SelectedItems.Count > 0 ? (IProductVariant)list.SelectedItems[0].Tag : null; };
            Panel paButtons = new Panel { Dock = DockStyle.Bottom, Height = 42 };
            paButtons.Controls.Add(bnOk);
            paButtons.Controls.Add(bnCancel);

            Controls.Add(list);
            // The bottom panel is added after the filling list, so it is docked first and the list
            // fills only the space above it.
            Controls.Add(paButtons);
            AcceptButton = bnOk;
            CancelButton = bnCancel;
            ClientSize = new Size(475, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = product.Name;

            IDBOList variants = product.GetVariantList();
            IDBOList units = Application.App.GetObjectMgr().GetUnitsList();
            for (int i = 0; i < variants.Count; i++)
            {
                IProductVariant v = (IProductVariant)variants[i];
                // When no unit matches, the quantity is shown without a unit sign.
                IUnits unit = (IUnits)units.GetByDbid(v.UnitID);
                // The four strings follow the column order above. For example, a price of 2.5
                // shows as "2.50", and a quantity of 1.5 shows as "1.5" followed by the unit sign,
                // with the current culture's decimal separator.
                ListViewItem item = new ListViewItem(new string[] {
                    v.Name,
                    v.SalesPrice.ToString("0.00", CultureInfo.CurrentCulture),
                    v.Quantity.ToString("0.###", CultureInfo.CurrentCulture) + (unit != null ? " " + unit.Sign : ""),
                    v.EAN });
                item.Tag = v;
                // HideSelection is off, so the preselected row stays visibly marked even before
                // the list has focus.
                item.Selected = selected != null && selected.Dbid == v.Dbid;
                list.Items.Add(item);
            }
        }
    }
}
