/*
 * Shows one customer's description entries in a grid, with a combo box to switch customers and a
 * text box to edit the selected entry. The constructor builds the controls, sets the captions and
 * fills the combo box, then fills the grid for the given customer. Typing in txtDesc updates the
 * selected grid row as the user types. SetEntry writes the text back to SelectedObj, and
 * SaveChangedData and ResetChangedData act on the application's whole customer list. CustomerObj
 * and SelectedObj are the state that the loading, editing and saving methods share.
 */
using System;
using cashDESKi;
using cashDESKlan;
using System.Windows.Forms;
using System.Drawing;

namespace brameTix
{
	public class DescriptionDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolBar;
		private System.Windows.Forms.ToolStripButton tbNew;
		private System.Windows.Forms.ToolStripButton tbDelete;
		private System.Windows.Forms.DataGridView table;
		private System.Windows.Forms.ComboBox cbCustomer;
        /// <summary>
        /// Casts the shared application object on every access, so any other application type makes
        /// this throw InvalidCastException.
        /// </summary>
        private BrameTixApplication App { get => (BrameTixApplication)(cashDESKi.Application.App); }
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label laDesc;
		private System.Windows.Forms.Button bnKeybord;


        /// <summary>
        /// The description currently bound to txtDesc; null means no entry is being edited.
        /// </summary>
        public IDescription SelectedObj { get; set; }
        /// <summary>
        /// The customer whose descriptions fill the grid; when it is null, LoadData leaves the grid
        /// empty.
        /// </summary>
        public ICustomer CustomerObj { get; set; }

        /// <summary>
        /// InitializeComponent must come first, because every later call uses the controls.
        /// LoadCombo may set SelectedIndex, which fires cbCustomer_SelectedIndexChanged; that
        /// handler replaces CustomerObj and reloads the grid with nothing selected, so
        /// LoadData(init) has to run after it to restore the requested selection.
        /// </summary>
        public DescriptionDlg(ICustomer customer, IDBO init)
		{
            InitializeComponent();

            CustomerObj = customer;

            // The designer creates this button hidden; the dialog shows it here.
            bnKeybord.Visible = true;

            InitLinks(table, tbNew, tbDelete);

            SetText();
            LoadCombo();
            LoadData(init);

            // Called directly with null arguments, so the handler must accept a null sender and
            // null event args.
            table_SelectionChanged(null, null);
        }

		#region Control Events

