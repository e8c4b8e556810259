/*
 * Edits the cash stations of one branch in a list-plus-form dialog built on QUAVEFENTableDialog.
 * The constructor lays out a grid of stations and a column of labelled fields, and the base class
 * then drives the overrides below. LoadData fills the grid and keeps each station object in its
 * row's Tag, LoadSelectEntry copies the selected station into the fields, and SetEntry copies them
 * back. CreateNewEntry and DeleteEntry change the branch's station list in memory; only
 * SaveChangedData persists, by saving the whole company list, and ResetChangedData discards.
 * DataChanged is the shared dirty flag: every field edit sets it, and loading, saving and
 * resetting clear it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
	/// <summary>
	/// Kassenplätze einer Filiale: Liste, neue Kasse (höchstens so viele Kassen in allen Filialen, wie die Lizenz
	/// zulässt: ILicenseMgr.GetMaxCashStation), löschen und bearbeiten (Bezeichnung, Beschreibung, Rechner, Umsatz-
	/// Warnungsgrenze, Geräte). OK speichert über die Filialliste.
	/// </summary>
	public class KassenDlg : QUAVEFENTableDialog
	{
		private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

		private readonly ICompany filiale;
		private readonly DataGridView table = new DataGridView();
		private readonly ToolStrip tool = new ToolStrip();
		private readonly ToolStripButton tbNew = new ToolStripButton();
		private readonly ToolStripButton tbDelete = new ToolStripButton();
		private readonly TextBox txtName, txtDesc, txtIP, txtPrinter, txtDisplay, txtDrawer;
		private readonly NumericUpDown numWarnlimit = new NumericUpDown();
		/// <summary>
		/// Vertical position for the next field that AddField places. It starts at 30 and grows by
		/// 28 per call, so fields sit at 30, 58, 86 and so on in call order.
		/// </summary>
		private int top = 30;

		public ICashStation SelectedObj { get; private set; }

		/// <summary>
		/// The steps run in this order because the fields must exist before SetText and LoadData
		/// touch them. The closing DataChanged = false undoes the flag that filling the fields set
		/// through their TextChanged handlers.
		/// </summary>
		public KassenDlg(ICompany filiale, ICashStation init)
		{
			this.filiale = filiale;
			table.Name = "table";
			table.Dock = DockStyle.Fill;
			table.AllowUserToAddRows = table.AllowUserToDeleteRows = table.AllowUserToResizeRows = false;
			table.ReadOnly = true;
			table.RowHeadersVisible = false;
			table.MultiSelect = false;
			table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			table.Columns.Add(new DataGridViewImageColumn { Width = 20 });
			table.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			paData.Controls.Add(table);
			tbNew.Name = "tbNew";
			tbDelete.Name = "tbDelete";
			tool.Items.AddRange(new ToolStripItem[] { tbNew, tbDelete });
			tool.Dock = DockStyle.Fill;
			tool.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			tool.GripStyle = ToolStripGripStyle.Hidden;
			paTool.Controls.Add(tool);

			txtName = AddText("txtName", LanMgr.Text(LanMgr.Section.Label, 17));
			txtName.TextChanged += (s, e) =>
			{
				// A blank or whitespace-only name gets the warning background. The text is also
				// mirrored into the entry header and into the selected grid row, so the list shows
				// the name while it is typed.
				txtName.BackColor = txtName.Text.Trim().Length == 0 ? NotEmptyBkgColor : SystemColors.Window;
				laEntryname.Text = txtName.Text;
				if (table.SelectedRows.Count > 0)
					table.SelectedRows[0].Cells[1].Value = txtName.Text;
			};
			txtDesc = AddText("txtDesc", LanMgr.Text(LanMgr.Section.Label, 18));
			txtIP = AddText("txtIP", LanMgr.Text(LanMgr.Section.Label, 219));
			// NumericUpDown defaults to a 0..100 range. Raising the ceiling allows limits up to
			// 1,000,000, and LoadSelectEntry clamps stored values into this range.
			numWarnlimit.Maximum = 1000000;
			AddField(numWarnlimit, LanMgr.Text(LanMgr.Section.Label, 48));
			numWarnlimit.ValueChanged += (s, e) => DataChanged = true;
			txtPrinter = AddText("txtPrinter", LanMgr.Text(LanMgr.Section.Label, 187));
			txtDisplay = AddText("txtDisplay", LanMgr.Text(LanMgr.Section.Label, 189));
			txtDrawer = AddText("txtDrawer", LanMgr.Text(LanMgr.Section.Label, 196));

			SetText();
			InitLinks(table, tbNew, tbDelete);
			LoadData(init);
			table_SelectionChanged(null, null);
			DataChanged = false;
		}

		/// <summary>
		/// Every text box made here sets DataChanged on any edit and is placed through AddField, so
		/// call order decides the form's top-to-bottom order.
		/// </summary>
		private TextBox AddText(string name, string label)
		{
			TextBox txt = new TextBox();
			txt.Name = name;
			txt.TextChanged += (s, e) => DataChanged = true;
			AddField(txt, label);
			return txt;
		}

		/// <summary>
		/// The label goes at x 4, 130 wide and 3 px lower so it lines up with the text. The field
		/// goes at x 136, 230 wide, and stretches with the panel. Each call moves top down one 28
		/// px row.
		/// </summary>
		private void AddField(Control field, string label)
		{
			Label la = new Label();
			la.Text = label;
			la.SetBounds(4, top + 3, 130, 20);
			field.SetBounds(136, top, 230, 22);
			field.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			paEntry.Controls.Add(la);
			paEntry.Controls.Add(field);
			top += 28;
		}

		public override void SetText()
		{
			Text = LanMgr.Text(LanMgr.Section.Title, 15);
			header.Caption = LanMgr.Text(LanMgr.Section.Label, 46) + filiale.GetPerson().Company;
			// The description carries the licensed maximum number of stations, the same limit
			// CreateNewEntry checks across all branches.
			header.Description = string.Format(LanMgr.Text(LanMgr.Section.HeaderD, 14), MaxCashStations());
			tbNew.Text = tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
			tbDelete.Text = tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);
			table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 16);
		}

		private int MaxCashStations()
		{
			return App.GetLicenseMgr().GetMaxCashStation();
		}

		/// <summary>Kassen aller Filialen (die Lizenz zählt sie zusammen).</summary>
		private int CashStationCount()
		{
			int count = 0;
			ICompanyList list = App.GetObjectMgr().GetCompanyList();
			for (int i = 0; i < list.Count; i++)
				count += ((ICompany)list[i]).GetCashStationList().Count;
			return count;
		}

		public override void LoadData(IDBO toSelect)
		{
			// Rows are rebuilt from the branch's list. The station in each row's Tag is what
			// selection and DeleteEntry work on.
			table.Rows.Clear();
			IKasseList list = filiale.GetCashStationList();
			int sel = -1;
			for (int i = 0; i < list.Count; i++)
			{
				ICashStation cs = (ICashStation)list[i];
				// Bit 0 of Flag selects the lock image; a station without it shows the empty
				// image.
				int row = table.Rows.Add(new object[] { (cs.Flag & 1) != 0 ? picLock.Image : nullImage, cs.Name });
				table.Rows[row].Tag = cs;
				// sel stays -1 when toSelect is null or not in this branch, and SelectTableItem
				// receives that -1 together with the object.
				if (toSelect != null && toSelect.Equals(cs))
					sel = row;
			}
			SelectTableItem(sel, toSelect);
		}

		public override void LoadSelectEntry(IDBO obj)
		{
			// Setting the fields below fires their handlers, which set DataChanged. The saved
			// value is restored at the end, so merely selecting a station does not count as an
			// edit.
			bool changed = DataChanged;
			SelectedObj = obj as ICashStation;
			// With no station selected, the entry panel and delete button are disabled and every
			// field is cleared.
			paEntry.Enabled = tbDelete.Enabled = SelectedObj != null;
			txtName.Text = SelectedObj == null ? "" : SelectedObj.Name;
			txtDesc.Text = SelectedObj == null ? "" : SelectedObj.Description;
			txtIP.Text = SelectedObj == null ? "" : SelectedObj.IP;
			// Setting Value outside Minimum..Maximum would throw, so the stored limit is clamped:
			// 2,500,000 shows as 1,000,000 and -5 as 0.
			numWarnlimit.Value = SelectedObj == null ? 0 : Math.Max(0, Math.Min(SelectedObj.Warnlimit, (int)numWarnlimit.Maximum));
			txtPrinter.Text = SelectedObj == null ? "" : SelectedObj.PrinterName;
			txtDisplay.Text = SelectedObj == null ? "" : SelectedObj.UserDisplayName;
			txtDrawer.Text = SelectedObj == null ? "" : SelectedObj.CashDrawerName;
			laEntryname.Text = txtName.Text;
			DataChanged = changed;
		}

		public override bool SetEntry()
		{
			// With nothing selected there is nothing to write back, which counts as success.
			if (SelectedObj == null)
				return true;
			// A blank name is refused with an error box and false, which makes SaveChangedData
			// stop before saving anything.
			if (txtName.Text.Trim().Length == 0)
			{
				MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 17)), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Every field except the description is trimmed before it is set, and each setter
			// receives App.GUID.
			SelectedObj.SetName(App.GUID, txtName.Text.Trim());
			SelectedObj.SetDescription(App.GUID, txtDesc.Text);
			SelectedObj.SetIP(App.GUID, txtIP.Text.Trim());
			SelectedObj.SetWarnlimit(App.GUID, (int)numWarnlimit.Value);
			SelectedObj.SetPrinterName(App.GUID, txtPrinter.Text.Trim());
			SelectedObj.SetUserDisplayName(App.GUID, txtDisplay.Text.Trim());
			SelectedObj.SetCashDrawerName(App.GUID, txtDrawer.Text.Trim());
			return true;
		}

		public override IDBO CreateNewEntry()
		{
			// The count spans every branch. With a maximum of 3 and stations split 2 + 1 over two
			// branches, a warning is shown and null returned.
			if (CashStationCount() >= MaxCashStations())
			{
				MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.HeaderD, 14), MaxCashStations()), LanMgr.Text(LanMgr.Section.Title, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			// The station is created in this branch's list with the default name. Its row is
			// appended with the empty image and made current, so the new entry is the one being
			// edited.
			ICashStation cs = (ICashStation)filiale.GetCashStationList().CreateElement(App.GUID);
			cs.SetName(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 3));
			int row = table.Rows.Add(new object[] { nullImage, cs.Name });
			table.Rows[row].Tag = cs;
			table.CurrentCell = table.Rows[row].Cells[1];
			return cs;
		}

		public override void DeleteEntry()
		{
			if (table.SelectedRows.Count == 0)
				return;
			DataGridViewRow row = table.SelectedRows[0];
			((ICashStation)row.Tag).SetDeleted(App.GUID);
			// Cleared before the row is removed so that SetEntry returns early instead of writing
			// the form into the deleted station.
			SelectedObj = null;
			table.Rows.Remove(row);
		}

		public override bool TBButtonsEnabled()
		{
			// The new and delete buttons follow the user's branch-management permission.
			return App.User.IsFunctionAllowed(IFunctionConst.MGR_FILIALEN);
		}

		public override bool SaveChangedData()
		{
			// Form values are copied into the selected station first. An invalid form aborts the
			// save and leaves DataChanged set.
			if (!SetEntry())
				return false;
			try
			{
				// Saving the company list writes the changes of all branches at once, including
				// new and deleted stations.
				App.GetObjectMgr().GetCompanyList().Save(App.GUID);
				DataChanged = false;
				return true;
			}
			catch (Exception ex)
			{
				// On failure DataChanged stays true. A CashDeskException's message is shown as it
				// is; other exceptions are wrapped as an internal error.
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex is CashDeskException ? ex.Message : LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		public override void ResetChangedData()
		{
			// Reset failures are only logged, and DataChanged is cleared either way.
			try { App.GetObjectMgr().GetCompanyList().Reset(App.GUID); }
			catch (Exception ex) { LogMgr.Error(ex.Message); }
			DataChanged = false;
		}
	}
}
