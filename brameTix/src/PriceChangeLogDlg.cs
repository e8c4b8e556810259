/*
 * Shows price changes in a dialog: a table lists pending changes from the object manager and,
 * unless the filter is Opened, also archived changes imported for the chosen period. On load the
 * user's MGR_PRICE_CHANGE permission is checked, and the dialog closes without loading if it is
 * denied. The filter menu stores the choice in Filter and reloads the table. LoadSelectEntry
 * receives the chosen row's object and fills the detail headers, either from stored archive texts
 * or from the original and new product data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    public class PriceChangeLogDlg : QUAVEFENTableDialog
	{
		/// <summary>
		/// Casts the global application object, so an application of another type throws
		/// InvalidCastException.
		/// </summary>
		private BrameTixApplication App
		{
			get { return (BrameTixApplication)cashDESKi.Application.App; }
		}

		public IPriceChange SelectedObj { get; set; }
		public IDBC.Filter Filter { get; set; }

		public PriceChangeLogDlg()
        {
            InitializeComponent();
			
			SetText();
			
			InitLinks(table, null, null);
        }
		/// <summary>
		/// Runs the parameterless constructor first, so Filter is set after the controls and texts
		/// exist but before Load reads it in LoadData.
		/// </summary>
		public PriceChangeLogDlg(IDBC.Filter filter)
			: this()
		{
			Filter = filter;
		}
        private void PriceChangeLogDlg_Load(object sender, EventArgs e)
        {
			if (!App.User.IsFunctionAllowed(IFunctionConst.MGR_PRICE_CHANGE))
            {
                App.ShowFunctionNotAllowed(IFunctionConst.MGR_PRICE_CHANGE);
                // Returning after Close keeps LoadData from running for a user without the
                // permission.
                this.Close();
                return;
            }

            LoadData();
            // Calls the selection handler directly with null arguments once the table has been
            // filled and its selection cleared.
            table_SelectionChanged(null, null);
        }

		private void filter_Click(object sender, EventArgs e)
		{
			// Senders are matched by reference, and any unmatched sender, filterAll included,
			// falls through to All.
			if (sender.Equals(filterOpened)) Filter = IDBC.Filter.Opened;
			else if (sender.Equals(filterToday)) Filter = IDBC.Filter.Today;
			else if (sender.Equals(filterThisMonth)) Filter = IDBC.Filter.ThisMonth;
			else if (sender.Equals(filterThisYear)) Filter = IDBC.Filter.ThisYear;
			else Filter = IDBC.Filter.All;

			// CheckOnClick toggles the clicked item before Click fires, so these lines re-check it
			// (for example, after a second click on Today) and uncheck every other item, leaving
			// exactly one checked.
			filterOpened.Checked = Filter == IDBC.Filter.Opened;
			filterToday.Checked = Filter == IDBC.Filter.Today;
			filterThisMonth.Checked = Filter == IDBC.Filter.ThisMonth;
			filterThisYear.Checked = Filter == IDBC.Filter.ThisYear;
			filterAll.Checked = Filter == IDBC.Filter.All;

			LoadData();
		}
		private void formHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Opens topic id 450 of the local help file when help is requested.
			Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "450");
		}

		#region QUAVEFENTableDialog Members
		public override void SetText()
		{
			Text = LanMgr.Text(LanMgr.Section.Label, 231);
			header.Caption = LanMgr.Text(LanMgr.Section.Label, 231);
			// Column 1 is ColName; column 0 holds the icon.
			table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 230);
			laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 229);
			tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
			oldData.Caption = LanMgr.Text(LanMgr.Section.Label, 324);
			newData.Caption = LanMgr.Text(LanMgr.Section.NewObj, 7);
			changesHeader.Caption = LanMgr.Text(LanMgr.Section.Label, 229);
			filterOpened.Text = LanMgr.Text(LanMgr.Section.Menu, 102);
			filterToday.Text = LanMgr.Text(LanMgr.Section.Menu, 103);
			filterThisMonth.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
			filterThisYear.Text = LanMgr.Text(LanMgr.Section.Menu, 105);
			filterAll.Text = LanMgr.Text(LanMgr.Section.Menu, 106);
		}

		public override void LoadData()
		{
			try
			{
				// Clearing first keeps a reload from duplicating rows.
				table.Rows.Clear();

				IPriceChangeList pchangeLst = App.GetObjectMgr().GetPriceChangeList();
				for (int i = 0; i < pchangeLst.Count; i++)
				{
					IPriceChange pchange = (IPriceChange)pchangeLst[i];
					// Pending changes get the blue state icon. The row Tag keeps the object so a
					// selection can be traced back to it.
					int I = table.Rows.Add(picStateBlue.Image, pchange.ChangeDate.ToString("dd.MM.yyyy"));
					table.Rows[I].Tag = pchange;
				}

				// Pending changes are listed under every filter; archived ones are added only for
				// filters other than Opened.
				if (Filter != IDBC.Filter.Opened)
				{

					IArchive[] oldPriceChanges = App.GetObjectMgr().GetPriceChangeList().Import(Filter);
					// A null or empty archive result adds no rows.
					if (oldPriceChanges != null && oldPriceChanges.Length > 0)
					{
						foreach (IArchive a in oldPriceChanges)
						{
							IPriceChange pchange = (IPriceChange)a;
							int I = table.Rows.Add(picOk.Image, pchange.ChangeDate.ToString("dd.MM.yyyy"));
							table.Rows[I].Tag = pchange;
						}
					}

				}

				table.ClearSelection();
				table.Invalidate();
			}
			catch (CashDeskException ex)
			{
				// The catches run from specific to general; each one logs the error and shows a
				// message box, and rows added before the failure stay in the table.
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void LoadSelectEntry(IDBO obj)
		{
			try
			{
				SelectedObj = (IPriceChange)obj;
				
				laEntryname.Enabled = SelectedObj != null;
				paEntry.Enabled = SelectedObj != null;
				newData.Visible = oldData.Visible = SelectedObj != null;

				// With no selection, the detail panel is cleared and disabled.
				if (SelectedObj == null)
				{
					changesHeader.Description = "";
					changesHeader.Image = nullImage;
				}
				else if (SelectedObj.IsArchive)
				{
					changesHeader.Description = SelectedObj.Message;
					changesHeader.Image = picOk48.Image;
					oldData.Caption = LanMgr.Text(LanMgr.Section.Label, 324);
					oldData.Description = SelectedObj.RemoveData;
					newData.Caption = LanMgr.Text(LanMgr.Section.NewObj, 7) + " (" + SelectedObj.ChangeTime.ToString("dd.MM.yyyy HH:mm:ss") + ")";
					newData.Description = SelectedObj.AddData;
				}
				else
				{
					changesHeader.Description = String.Format(LanMgr.Text(LanMgr.Section.Info, 118), SelectedObj.ChangeDate);
					changesHeader.Image = picInfo48.Image;
					oldData.Caption = LanMgr.Text(LanMgr.Section.Label, 324);
					oldData.Description = SelectedObj.GetOriginalProduct().GetDataString();
					// Resetting the caption drops the time suffix that an earlier archived
					// selection may have added.
					newData.Caption = LanMgr.Text(LanMgr.Section.NewObj, 7);
					newData.Description = SelectedObj.GetNewProduct().GetDataString();
				}

			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
		#endregion

		#region Designer generated code

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filter texts here are placeholders that SetText replaces; filterOpened starts checked.
        /// </summary>
        private void InitializeComponent()
        {
			DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceChangeLogDlg));
			this.table = new System.Windows.Forms.DataGridView();
			this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
			this.filterOpened = new System.Windows.Forms.ToolStripMenuItem();
			this.filterToday = new System.Windows.Forms.ToolStripMenuItem();
			this.filterThisMonth = new System.Windows.Forms.ToolStripMenuItem();
			this.filterThisYear = new System.Windows.Forms.ToolStripMenuItem();
			this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.changesHeader = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.panel4 = new System.Windows.Forms.Panel();
			this.oldData = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.newData = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
			this.picOk48 = new System.Windows.Forms.PictureBox();
			this.picInfo48 = new System.Windows.Forms.PictureBox();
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
			((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
			this.toolBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picOk48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInfo48)).BeginInit();
			this.SuspendLayout();
			// 
			// header
			// 
			this.header.Caption = "#Preisänderungen#";
			this.header.Image = null;
			this.header.ImageWidth = 25;
			// 
			// paEntry
			// 
			this.paEntry.Controls.Add(this.picOk48);
			this.paEntry.Controls.Add(this.newData);
			this.paEntry.Controls.Add(this.picInfo48);
			this.paEntry.Controls.Add(this.oldData);
			this.paEntry.Controls.Add(this.changesHeader);
			this.paEntry.Controls.Add(this.panel4);
			this.paEntry.Controls.SetChildIndex(this.panel4, 0);
			this.paEntry.Controls.SetChildIndex(this.changesHeader, 0);
			this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
			this.paEntry.Controls.SetChildIndex(this.panel3, 0);
			this.paEntry.Controls.SetChildIndex(this.oldData, 0);
			this.paEntry.Controls.SetChildIndex(this.picInfo48, 0);
			this.paEntry.Controls.SetChildIndex(this.newData, 0);
			this.paEntry.Controls.SetChildIndex(this.picOk48, 0);
			// 
			// paData
			// 
			this.paData.Controls.Add(this.table);
			this.paData.Location = new System.Drawing.Point(42, 0);
			this.paData.Size = new System.Drawing.Size(213, 334);
			// 
			// paTool
			// 
			this.paTool.Controls.Add(this.toolBar);
			this.paTool.Size = new System.Drawing.Size(42, 334);
			// 
			// bnResume
			// 
			this.bnResume.Visible = false;
			// 
			// bnCancel
			// 
			this.bnCancel.Visible = false;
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
			this.table.Size = new System.Drawing.Size(211, 332);
			this.table.TabIndex = 2;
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
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColName.FillWeight = 200F;
			this.ColName.HeaderText = "Bezeichnung";
			this.ColName.MinimumWidth = 30;
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// tbFilter
			// 
			this.tbFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterOpened,
            this.filterToday,
            this.filterThisMonth,
            this.filterThisYear,
            this.filterAll});
			this.tbFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbFilter.Image")));
			this.tbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbFilter.Name = "tbFilter";
			this.tbFilter.Size = new System.Drawing.Size(39, 28);
			// 
			// filterOpened
			// 
			this.filterOpened.Checked = true;
			this.filterOpened.CheckOnClick = true;
			this.filterOpened.CheckState = System.Windows.Forms.CheckState.Checked;
			this.filterOpened.Name = "filterOpened";
			this.filterOpened.Size = new System.Drawing.Size(164, 22);
			this.filterOpened.Text = "#nicht erledigte#";
			this.filterOpened.Click += new System.EventHandler(this.filter_Click);
			// 
			// filterToday
			// 
			this.filterToday.CheckOnClick = true;
			this.filterToday.Name = "filterToday";
			this.filterToday.Size = new System.Drawing.Size(164, 22);
			this.filterToday.Text = "#heutige#";
			this.filterToday.Click += new System.EventHandler(this.filter_Click);
			// 
			// filterThisMonth
			// 
			this.filterThisMonth.CheckOnClick = true;
			this.filterThisMonth.Name = "filterThisMonth";
			this.filterThisMonth.Size = new System.Drawing.Size(164, 22);
			this.filterThisMonth.Text = "#dieses Monats#";
			this.filterThisMonth.Click += new System.EventHandler(this.filter_Click);
			// 
			// filterThisYear
			// 
			this.filterThisYear.CheckOnClick = true;
			this.filterThisYear.Name = "filterThisYear";
			this.filterThisYear.Size = new System.Drawing.Size(164, 22);
			this.filterThisYear.Text = "#dieses Jahres#";
			this.filterThisYear.Click += new System.EventHandler(this.filter_Click);
			// 
			// filterAll
			// 
			this.filterAll.CheckOnClick = true;
			this.filterAll.Name = "filterAll";
			this.filterAll.Size = new System.Drawing.Size(164, 22);
			this.filterAll.Text = "#alle#";
			this.filterAll.Click += new System.EventHandler(this.filter_Click);
			// 
			// toolBar
			// 
			this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbFilter});
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.Padding = new System.Windows.Forms.Padding(0);
			this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolBar.Size = new System.Drawing.Size(40, 334);
			this.toolBar.TabIndex = 31;
			// 
			// changesHeader
			// 
			this.changesHeader.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.changesHeader.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.changesHeader.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
			this.changesHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.changesHeader.Caption = "#Fehlanmeldung#";
			this.changesHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.changesHeader.CaptionForeColor = System.Drawing.Color.Black;
			this.changesHeader.CaptionHeight = 38;
			this.changesHeader.Description = "#An der Station \'Kasse 1\' gab es 3 aufeinander folgende Fehlversuche bei der Anmeld" +
				"ung.#";
			this.changesHeader.DescriptionSpace = 10;
			this.changesHeader.Image = ((System.Drawing.Image)(resources.GetObject("changesHeader.Image")));
			this.changesHeader.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.changesHeader.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.changesHeader.ImageWidth = 70;
			this.changesHeader.ImageZoom = 1F;
			this.changesHeader.Location = new System.Drawing.Point(3, 28);
			this.changesHeader.Name = "changesHeader";
			this.changesHeader.OffsetRight = 0;
			this.changesHeader.Size = new System.Drawing.Size(356, 110);
			this.changesHeader.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.changesHeader.TabIndex = 70;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Location = new System.Drawing.Point(4, 144);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(356, 1);
			this.panel4.TabIndex = 71;
			// 
			// oldData
			// 
			this.oldData.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.oldData.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.oldData.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
			this.oldData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.oldData.Caption = "#Alter Zustand#";
			this.oldData.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.oldData.CaptionForeColor = System.Drawing.Color.Black;
			this.oldData.CaptionHeight = 38;
			this.oldData.Description = "#Kaffee=\'2,90 €\'#";
			this.oldData.DescriptionSpace = 10;
			this.oldData.Image = ((System.Drawing.Image)(resources.GetObject("oldData.Image")));
			this.oldData.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.oldData.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.oldData.ImageWidth = 70;
			this.oldData.ImageZoom = 1F;
			this.oldData.Location = new System.Drawing.Point(4, 151);
			this.oldData.Name = "oldData";
			this.oldData.OffsetRight = 0;
			this.oldData.Size = new System.Drawing.Size(356, 85);
			this.oldData.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.oldData.TabIndex = 72;
			this.oldData.Visible = false;
			// 
			// newData
			// 
			this.newData.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
			this.newData.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.newData.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
			this.newData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.newData.Caption = "#Neuer Zustand#";
			this.newData.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.newData.CaptionForeColor = System.Drawing.Color.Black;
			this.newData.CaptionHeight = 38;
			this.newData.Description = "#Kaffee=\'2,90 €\'#";
			this.newData.DescriptionSpace = 10;
			this.newData.Image = ((System.Drawing.Image)(resources.GetObject("newData.Image")));
			this.newData.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			this.newData.ImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.newData.ImageWidth = 70;
			this.newData.ImageZoom = 1F;
			this.newData.Location = new System.Drawing.Point(4, 242);
			this.newData.Name = "newData";
			this.newData.OffsetRight = 0;
			this.newData.Size = new System.Drawing.Size(356, 85);
			this.newData.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.newData.TabIndex = 73;
			this.newData.Visible = false;
			// 
			// picOk48
			// 
			this.picOk48.Image = ((System.Drawing.Image)(resources.GetObject("picOk48.Image")));
			this.picOk48.Location = new System.Drawing.Point(60, 115);
			this.picOk48.Name = "picOk48";
			this.picOk48.Size = new System.Drawing.Size(48, 48);
			this.picOk48.TabIndex = 101;
			this.picOk48.TabStop = false;
			this.picOk48.Visible = false;
			// 
			// picInfo48
			// 
			this.picInfo48.Image = ((System.Drawing.Image)(resources.GetObject("picInfo48.Image")));
			this.picInfo48.Location = new System.Drawing.Point(3, 115);
			this.picInfo48.Name = "picInfo48";
			this.picInfo48.Size = new System.Drawing.Size(48, 48);
			this.picInfo48.TabIndex = 100;
			this.picInfo48.TabStop = false;
			this.picInfo48.Visible = false;
			// 
			// PriceChangeLogDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 412);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PriceChangeLogDlg";
			this.Text = "#Preisänderungen#";
			this.Load += new System.EventHandler(this.PriceChangeLogDlg_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
			this.splitHeader.Panel1.ResumeLayout(false);
			this.splitHeader.ResumeLayout(false);
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			this.splitMain.ResumeLayout(false);
			this.paEntry.ResumeLayout(false);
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
			((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picOk48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInfo48)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private IContainer components;
		private DataGridView table;
		private DataGridViewImageColumn ColIcon;
		private DataGridViewTextBoxColumn ColName;
        private ToolStrip toolBar;
		private ToolStripSplitButton tbFilter;
		private ToolStripMenuItem filterOpened;
		private ToolStripMenuItem filterToday;
		private ToolStripMenuItem filterThisMonth;
		private ToolStripMenuItem filterThisYear;
		private ToolStripMenuItem filterAll;
		/// <summary>
		/// changesHeader, oldData and newData are the detail headers filled by LoadSelectEntry.
		/// picOk48 and picInfo48 stay hidden and only supply images.
		/// </summary>
		private cashDESKi.QUAVEFEN.QUAVEFENHeader changesHeader;
		private Panel panel4;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader newData;
		private cashDESKi.QUAVEFEN.QUAVEFENHeader oldData;
		private PictureBox picOk48;
		private PictureBox picInfo48;
	}
}
