/*
 * Shows a grid of messages from the application's message list and, for any period other than
 * Opened, archived messages imported for that period. Both are narrowed by message type, and a
 * detail panel shows the chosen entry. The Filter and FilterType fields are the shared state: the
 * toolbar menu handlers set them, keep the menu check marks in step, and call LoadData. Every grid
 * row carries its IMessage in Tag, which LoadSelectEntry and tbSign_Click read back. On Load the
 * dialog checks function permissions before any data is loaded.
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
	/// <summary>
	/// Zusammenfassung für MsgLogDlg.
	/// </summary>
	public class MsgLogDlg : QUAVEFENTableDialog
	{
		private System.ComponentModel.IContainer components;
		private DataGridView table;
		private ToolStrip toolBar;
		private System.Windows.Forms.ToolStripSplitButton tbFilter;
		private System.Windows.Forms.ToolStripMenuItem filterOpened;
		private System.Windows.Forms.ToolStripMenuItem filterToday;
		private System.Windows.Forms.ToolStripMenuItem filterThisMonth;
		private System.Windows.Forms.ToolStripMenuItem filterThisYear;
		private System.Windows.Forms.ToolStripMenuItem filterAll;
		private QUAVEFENHeader msgHeader;
		private System.Windows.Forms.ToolStripButton tbSign;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// These hidden PictureBoxes, with the other pic fields below, serve only as image sources:
		/// LoadData and LoadSelectEntry copy their Image into grid cells and into msgHeader.
		/// </summary>
		private System.Windows.Forms.PictureBox picWarning48;
		private System.Windows.Forms.PictureBox picError48;
		private System.Windows.Forms.PictureBox picMsgReaded;
		private System.Windows.Forms.PictureBox picMsgNew;
		private System.Windows.Forms.Label laSignTime;
		private System.Windows.Forms.TextBox txtSignTime;
		private System.Windows.Forms.Label laSignFrom;
		private System.Windows.Forms.TextBox txtSignFrom;
		private System.Windows.Forms.Label labCreateTime;
		private System.Windows.Forms.TextBox txtCreateTime;
		private System.Windows.Forms.PictureBox picInfo48;
		private System.Windows.Forms.PictureBox picMsgSign;
		private System.Windows.Forms.ToolStripMenuItem filterAllType;
		private System.Windows.Forms.ToolStripMenuItem filterError;
		private System.Windows.Forms.ToolStripMenuItem filterWarning;
		private System.Windows.Forms.ToolStripMenuItem filterInfo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DataGridViewImageColumn ColIcon;
        private DataGridViewTextBoxColumn ColName;

        #region Public

        /// <summary>
        /// Casts the static application object; an application of another type would throw
        /// InvalidCastException here.
        /// </summary>
        private BrameTixApplication App
        {
            get
            {
                return (BrameTixApplication)BrameTixApplication.App;
            }
        }

		/// <summary>
		/// Message currently shown in the detail panel, set by LoadSelectEntry; tbSign_Click does
		/// nothing while it is null.
		/// </summary>
		public IMessage SelectedObj
		{
			get
			{
				return selectedObj;
			}
			set
			{
				selectedObj = value;
			}
		}

		/// <summary>
		/// Period filter read by LoadData: Opened shows only the live message list, every other
		/// value also imports archive entries. Setting it does not reload.
		/// </summary>
		public IDBC.Filter Filter
		{
			set
			{
				filter = value;
			}
			get
			{
				return filter;
			}
		}

		/// <summary>
		/// Type filter read by LoadData: Unknown lets every type through, any other value keeps
		/// only messages whose MsgType matches exactly. Setting it does not reload.
		/// </summary>
		public IMessageConst.MsgType FilterType
		{
			set
			{
				filterType = value;
			}
			get
			{
				return filterType;
			}
		}
	
		#endregion
		#region Private

		private IMessage selectedObj = null;
		private IDBC.Filter filter;
		private IMessageConst.MsgType filterType;
		/// <summary>
		/// Bold font applied to rows whose state is New; LoadSelectEntry resets a row to the grid's
		/// default font once the message is marked read.
		/// </summary>
		private System.Drawing.Font captionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F,
	FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

		#endregion
		public MsgLogDlg()
		{
			// Controls must exist before SetText and InitLinks touch them, so InitializeComponent
			// runs first. Opened matches the initial check mark on filterOpened.
			InitializeComponent();
			Filter = IDBC.Filter.Opened;
			SetText();		

			InitLinks(table, null, null);
		}

		/// <summary>
		/// Runs the default constructor first, then replaces the period and re-syncs the check
		/// marks; no data is loaded until the Load event.
		/// </summary>
		public MsgLogDlg(IDBC.Filter filter) : this()
		{
			Filter			 = filter;
			filterOpened.Checked    = Filter == IDBC.Filter.Opened;
			filterToday.Checked		= Filter == IDBC.Filter.Today;
			filterThisMonth.Checked = Filter == IDBC.Filter.ThisMonth;
			filterThisYear.Checked	= Filter == IDBC.Filter.ThisYear;
			filterAll.Checked		= Filter == IDBC.Filter.All;
		}

		private void MsgLogDlg_Load(object sender, System.EventArgs e)
		{
			// The sign button is governed by function 10306 here, but LoadSelectEntry recomputes
			// it from 10307 whenever an entry is shown.
			tbSign.Enabled = App.User.IsFunctionAllowed(10306);

            // The dialog closes before loading anything unless at least one of functions 10307 or
            // 10305 is allowed.
            if (!App.User.IsFunctionAllowed(10307) && !App.User.IsFunctionAllowed(10305))
			{
				App.ShowFunctionNotAllowed(10305);
				Close();
				return;
			}
			
			LoadData();
			// LoadData ends with ClearSelection, so the selection handler is run once to match the
			// empty selection.
			table_SelectionChanged(null, null);
		}
		
		private void filter_Click(object sender, System.EventArgs e)
		{
			// filterAll and any unmatched sender fall through to All.
			if(sender.Equals(filterOpened))
				Filter = IDBC.Filter.Opened;
			else if(sender.Equals(filterToday))
				Filter = IDBC.Filter.Today;
			else if(sender.Equals(filterThisMonth))
				Filter = IDBC.Filter.ThisMonth;
			else if(sender.Equals(filterThisYear))
				Filter = IDBC.Filter.ThisYear;
			else
				Filter = IDBC.Filter.All;
	
			// These items use CheckOnClick, which only toggles the clicked item, so every mark is
			// rewritten to leave exactly the active period checked.
			filterOpened.Checked = Filter == IDBC.Filter.Opened;
			filterToday.Checked = Filter == IDBC.Filter.Today;
			filterThisMonth.Checked = Filter == IDBC.Filter.ThisMonth;
			filterThisYear.Checked = Filter == IDBC.Filter.ThisYear;
			filterAll.Checked = Filter == IDBC.Filter.All;
	
			LoadData();
		}
	
		private void filterType_Click(object sender, System.EventArgs e)
		{
			// filterAllType and any unmatched sender map to Unknown, which LoadData treats as no
			// type filter.
			if(sender.Equals(filterError))
				FilterType = IMessageConst.MsgType.Error;
			else if(sender.Equals(filterWarning))
				FilterType = IMessageConst.MsgType.Warning;
			else if(sender.Equals(filterInfo))
				FilterType = IMessageConst.MsgType.Info;
			else
				FilterType = IMessageConst.MsgType.Unknown;
	
			filterError.Checked   = FilterType == IMessageConst.MsgType.Error;
			filterWarning.Checked = FilterType == IMessageConst.MsgType.Warning;
			filterInfo.Checked    = FilterType == IMessageConst.MsgType.Info;
			filterAllType.Checked = FilterType == IMessageConst.MsgType.Unknown;

			LoadData();
		}
		
		private void tbSign_Click(object sender, System.EventArgs e)
		{
			if(SelectedObj == null)
				return;
			
			IMessage	msg;
			string		userName;

			// Signs every selected row, not only SelectedObj, and skips rows already in state
			// Sign.
			foreach(DataGridViewRow row in table.SelectedRows)
			{
				msg = (IMessage)row.Tag;
				if(msg != null && msg.MsgState != IMessageConst.MsgState.Sign)
				{
					// An employee's name is preferred when an employee is set; otherwise the login
					// user name is recorded.
					userName = App.Employee == null ? App.User.UserName : App.Employee.GetPerson().NameBeginLast;
					App.GetObjectMgr().GetMessageList().SignMessage(App.GUID, msg, userName);
				}
			}
			// Reload so signed rows show their new state.
			LoadData();
		}

		private void formHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) 
		{
			Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "440"); 
		}
		
		/// <summary>
		/// Sprachtexte aktualisieren
		/// </summary>
		public override void SetText()
		{
			Text								  = LanMgr.Text(LanMgr.Section.Title, 39);

			header.Caption						  = LanMgr.Text(LanMgr.Section.Label, 113);

			// Column 1 is ColName, the date column; column 0 holds the icon.
			table.Columns[1].HeaderText			  = LanMgr.Text(LanMgr.Section.Label, 129);

            laEntryname.Text                      = LanMgr.Text(LanMgr.Section.Label, 166);
            laSignFrom.Text                       = LanMgr.Text(LanMgr.Section.Label, 132);
            laSignTime.Text                       = LanMgr.Text(LanMgr.Section.Label, 133);
            labCreateTime.Text                    = LanMgr.Text(LanMgr.Section.Label, 95);

			tbSign.ToolTipText					  = LanMgr.Text(LanMgr.Section.ToolBar, 49);

			tbFilter.ToolTipText				  = LanMgr.Text(LanMgr.Section.ToolBar, 44);

			filterOpened.Text					  = LanMgr.Text(LanMgr.Section.Menu, 102);
			filterToday.Text					  = LanMgr.Text(LanMgr.Section.Menu, 103);
			filterThisMonth.Text				  = LanMgr.Text(LanMgr.Section.Menu, 104);
			filterThisYear.Text					  = LanMgr.Text(LanMgr.Section.Menu, 105);
			filterAll.Text						  = LanMgr.Text(LanMgr.Section.Menu, 106);

			// The all-types item reuses menu text 106, the same as the all-periods item.
			filterAllType.Text					  = LanMgr.Text(LanMgr.Section.Menu, 106);
			filterError.Text					  = LanMgr.Text(LanMgr.Section.Title, 3);
			filterWarning.Text					  = LanMgr.Text(LanMgr.Section.Title, 2);
			filterInfo.Text						  = LanMgr.Text(LanMgr.Section.Title, 1);
		}
		
		/// <summary>
		/// Alle Daten laden
		/// </summary>
		public override void LoadData()
		{
			try
			{
				// Rows are rebuilt from scratch on every call; an exception part-way leaves the
				// rows added so far.
				table.Rows.Clear();

				IMessageList  list = App.GetObjectMgr().GetMessageList();
	
				for(int i = 0; i < list.Count; i++)
				{
					IMessage  msg = (IMessage)list[i];
					if(FilterType == IMessageConst.MsgType.Unknown || FilterType == msg.MsgType)
					{
						// Known gets the read icon; New and every other state keep the new icon,
						// and only New is also drawn bold.
						System.Drawing.Image image = picMsgNew.Image;
						if(msg.MsgState == IMessageConst.MsgState.Known)
							image = picMsgReaded.Image;

						// Format gives day first and a 24-hour clock, e.g. dd.MM.yyyy then
						// HH:mm:ss; the Tag set below is what selection and signing read back.
						int index = table.Rows.Add(image, msg.CreateDate.ToString("dd.MM.yyyy HH:mm:ss"));
						if(msg.MsgState == IMessageConst.MsgState.New)
							table.Rows[index].DefaultCellStyle.Font = captionFont;

						table.Rows[index].Tag = msg;
					}
				}
			
				// Archived entries are added after the live ones, always with the signed icon and
				// the regular font.
				if(Filter != IDBC.Filter.Opened)
				{
					IArchive[] msgArchiv  = App.GetObjectMgr().GetMessageList().Import(Filter);
				
					if (msgArchiv != null && msgArchiv.Length > 0)
					{
						foreach(IArchive archive in msgArchiv)
						{
							// Each archive entry is cast to IMessage; one that is not an IMessage
							// throws and ends in the general catch below.
							IMessage msg = (IMessage)archive;
							if(FilterType == IMessageConst.MsgType.Unknown || FilterType == msg.MsgType)
							{
								int index = table.Rows.Add(picMsgSign.Image, msg.CreateDate.ToString("dd.MM.yyyy HH:mm:ss"));
								table.Rows[index].Tag = msg;
							}
						}
					}
				}
				
				// No row stays preselected after a reload, so the detail panel starts empty.
				table.ClearSelection();
				table.Invalidate();
			}
			catch(CashDeskException ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			catch(System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			catch(System.Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// ausgewählten Datensatz anzeigen
		/// </summary>
		/// <param name="obj">ausgewähltes Objekt</param>
		public override void LoadSelectEntry(IDBO obj)
		{
			// Null clears the detail panel and disables signing. Otherwise, signing needs function
			// 10307 and an unsigned message. Only RemotingException is caught here; other
			// exceptions propagate.
			try
			{
				SelectedObj = (IMessage)obj;

				laEntryname.Enabled = SelectedObj != null;
				paEntry.Enabled = SelectedObj != null;
			
				txtCreateTime.BackColor = Color.FromKnownColor(KnownColor.Control);
	
				if(SelectedObj == null)
				{
					msgHeader.Description = "";
					msgHeader.Caption	  = "";
					msgHeader.Image       = null;
					txtSignFrom.Text		  = "";
					txtSignTime.Text		  = "";
					
					txtCreateTime.Text = "";

					tbSign.Enabled       = false;
				}
				else
				{
                    tbSign.Enabled = App.User.IsFunctionAllowed(10307) && SelectedObj.MsgState != IMessageConst.MsgState.Sign;
						
					// Error and Warning get their own caption and icon; every other type,
					// including Unknown, is shown as Info.
					if(SelectedObj.MsgType == IMessageConst.MsgType.Error)
					{
						msgHeader.Caption = LanMgr.Text(LanMgr.Section.Title, 3);
                        msgHeader.Image = picError48.Image;
					}
					else if(SelectedObj.MsgType == IMessageConst.MsgType.Warning)
					{
						msgHeader.Caption = LanMgr.Text(LanMgr.Section.Title, 2);
                        msgHeader.Image = picWarning48.Image;
					}
					else
					{
						msgHeader.Caption = LanMgr.Text(LanMgr.Section.Title, 1);
                        msgHeader.Image = picInfo48.Image;
					}
					
					msgHeader.Description				  = SelectedObj.Text;
	
					// Signer and sign time are shown only for signed messages and cleared
					// otherwise, so no values remain from the previous entry.
					if(SelectedObj.MsgState == IMessageConst.MsgState.Sign)
					{
						txtSignFrom.Text	 = SelectedObj.SignEmployee;
						txtSignTime.Text	 = SelectedObj.SignDateTime.ToString("dd.MM.yyyy HH:mm:ss");
					}
					else
					{
						txtSignFrom.Text	 = "";
						txtSignTime.Text	 = "";
					}
					
                    txtCreateTime.Text = SelectedObj.CreateDate.ToString("dd.MM.yyyy HH:mm:ss");
					
					// Meldung auf gelesen prüfen
					if(SelectedObj.MsgState == IMessageConst.MsgState.New)
					{
						// Opening a New message marks it read at the source. The grid row is then
						// updated in place rather than reloaded, which assumes the shown message
						// sits in CurrentRow.
						App.GetObjectMgr().GetMessageList().SetReaded(App.GUID, SelectedObj);

						table.CurrentRow.Cells[0].Value = picMsgReaded.Image;
						table.CurrentRow.DefaultCellStyle.Font = table.DefaultCellStyle.Font;
					}
				}
			}
			catch(System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title,3), MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// components is disposed only on explicit disposal, not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		#region Vom Windows Form-Designer generierter Code


		/// <summary>
		/// Builds the grid, toolbar and detail panel. It wires the period items to filter_Click and
		/// the type items to filterType_Click, and adds the hidden image holders to paEntry.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgLogDlg));
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbSign = new System.Windows.Forms.ToolStripButton();
            this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.filterAllType = new System.Windows.Forms.ToolStripMenuItem();
            this.filterError = new System.Windows.Forms.ToolStripMenuItem();
            this.filterWarning = new System.Windows.Forms.ToolStripMenuItem();
            this.filterInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.filterOpened = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToday = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisYear = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.msgHeader = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laSignFrom = new System.Windows.Forms.Label();
            this.txtSignFrom = new System.Windows.Forms.TextBox();
            this.laSignTime = new System.Windows.Forms.Label();
            this.txtSignTime = new System.Windows.Forms.TextBox();
            this.picMsgNew = new System.Windows.Forms.PictureBox();
            this.picMsgReaded = new System.Windows.Forms.PictureBox();
            this.picError48 = new System.Windows.Forms.PictureBox();
            this.picWarning48 = new System.Windows.Forms.PictureBox();
            this.labCreateTime = new System.Windows.Forms.Label();
            this.txtCreateTime = new System.Windows.Forms.TextBox();
            this.picMsgSign = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.picMsgNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMsgReaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMsgSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo48)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Caption = "#Meldungen#";
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.picInfo48);
            this.paEntry.Controls.Add(this.picMsgSign);
            this.paEntry.Controls.Add(this.labCreateTime);
            this.paEntry.Controls.Add(this.txtCreateTime);
            this.paEntry.Controls.Add(this.picWarning48);
            this.paEntry.Controls.Add(this.picError48);
            this.paEntry.Controls.Add(this.picMsgReaded);
            this.paEntry.Controls.Add(this.picMsgNew);
            this.paEntry.Controls.Add(this.laSignTime);
            this.paEntry.Controls.Add(this.txtSignTime);
            this.paEntry.Controls.Add(this.laSignFrom);
            this.paEntry.Controls.Add(this.txtSignFrom);
            this.paEntry.Controls.Add(this.msgHeader);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.msgHeader, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.picMsgNew, 0);
            this.paEntry.Controls.SetChildIndex(this.picMsgReaded, 0);
            this.paEntry.Controls.SetChildIndex(this.picError48, 0);
            this.paEntry.Controls.SetChildIndex(this.picWarning48, 0);
            this.paEntry.Controls.SetChildIndex(this.txtCreateTime, 0);
            this.paEntry.Controls.SetChildIndex(this.labCreateTime, 0);
            this.paEntry.Controls.SetChildIndex(this.picMsgSign, 0);
            this.paEntry.Controls.SetChildIndex(this.picInfo48, 0);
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
            // tbSign
            // 
            this.tbSign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSign.Image = ((System.Drawing.Image)(resources.GetObject("tbSign.Image")));
            this.tbSign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSign.Name = "tbSign";
            this.tbSign.Size = new System.Drawing.Size(39, 28);
            this.tbSign.ToolTipText = "#als erledigt markieren#";
            this.tbSign.Click += new System.EventHandler(this.tbSign_Click);
            // 
            // tbFilter
            // 
            this.tbFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterAllType,
            this.filterError,
            this.filterWarning,
            this.filterInfo,
            this.toolStripSeparator1,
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
            // filterAllType
            // 
            this.filterAllType.Checked = true;
            this.filterAllType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.filterAllType.Name = "filterAllType";
            this.filterAllType.Size = new System.Drawing.Size(164, 22);
            this.filterAllType.Text = "alle";
            this.filterAllType.Click += new System.EventHandler(this.filterType_Click);
            // 
            // filterError
            // 
            this.filterError.Name = "filterError";
            this.filterError.Size = new System.Drawing.Size(164, 22);
            this.filterError.Text = "Fehlern";
            this.filterError.Click += new System.EventHandler(this.filterType_Click);
            // 
            // filterWarning
            // 
            this.filterWarning.Name = "filterWarning";
            this.filterWarning.Size = new System.Drawing.Size(164, 22);
            this.filterWarning.Text = "Warnungen";
            this.filterWarning.Click += new System.EventHandler(this.filterType_Click);
            // 
            // filterInfo
            // 
            this.filterInfo.Name = "filterInfo";
            this.filterInfo.Size = new System.Drawing.Size(164, 22);
            this.filterInfo.Text = "Informationen";
            this.filterInfo.Click += new System.EventHandler(this.filterType_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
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
            this.tbSign,
            this.tbFilter});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(40, 334);
            this.toolBar.TabIndex = 31;
            // 
            // msgHeader
            // 
            this.msgHeader.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.msgHeader.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.msgHeader.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.msgHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.msgHeader.Caption = "#Warnung#";
            this.msgHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgHeader.CaptionForeColor = System.Drawing.Color.Black;
            this.msgHeader.CaptionHeight = 38;
            this.msgHeader.Description = "#Die Umsatzwarnungsgrenze an der Kasse 1 wurde erreicht.#";
            this.msgHeader.DescriptionSpace = 10;
            this.msgHeader.Image = ((System.Drawing.Image)(resources.GetObject("msgHeader.Image")));
            this.msgHeader.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.msgHeader.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.msgHeader.ImageWidth = 70;
            this.msgHeader.ImageZoom = 1F;
            this.msgHeader.Location = new System.Drawing.Point(3, 28);
            this.msgHeader.Name = "msgHeader";
            this.msgHeader.OffsetRight = 0;
            this.msgHeader.Size = new System.Drawing.Size(356, 107);
            this.msgHeader.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.msgHeader.TabIndex = 70;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(4, 141);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(356, 1);
            this.panel4.TabIndex = 71;
            // 
            // laSignFrom
            // 
            this.laSignFrom.Location = new System.Drawing.Point(11, 171);
            this.laSignFrom.Name = "laSignFrom";
            this.laSignFrom.Size = new System.Drawing.Size(142, 20);
            this.laSignFrom.TabIndex = 93;
            this.laSignFrom.Text = "#erledigt von#";
            this.laSignFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignFrom
            // 
            this.txtSignFrom.Location = new System.Drawing.Point(159, 171);
            this.txtSignFrom.Name = "txtSignFrom";
            this.txtSignFrom.ReadOnly = true;
            this.txtSignFrom.Size = new System.Drawing.Size(193, 20);
            this.txtSignFrom.TabIndex = 92;
            // 
            // laSignTime
            // 
            this.laSignTime.Location = new System.Drawing.Point(11, 197);
            this.laSignTime.Name = "laSignTime";
            this.laSignTime.Size = new System.Drawing.Size(142, 20);
            this.laSignTime.TabIndex = 95;
            this.laSignTime.Text = "#erledigt am#";
            this.laSignTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignTime
            // 
            this.txtSignTime.Location = new System.Drawing.Point(159, 197);
            this.txtSignTime.Name = "txtSignTime";
            this.txtSignTime.ReadOnly = true;
            this.txtSignTime.Size = new System.Drawing.Size(193, 20);
            this.txtSignTime.TabIndex = 94;
            // 
            // picMsgNew
            // 
            this.picMsgNew.Image = ((System.Drawing.Image)(resources.GetObject("picMsgNew.Image")));
            this.picMsgNew.Location = new System.Drawing.Point(4, 314);
            this.picMsgNew.Name = "picMsgNew";
            this.picMsgNew.Size = new System.Drawing.Size(16, 16);
            this.picMsgNew.TabIndex = 96;
            this.picMsgNew.TabStop = false;
            this.picMsgNew.Visible = false;
            // 
            // picMsgReaded
            // 
            this.picMsgReaded.Image = ((System.Drawing.Image)(resources.GetObject("picMsgReaded.Image")));
            this.picMsgReaded.Location = new System.Drawing.Point(26, 314);
            this.picMsgReaded.Name = "picMsgReaded";
            this.picMsgReaded.Size = new System.Drawing.Size(16, 16);
            this.picMsgReaded.TabIndex = 97;
            this.picMsgReaded.TabStop = false;
            this.picMsgReaded.Visible = false;
            // 
            // picError48
            // 
            this.picError48.Image = ((System.Drawing.Image)(resources.GetObject("picError48.Image")));
            this.picError48.Location = new System.Drawing.Point(97, 279);
            this.picError48.Name = "picError48";
            this.picError48.Size = new System.Drawing.Size(48, 48);
            this.picError48.TabIndex = 98;
            this.picError48.TabStop = false;
            this.picError48.Visible = false;
            // 
            // picWarning48
            // 
            this.picWarning48.Image = ((System.Drawing.Image)(resources.GetObject("picWarning48.Image")));
            this.picWarning48.Location = new System.Drawing.Point(154, 279);
            this.picWarning48.Name = "picWarning48";
            this.picWarning48.Size = new System.Drawing.Size(48, 48);
            this.picWarning48.TabIndex = 99;
            this.picWarning48.TabStop = false;
            this.picWarning48.Visible = false;
            // 
            // labCreateTime
            // 
            this.labCreateTime.Location = new System.Drawing.Point(11, 145);
            this.labCreateTime.Name = "labCreateTime";
            this.labCreateTime.Size = new System.Drawing.Size(142, 20);
            this.labCreateTime.TabIndex = 101;
            this.labCreateTime.Text = "#Erstellzeit#";
            this.labCreateTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtCreateTime.Location = new System.Drawing.Point(159, 145);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(193, 20);
            this.txtCreateTime.TabIndex = 100;
            // 
            // picMsgSign
            // 
            this.picMsgSign.Image = ((System.Drawing.Image)(resources.GetObject("picMsgSign.Image")));
            this.picMsgSign.Location = new System.Drawing.Point(48, 314);
            this.picMsgSign.Name = "picMsgSign";
            this.picMsgSign.Size = new System.Drawing.Size(16, 16);
            this.picMsgSign.TabIndex = 102;
            this.picMsgSign.TabStop = false;
            this.picMsgSign.Visible = false;
            // 
            // picInfo48
            // 
            this.picInfo48.Image = ((System.Drawing.Image)(resources.GetObject("picInfo48.Image")));
            this.picInfo48.Location = new System.Drawing.Point(208, 279);
            this.picInfo48.Name = "picInfo48";
            this.picInfo48.Size = new System.Drawing.Size(48, 48);
            this.picInfo48.TabIndex = 103;
            this.picInfo48.TabStop = false;
            this.picInfo48.Visible = false;
            // 
            // MsgLogDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MsgLogDlg";
            this.Text = "Meldungen";
            this.Load += new System.EventHandler(this.MsgLogDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.splitHeader.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMsgNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMsgReaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMsgSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo48)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
