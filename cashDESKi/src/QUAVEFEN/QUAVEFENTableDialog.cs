using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Base of the list dialogs: header (beside optional combo boxes in splitHeader.Panel2), on the
	/// left a toolbar (paTool) and the table (paData), on the right the entry panel (paEntry) with
	/// the entry's name (laEntryname). InitLinks joins the table and its New/Delete buttons:
	/// selecting a row shows its object (row Tag) through LoadSelectEntry, after the entered values
	/// of the previous one went into it through SetEntry.
	/// </summary>
	public class QUAVEFENTableDialog : QUAVEFENDialog
	{
		protected QUAVEFENHeader header;
		protected SplitContainer splitHeader;
		protected SplitContainer splitMain;
		protected Panel paTool;
		protected Panel paData;
		protected Panel paEntry;
		protected Panel panel3;
		protected Label laEntryname;

		private DataGridView linkedTable;
		private IDBO shownEntry;

		public QUAVEFENTableDialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			header = new QUAVEFENHeader();
			splitHeader = new SplitContainer();
			splitMain = new SplitContainer();
			paTool = new Panel();
			paData = new Panel();
			paEntry = new Panel();
			panel3 = new Panel();
			laEntryname = new Label();
			splitHeader.Panel1.SuspendLayout();
			splitHeader.SuspendLayout();
			splitMain.Panel1.SuspendLayout();
			splitMain.Panel2.SuspendLayout();
			splitMain.SuspendLayout();
			paEntry.SuspendLayout();
			SuspendLayout();

			header.Caption = "";
			header.Description = "";
			header.Dock = DockStyle.Fill;
			header.Name = "header";
			header.SpecialBorderStyle = QUAVEFENBorderStyle.BottomOnly;

			splitHeader.Dock = DockStyle.Top;
			splitHeader.FixedPanel = FixedPanel.Panel2;
			splitHeader.IsSplitterFixed = true;
			splitHeader.Name = "splitHeader";
			splitHeader.Panel1MinSize = 0;
			splitHeader.Panel2MinSize = 0;
			splitHeader.Size = new Size(634, 40);
			splitHeader.SplitterWidth = 1;
			splitHeader.SplitterDistance = 633;
			splitHeader.Panel1.Controls.Add(header);

			paTool.Dock = DockStyle.Left;
			paTool.Name = "paTool";
			paTool.Size = new Size(42, 334);
			paData.Dock = DockStyle.Fill;
			paData.Location = new Point(42, 0);
			paData.Name = "paData";
			paData.Size = new Size(213, 334);

			laEntryname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			laEntryname.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			laEntryname.Location = new Point(0, 0);
			laEntryname.Name = "laEntryname";
			laEntryname.Size = new Size(374, 21);
			laEntryname.TextAlign = ContentAlignment.MiddleLeft;
			panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panel3.BorderStyle = BorderStyle.FixedSingle;
			panel3.Location = new Point(0, 21);
			panel3.Name = "panel3";
			panel3.Size = new Size(374, 1);
			paEntry.Controls.Add(laEntryname);
			paEntry.Controls.Add(panel3);
			paEntry.Dock = DockStyle.Fill;
			paEntry.Name = "paEntry";
			paEntry.Size = new Size(374, 334);

			splitMain.Dock = DockStyle.Fill;
			splitMain.IsSplitterFixed = true;
			splitMain.Name = "splitMain";
			splitMain.Size = new Size(634, 334);
			splitMain.SplitterDistance = 256;
			splitMain.Panel1.Controls.Add(paData);
			splitMain.Panel1.Controls.Add(paTool);
			splitMain.Panel2.Controls.Add(paEntry);

			ClientSize = new Size(634, 412);
			Controls.Add(splitMain);
			Controls.Add(splitHeader);
			// the filling split panel docks last, after the header and the button bar
			Controls.SetChildIndex(splitMain, 0);
			Name = "QUAVEFENTableDialog";
			splitHeader.Panel1.ResumeLayout(false);
			splitHeader.ResumeLayout(false);
			splitMain.Panel1.ResumeLayout(false);
			splitMain.Panel2.ResumeLayout(false);
			splitMain.ResumeLayout(false);
			paEntry.ResumeLayout(false);
			ResumeLayout(false);
		}

		#region Virtual methods
		public virtual void LoadData(IDBO toSelect)
		{
		}

		public virtual void LoadSelectEntry(IDBO obj)
		{
		}

		public virtual IDBO CreateNewEntry()
		{
			return null;
		}

		public virtual void DeleteEntry()
		{
		}

		/// <summary>true: New and Delete are enabled.</summary>
		public virtual bool TBButtonsEnabled()
		{
			return true;
		}
		#endregion

		#region Table
		/// <summary>
		/// Joins the table with its New and Delete buttons (either may be null).
		/// </summary>
		public void InitLinks(DataGridView table, ToolStripButton tbNew, ToolStripButton tbDelete)
		{
			linkedTable = table;
			table.SelectionChanged += new EventHandler(table_SelectionChanged);
			if (tbNew != null)
			{
				tbNew.Enabled = TBButtonsEnabled();
				tbNew.Click += new EventHandler(tbNew_Click);
			}
			if (tbDelete != null)
			{
				tbDelete.Enabled = TBButtonsEnabled();
				tbDelete.Click += new EventHandler(tbDelete_Click);
			}
		}

		/// <summary>
		/// Shows the object of the selected row (null if none); the values entered for the entry
		/// shown so far are first written into it.
		/// </summary>
		protected void table_SelectionChanged(object sender, EventArgs e)
		{
			if (linkedTable == null)
			{
				return;
			}
			IDBO selected = null;
			if (linkedTable.SelectedRows.Count > 0)
			{
				selected = linkedTable.SelectedRows[0].Tag as IDBO;
			}
			// Mono clears the selection before it selects another row: the entry being edited stays shown
			if (selected == null && DataChanged && shownEntry != null && linkedTable.Rows.Count > 0)
			{
				return;
			}
			if (DataChanged && shownEntry != null && !shownEntry.Deleted && !shownEntry.Equals(selected))
			{
				SetEntry();
			}
			shownEntry = selected;
			LoadSelectEntry(selected);
		}

		/// <summary>
		/// Selects the row of toSelect, or else the row at index (none if index is out of range).
		/// </summary>
		protected void SelectTableItem(int index, IDBO toSelect)
		{
			if (linkedTable == null)
			{
				return;
			}
			if (toSelect != null)
			{
				foreach (DataGridViewRow row in linkedTable.Rows)
				{
					if (toSelect.Equals(row.Tag))
					{
						index = row.Index;
						break;
					}
				}
			}
			if (index < 0 || index >= linkedTable.Rows.Count)
			{
				linkedTable.ClearSelection();
				return;
			}
			foreach (DataGridViewCell cell in linkedTable.Rows[index].Cells)
			{
				if (cell.Visible)
				{
					linkedTable.CurrentCell = cell;
					break;
				}
			}
			linkedTable.Rows[index].Selected = true;
		}

		private void tbNew_Click(object sender, EventArgs e)
		{
			IDBO obj = CreateNewEntry();
			if (obj == null)
			{
				return;
			}
			DataChanged = true;
			SelectTableItem(-1, obj);
		}

		private void tbDelete_Click(object sender, EventArgs e)
		{
			DeleteEntry();
			DataChanged = true;
			shownEntry = null;
			table_SelectionChanged(null, null);
		}

		/// <summary>Asks to save unsaved data before the list changes.</summary>
		protected void CheckDataChange()
		{
			CheckDataChange(false);
		}

		/// <summary>
		/// Asks to save unsaved data before the list changes: Yes saves, No resets; with cancelable
		/// a Cancel answer returns false and keeps the data.
		/// </summary>
		protected bool CheckDataChange(bool cancelable)
		{
			if (!DataChanged)
			{
				return true;
			}
			DialogResult res = MessageBox.Show(LanMgr.Text(LanMgr.Section.Question, 1), LanMgr.Text(LanMgr.Section.Title, 4),
				cancelable ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (res == DialogResult.Yes)
			{
				SaveChangedData();
			}
			else if (res == DialogResult.No)
			{
				ResetChangedData();
			}
			else
			{
				return false;
			}
			DataChanged = false;
			return true;
		}

		/// <summary>true if one of the ids is among mgrIDs.</summary>
		protected bool IdExists(int[] entryIDs, int[] mgrIDs)
		{
			foreach (int entry in entryIDs)
			{
				if (IdExists(entry, mgrIDs))
				{
					return true;
				}
			}
			return false;
		}

		protected bool IdExists(int entryID, int[] mgrIDs)
		{
			return Array.IndexOf(mgrIDs, entryID) >= 0;
		}
		#endregion
	}
}