		/// <summary>
		/// Runs on key up and also from LoadSelectEntry with a null e; a null e is a refresh done
		/// by code, so DataChanged stays untouched. It copies the text into the selected row's name
		/// cell, cutting it at 12 characters: "Window seat please" (18 characters) becomes "Window
		/// seat ...".
		/// </summary>
		private void txtNotEmpty_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e != null)
					DataChanged = true;

				// Requires a selected row in the grid.
				if(txtDesc.Text.Length > 12)
					table.SelectedRows[0].Cells[1].Value = txtDesc.Text.Substring(0,12) + "...";
				else
					table.SelectedRows[0].Cells[1].Value = txtDesc.Text;

				// Text that is empty or only whitespace gives the box NotEmptyBkgColor and puts
				// the red state image in the icon cell; any other text gives a white box and
				// nullImage.
				if (((TextBox)(sender)).Text.Trim().Equals(""))
				{
					((TextBox)(sender)).BackColor = NotEmptyBkgColor;
					table.SelectedRows[0].Cells[0].Value = picStateRed.Image;
				}
				else
				{
					((TextBox)(sender)).BackColor = Color.White;
					table.SelectedRows[0].Cells[0].Value = nullImage;
				}
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

        private void cbCustomer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs while CustomerObj still refers to the previously selected customer.
            CheckDataChange();
            try
            {
                // LoadCombo stores the customer array here in the same order as the combo items,
                // so SelectedIndex indexes it directly.
                IDBO[] customers = (IDBO[])cbCustomer.Tag;

                CustomerObj = (ICustomer)customers[cbCustomer.SelectedIndex];
                // The new customer starts with no entry selected, so the grid reloads unselected
                // and the entry area is emptied.
                SelectedObj = null;
                LoadData(SelectedObj);
                LoadSelectEntry(SelectedObj);
            }
            catch (System.Runtime.Remoting.RemotingException rexc)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        private void formHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "100");
        }

        private void link_Click(object sender, System.EventArgs e)
        {
        }

        public override void SetText()
		{
			this.Text = LanMgr.Text(LanMgr.Section.Label, 18);

			header.Caption = LanMgr.Text(LanMgr.Section.Label, 18);
			tbNew.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 21);
			tbDelete.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 23);
			table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 18);

			laEntryname.Text = "";
            laDesc.Text = LanMgr.Text(LanMgr.Section.Label, 18);

            // Limits what can be typed to 200 characters; the 12-character cut in the grid is
            // separate and affects only the display.
            txtDesc.MaxLength = 200;
		}

		/// <summary>
		/// Rebuilds the grid from scratch, one row per description in list order, and keeps each
		/// object in its row's Tag. Because the rows are cleared first and then added in sequence,
		/// the loop index i equals the row index. The first description that Equals toSelect gives
		/// the index; if toSelect is null or not found, -1 is passed to SelectTableItem.
		/// </summary>
		public override void LoadData(IDBO toSelect)
		{
			try
			{
				table.Rows.Clear();

				// With no customer, the delete button is disabled and the grid stays empty.
				tbDelete.Enabled = (CustomerObj != null);
				if (CustomerObj == null)
					return;

				IDescriptionList descriptions = CustomerObj.GetDescriptionList();
				int selectIndex = -1;
				for (int i = 0; i < descriptions.Count; i++)
				{
					IDescription cust = (IDescription)descriptions[i];
					int row = 0;
					row = table.Rows.Add(nullImage, cust.SignText);
					table.Rows[row].Tag = cust;
					if (selectIndex < 0 && toSelect != null && toSelect.Equals(cust))
						selectIndex = i;
				}
				SelectTableItem(selectIndex, toSelect);
				table.Invalidate();
			}
			catch (cashDESKlan.CashDeskException exc)
			{
				LogMgr.Error(exc.Message);
				MessageBox.Show(exc.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A null obj clears the text box and disables delete and the entry controls. A non-null
		/// obj fills txtDesc, then calls txtNotEmpty_KeyUp with a null e so the row text and icon
		/// are refreshed without marking the data as changed.
		/// </summary>
		public override void LoadSelectEntry(IDBO obj)
		{
			try
			{
                SelectedObj = (IDescription)obj;

				laEntryname.Enabled = (SelectedObj != null);
				paEntry.Enabled = (SelectedObj != null);

				if (SelectedObj == null)
				{
					txtDesc.Text = "";
					tbDelete.Enabled = false;
				}
				else
				{
                    txtDesc.Text = SelectedObj.Text;
					txtNotEmpty_KeyUp(txtDesc, null);
					tbDelete.Enabled = true;
				}
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Returns false when nothing is selected, when the text is blank (after a message built
		/// from laDesc's caption), or when an exception was caught and shown. It returns true only
		/// after SetText has stored the text, which is not trimmed, under the application GUID.
		/// </summary>
		public override bool SetEntry()
		{
			if (SelectedObj == null)
				return false;

			try
			{
				// This Text must not be empty!
				if(txtDesc.Text.Trim().Equals(""))
				{
					System.Windows.Forms.MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info,21),laDesc.Text), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				if (SelectedObj != null)
				{
					SelectedObj.SetText(App.GUID,txtDesc.Text);
				}
				return true;
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(cashDESKlan.CashDeskException exc)
			{
				LogMgr.Error(exc.Message);
				MessageBox.Show(exc.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);

			}

			return false;
		}

		/// <summary>
		/// Requires a non-null CustomerObj. The entry is created in the customer's description list
		/// with default text from the language table, and a new row is appended for it. Setting
		/// CurrentCell to that row's name cell moves the selection to the new row.
		/// </summary>
		public override IDBO CreateNewEntry()
		{
			IDescription text = (IDescription)CustomerObj.GetDescriptionList().CreateElement(App.GUID);
			text.SetText(App.GUID, LanMgr.Text(LanMgr.Section.NewObj, 12));
			int row = 0;
			row = table.Rows.Add(nullImage, text.SignText);
			table.Rows[row].Tag = text;
			table.CurrentCell = table.Rows[row].Cells[1];
			return text;
		}

		/// <summary>
		/// Marks the object deleted through SetDeleted and removes only its grid row; the
		/// description list itself is not changed here. The selection is then cleared and
		/// SelectedObj reset.
		/// </summary>
		public override void DeleteEntry()
		{
			if(table.SelectedRows.Count > 0)
			{
				DataGridViewRow select = table.SelectedRows[0];
                IDescription del = (IDescription)select.Tag;
				del.SetDeleted(App.GUID);
				table.Rows.Remove(select);
				table.ClearSelection();
                SelectedObj = null;
            }
		}

		/// <summary>
		/// Commits the entry being edited first; if SetEntry fails, nothing is saved and
		/// DataChanged keeps its value. The save covers the application's whole customer list, and
		/// DataChanged is cleared only when the save succeeds.
		/// </summary>
		public override bool SaveChangedData()
		{
            if (SelectedObj != null)
            {
				if (!SetEntry())
					return false;
            }

            try
			{
				((BrameTixApplication)App).GetObjectMgr().GetCustomerList().Save(App.GUID);
				DataChanged = false;
				return true;
			}
			catch(cashDESKlan.CashDeskException exc)
			{
				LogMgr.Error(exc.Message);
				MessageBox.Show(exc.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
			return false;
		}

		/// <summary>
		/// Resets the whole customer list. DataChanged is cleared even when the reset throws,
		/// because that assignment comes after the catch blocks.
		/// </summary>
		public override void ResetChangedData()
		{
			try
			{
				((BrameTixApplication)App).GetObjectMgr().GetCustomerList().Reset(App.GUID);
			}
			catch(cashDESKlan.CashDeskException exc)
			{
				LogMgr.Error(exc.Message);
				MessageBox.Show(exc.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);

			}

			DataChanged = false;
		}

		/// <summary>
		/// Fills the combo box with each customer's person name, keeping the same order as the
		/// array. If more than one customer Equals CustomerObj, the last one wins. With no match
		/// and exactly one customer, that customer is selected; otherwise nothing is selected.
		/// </summary>
		private void LoadCombo()
		{
			try
			{
				cbCustomer.Items.Clear();

				ICustomerList customers = ((BrameTixApplication)App).GetObjectMgr().GetCustomerList();

				IDBO[] list = customers.GetAllClientsObj(App.GUID);
				int init = -1;
				for(int i = 0; i < list.Length; i++)
				{
					ICustomer lin = (ICustomer)list[i];
					cbCustomer.Items.Add(lin.GetPerson().Name);
					if(CustomerObj != null)
						if(CustomerObj.Equals(lin))
							init = i;

				}
				// Must be set before SelectedIndex, because changing the index fires the handler,
				// which reads this array.
				cbCustomer.Tag = list;
				if(init >= 0)
					cbCustomer.SelectedIndex = init;
				else if(list.Length == 1)
					cbCustomer.SelectedIndex = 0;

				cbCustomer.Update();
			}
			catch(cashDESKlan.CashDeskException exc)
			{
				LogMgr.Error(exc.Message);
				MessageBox.Show(exc.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.Runtime.Remoting.RemotingException rexc)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rexc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception exc)
			{
				LogMgr.Error("Unerwarteter Fehler. " + exc.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Windows Form-Designer generierter Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer's component container; the base class
			// then disposes the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescriptionDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.laDesc = new System.Windows.Forms.Label();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.splitHeader.Panel1.SuspendLayout();
            this.splitHeader.Panel2.SuspendLayout();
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
            // splitHeader
            // 
            // 
            // splitHeader.Panel2
            // 
            this.splitHeader.Panel2.Controls.Add(this.cbCustomer);
            this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
            this.splitHeader.SplitterDistance = 409;
            // 
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            this.header.Size = new System.Drawing.Size(409, 40);
            // 
            // laEntryname
            // 
            this.laEntryname.Text = "#Entryname#";
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.bnKeybord);
            this.paEntry.Controls.Add(this.txtDesc);
            this.paEntry.Controls.Add(this.laDesc);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.laDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.txtDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.bnKeybord, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
            // 
            // link
            // 
            this.link.Click += new System.EventHandler(this.link_Click);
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
            this.toolBar.TabIndex = 10;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.ToolTipText = "#Neu#";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.ToolTipText = "#Löschen#";
            // 
            // table
            // 
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeColumns = false;
            this.table.AllowUserToResizeRows = false;
            this.table.BackgroundColor = System.Drawing.Color.DarkGray;
            this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle2;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 2;
            // 
            // ColIcon
            // 
            this.ColIcon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColIcon.FillWeight = 30F;
            this.ColIcon.HeaderText = "";
            this.ColIcon.MinimumWidth = 30;
            this.ColIcon.Name = "ColIcon";
            this.ColIcon.ReadOnly = true;
            this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColName.FillWeight = 200F;
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.MinimumWidth = 30;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cbCustomer
            // 
            this.cbCustomer.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCustomer.FormattingEnabled = true;
            this.cbCustomer.ItemHeight = 16;
            this.cbCustomer.Items.AddRange(new object[] {
            "asdf",
            "asdf",
            "asdf"});
            this.cbCustomer.Location = new System.Drawing.Point(3, 8);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(206, 24);
            this.cbCustomer.TabIndex = 1;
            this.cbCustomer.SelectedIndexChanged += new System.EventHandler(this.cbCustomer_SelectedIndexChanged);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(159, 28);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(193, 84);
            this.txtDesc.TabIndex = 131;
            this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laDesc
            // 
            this.laDesc.Location = new System.Drawing.Point(11, 28);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(142, 48);
            this.laDesc.TabIndex = 132;
            this.laDesc.Text = "#Beschreibung / Bemerkung#";
            this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(3, 25);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(26, 27);
            this.bnKeybord.TabIndex = 133;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // DescriptionDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "DescriptionDlg";
            this.Text = "#Vorlieben / Nützliches#";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
            this.splitHeader.Panel2.ResumeLayout(false);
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

		#endregion
	}
}
