/*
 * Shows the list of database backups in a read-only grid and lets the user create a new backup or
 * restore a chosen one, built on the table dialog base class. The constructor builds the controls,
 * sets the translated texts and fills the grid through LoadData, which reads the backup list from
 * the application's object manager and stores each IDBSave in its row's Tag. LoadSelectEntry takes
 * the chosen object, keeps it in SelectedObj and fills the read-only detail fields; the restore
 * button acts on that object. Creating a backup and switching the filter both end by reloading the
 * grid. Backend calls pass App.GUID, and their failures are logged and shown in a message box
 * instead of being thrown on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKi.forms;
using cashDESKlan;

namespace brameTix
{
  /// <summary>
  /// Dialog zum Bearbeiten der Datensicherungsdaten
  /// </summary>
  public class DBSaveDlg : cashDESKi.QUAVEFEN.QUAVEFENTableDialog
  {
    IContainer components;
    ToolStrip toolBar;
    // ------------------------------------------------------------------------
    // Eigenschaften
    //
    /// <summary>
    /// Gibt die Applikation zurück.
    /// </summary>
    BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }
    /// <summary>
    /// Gibt das aktuell ausgewählte Objekt zurück
    /// </summary>
    public IDBSave SelectedObj { get; set; }
    ToolStripButton tbNew;
    ToolStripButton tbDelete;
    DataGridView table;
    TextBox txtVersion;
    Label laVersion;
    TextBox txtDate;
    Label laDate;
    DataGridViewImageColumn ColIcon;
    DataGridViewTextBoxColumn ColVersion;
    DataGridViewTextBoxColumn ColDate;
    private ToolStripButton tbSave;
    private Button bnRestore;
    private ToolStripSplitButton tbFilter;
    private ToolStripMenuItem filterLast10;
    private ToolStripMenuItem filterAll;
    /// <summary>
    /// Decides how many rows LoadData shows: with Last30 only the ten entries with the highest list
    /// indexes are shown, and with All every entry is shown.
    /// </summary>
    public IDBC.Filter Filter { get; set; }
    /// <summary>
    /// Release all resources used
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // The container is disposed only on an explicit Dispose, not from the finalizer, and only
      // when one exists.
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
    // ------------------------------------------------------------------------
    // Designer generierter Code
    //
    #region Designer generated Code

    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBSaveDlg));
      this.toolBar = new System.Windows.Forms.ToolStrip();
      this.tbNew = new System.Windows.Forms.ToolStripButton();
      this.tbDelete = new System.Windows.Forms.ToolStripButton();
      this.tbSave = new System.Windows.Forms.ToolStripButton();
      this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
      this.filterLast10 = new System.Windows.Forms.ToolStripMenuItem();
      this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
      this.table = new System.Windows.Forms.DataGridView();
      this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
      this.ColVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ColDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.txtVersion = new System.Windows.Forms.TextBox();
      this.laVersion = new System.Windows.Forms.Label();
      this.txtDate = new System.Windows.Forms.TextBox();
      this.laDate = new System.Windows.Forms.Label();
      this.bnRestore = new System.Windows.Forms.Button();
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
      this.toolBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
      this.SuspendLayout();
      //
      // splitHeader
      //
      this.splitHeader.Panel1MinSize = 0;
      this.splitHeader.Panel2MinSize = 0;
      this.splitHeader.SplitterDistance = 630;
      //
      // header
      //
      this.header.Image = null;
      this.header.ImageWidth = 25;
      this.header.Size = new System.Drawing.Size(630, 40);
      //
      // splitMain
      //
      this.splitMain.SplitterDistance = 256;
      //
      // panel3
      //
      this.panel3.Size = new System.Drawing.Size(361, 1);
      //
      // laEntryname
      //
      this.laEntryname.Size = new System.Drawing.Size(361, 21);
      //
      // paEntry
      //
      this.paEntry.Controls.Add(this.txtVersion);
      this.paEntry.Controls.Add(this.txtDate);
      this.paEntry.Controls.Add(this.bnRestore);
      this.paEntry.Controls.Add(this.laVersion);
      this.paEntry.Controls.Add(this.laDate);
      this.paEntry.Size = new System.Drawing.Size(363, 334);
      this.paEntry.Controls.SetChildIndex(this.laDate, 0);
      this.paEntry.Controls.SetChildIndex(this.laVersion, 0);
      this.paEntry.Controls.SetChildIndex(this.bnRestore, 0);
      this.paEntry.Controls.SetChildIndex(this.txtDate, 0);
      this.paEntry.Controls.SetChildIndex(this.txtVersion, 0);
      this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
      this.paEntry.Controls.SetChildIndex(this.panel3, 0);
      //
      // paData
      //
      this.paData.Controls.Add(this.table);
      this.paData.Dock = DockStyle.Left;
      this.paData.Location = new System.Drawing.Point(39, 0);
      this.paData.Size = new System.Drawing.Size(216, 334);
      //
      // paTool
      //
      this.paTool.Controls.Add(this.toolBar);
      this.paTool.Size = new System.Drawing.Size(39, 334);
      //
      // bnResume
      //
      this.bnResume.Visible = false;
      //
      // bnCancel
      //
      this.bnCancel.Visible = false;
      //
      // toolBar
      //
      this.toolBar.Dock = DockStyle.Left;
      this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
      this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolBar.Items.AddRange(new ToolStripItem[] {
            this.tbNew,
            this.tbDelete,
            this.tbSave,
            this.tbFilter});
      this.toolBar.Location = new System.Drawing.Point(0, 0);
      this.toolBar.Name = "toolBar";
      this.toolBar.Padding = new System.Windows.Forms.Padding(0);
      this.toolBar.RenderMode = ToolStripRenderMode.System;
      this.toolBar.Size = new System.Drawing.Size(40, 334);
      this.toolBar.TabIndex = 19;
      //
      // tbNew
      //
      this.tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
      this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbNew.Name = "tbNew";
      this.tbNew.Size = new System.Drawing.Size(39, 28);
      this.tbNew.ToolTipText = "#Datensicherung erstellen#";
      this.tbNew.Visible = false;
      //
      // tbDelete
      //
      this.tbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
      this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbDelete.Name = "tbDelete";
      this.tbDelete.Size = new System.Drawing.Size(39, 28);
      this.tbDelete.Visible = false;
      //
      // tbSave
      //
      this.tbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
      this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbSave.Name = "tbSave";
      this.tbSave.Size = new System.Drawing.Size(39, 28);
      this.tbSave.ToolTipText = "#Datensicherung erstellen#";
      this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
      //
      // tbFilter
      //
      this.tbFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tbFilter.DropDownItems.AddRange(new ToolStripItem[] {
            this.filterLast10,
            this.filterAll});
      this.tbFilter.Image = ((System.Drawing.Image)(resources.GetObject("tbFilter.Image")));
      this.tbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbFilter.Name = "tbFilter";
      this.tbFilter.Size = new System.Drawing.Size(39, 28);
      //
      // filterLast10
      //
      this.filterLast10.Checked = true;
      this.filterLast10.CheckOnClick = true;
      this.filterLast10.CheckState = CheckState.Checked;
      this.filterLast10.Name = "filterLast10";
      this.filterLast10.Size = new System.Drawing.Size(152, 22);
      this.filterLast10.Text = "#letzte 10#";
      this.filterLast10.Click += new System.EventHandler(this.filter_Click);
      //
      // filterAll
      //
      this.filterAll.CheckOnClick = true;
      this.filterAll.Name = "filterAll";
      this.filterAll.Size = new System.Drawing.Size(152, 22);
      this.filterAll.Text = "#alle#";
      this.filterAll.Click += new System.EventHandler(this.filter_Click);
      //
      // table
      //
      this.table.AllowUserToAddRows = false;
      this.table.AllowUserToDeleteRows = false;
      this.table.AllowUserToResizeColumns = false;
      this.table.AllowUserToResizeRows = false;
      this.table.BackgroundColor = System.Drawing.Color.DarkGray;
      this.table.BorderStyle = BorderStyle.None;
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
      this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.table.Columns.AddRange(new DataGridViewColumn[] {
            this.ColIcon,
            this.ColVersion,
            this.ColDate});
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
      this.table.DefaultCellStyle = dataGridViewCellStyle5;
      this.table.Dock = DockStyle.Fill;
      this.table.Location = new System.Drawing.Point(0, 0);
      this.table.MultiSelect = false;
      this.table.Name = "table";
      this.table.ReadOnly = true;
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
      this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
      this.table.RowHeadersVisible = false;
      this.table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.table.Size = new System.Drawing.Size(214, 332);
      this.table.TabIndex = 20;
      this.table.SelectionChanged += new System.EventHandler(this.tablePlu_SelectionChanged);
      //
      // ColIcon
      //
      this.ColIcon.FillWeight = 30F;
      this.ColIcon.Frozen = true;
      this.ColIcon.HeaderText = "";
      this.ColIcon.MinimumWidth = 30;
      this.ColIcon.Name = "ColIcon";
      this.ColIcon.ReadOnly = true;
      this.ColIcon.Resizable = DataGridViewTriState.False;
      this.ColIcon.Width = 30;
      //
      // ColVersion
      //
      dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
      this.ColVersion.DefaultCellStyle = dataGridViewCellStyle10;
      this.ColVersion.FillWeight = 150F;
      this.ColVersion.HeaderText = "#Version#";
      this.ColVersion.MinimumWidth = 30;
      this.ColVersion.Name = "ColVersion";
      this.ColVersion.ReadOnly = true;
      this.ColVersion.Resizable = DataGridViewTriState.False;
      this.ColVersion.Width = 80;
      //
      // ColDate
      //
      this.ColDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.ColDate.FillWeight = 15.80838F;
      this.ColDate.HeaderText = "#Datum#";
      this.ColDate.MinimumWidth = 30;
      this.ColDate.Name = "ColDate";
      this.ColDate.ReadOnly = true;
      //
      // txtVersion
      //
      this.txtVersion.BackColor = System.Drawing.SystemColors.Control;
      this.txtVersion.Location = new System.Drawing.Point(159, 28);
      this.txtVersion.Name = "txtVersion";
      this.txtVersion.ReadOnly = true;
      this.txtVersion.Size = new System.Drawing.Size(158, 20);
      this.txtVersion.TabIndex = 70;
      //
      // laVersion
      //
      this.laVersion.Location = new System.Drawing.Point(8, 31);
      this.laVersion.Name = "laVersion";
      this.laVersion.Size = new System.Drawing.Size(145, 17);
      this.laVersion.TabIndex = 71;
      this.laVersion.Text = "#Datenbankversion#";
      this.laVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
      //
      // txtDate
      //
      this.txtDate.BackColor = System.Drawing.SystemColors.Control;
      this.txtDate.Location = new System.Drawing.Point(159, 54);
      this.txtDate.Name = "txtDate";
      this.txtDate.ReadOnly = true;
      this.txtDate.Size = new System.Drawing.Size(158, 20);
      this.txtDate.TabIndex = 77;
      //
      // laDate
      //
      this.laDate.Location = new System.Drawing.Point(8, 57);
      this.laDate.Name = "laDate";
      this.laDate.Size = new System.Drawing.Size(145, 17);
      this.laDate.TabIndex = 78;
      this.laDate.Text = "#Sicherungsdatum#";
      this.laDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
      //
      // bnRestore
      //
      this.bnRestore.Image = ((System.Drawing.Image)(resources.GetObject("bnRestore.Image")));
      this.bnRestore.Location = new System.Drawing.Point(159, 80);
      this.bnRestore.Name = "bnRestore";
      this.bnRestore.Size = new System.Drawing.Size(158, 48);
      this.bnRestore.TabIndex = 79;
      this.bnRestore.Text = "#Daten wiederherstellen#";
      this.bnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.bnRestore.UseVisualStyleBackColor = true;
      this.bnRestore.Click += new System.EventHandler(this.tbRestore_Click);
      //
      // DBSaveDlg
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(634, 412);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.Name = "DBSaveDlg";
      this.ShowIcon = false;
      this.Text = "#Datensicherung#";
      this.HelpRequested += new HelpEventHandler(this.formHelpRequested);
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
      this.toolBar.ResumeLayout(false);
      this.toolBar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    // ------------------------------------------------------------------------
    // Konstruktor
    //
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="init"></param>
    public DBSaveDlg(IDBSave init)
      : this(init, IDBC.Filter.Last30)
    {
    }
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="init"></param>
    public DBSaveDlg(IDBSave init, IDBC.Filter filter)
    {
      // Filter is set before LoadData runs, because LoadData reads it to decide how many rows to
      // add.
      this.Filter = filter;
      // The order matters: InitializeComponent creates the table before it is handed to the base
      // class and before SetText writes its column headers and LoadData fills it.
      InitializeComponent();
      base.InitLinks(this.table, null, null);
      SetText();
      LoadData(init);
      table_SelectionChanged(null, null);
    }
    void filter_Click(object sender, EventArgs e)
    {
      // Any sender other than filterLast10 selects All.
      if (sender.Equals(filterLast10)) Filter = IDBC.Filter.Last30;
      else Filter = IDBC.Filter.All;
      // Both menu items use CheckOnClick, so a click flips the item's own check mark. Setting both
      // from Filter keeps exactly one checked; for example, clicking the already checked
      // filterLast10 unchecks it first and is checked again here.
      filterLast10.Checked = Filter == IDBC.Filter.Last30;
      filterAll.Checked = Filter == IDBC.Filter.All;
      // Passing null means no row is preselected after the reload.
      LoadData(null);
    }
    protected void tablePlu_SelectionChanged(object sender, System.EventArgs e)
    {
    }
    void tbSave_Click(object sender, EventArgs e)
    {
      try
      {
        // The wait screen stays up until the finally block closes it, whether the backup succeeds
        // or fails.
        WaitScreenDlg.ShowScreen(false, LanMgr.Text(LanMgr.Section.WaitScreen, 3), LanMgr.Text(LanMgr.Section.WaitScreen, 2));
        App.GetObjectMgr().GetDBSaveList().CreateDBSave(App.GUID);
        // The cached list is reset before LoadData, which fetches the list again through
        // GetDBSaveList, so the new backup can appear in the grid.
        App.GetObjectMgr().ResetDBSaveList();
        LoadData(null);
      }
      catch (CashDeskException ex)
      {
        // A CashDeskException carries a message meant for the user, so it is shown unchanged.
        // Remoting errors and all other exceptions are shown as numbered language texts instead.
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        WaitScreenDlg.CloseScreen();
      }
    }
    void tbRestore_Click(object sender, EventArgs e)
    {
      // The question text gets the backup's SaveDateTime filled into its placeholder. SelectedObj
      // is only non-null here when LoadSelectEntry has set it, and the button is enabled only in
      // that case.
      DialogResult result = MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Question, 9), SelectedObj.SaveDateTime),
        LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      // Answering No returns before the wait screen opens and before any backend call is made.
      if (result == DialogResult.No) return;
      try
      {
        WaitScreenDlg.ShowScreen(false, LanMgr.Text(LanMgr.Section.WaitScreen, 1), LanMgr.Text(LanMgr.Section.WaitScreen, 2));
        // The restore runs with the application's GUID and the object taken from the chosen row.
        App.GetObjectMgr().GetDBSaveList().RestoreDBSave(App.GUID, SelectedObj);
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        WaitScreenDlg.CloseScreen();
      }
    }
    // ------------------------------------------------------------------------
    // Implamentierung der abstracten Funktionen
    //
    #region IPagedObjectEditDlg Member

    /// <summary>
    /// Online Hilfe
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="hlpevent"></param>
    private void formHelpRequested(object sender, HelpEventArgs hlpevent)
    {
      Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "810");
    }
    /// <summary>
    /// Setzt die Bezeichnungen des Dialogs entsprechend der gesetzten Sprache
    /// </summary>
    public override void SetText()
    {
      // Dialogtitel
      this.Text = LanMgr.Text(LanMgr.Section.Title, 32);
      // Header
      header.Caption = LanMgr.Text(LanMgr.Section.Label, 126);
      // Tabellenkoepfe
      table.Columns[1].HeaderText = LanMgr.Text(LanMgr.Section.Label, 127);
      // Index 0 is the icon column and has no header text, so only columns 1 and 2 get translated
      // headers.
      table.Columns[2].HeaderText = LanMgr.Text(LanMgr.Section.Label, 129);
      // Detailbereich
      laEntryname.Text = "";
      laVersion.Text = LanMgr.Text(LanMgr.Section.Label, 128);
      laDate.Text = LanMgr.Text(LanMgr.Section.Label, 130);
      tbSave.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 47);
      bnRestore.Text = LanMgr.Text(LanMgr.Section.ToolBar, 48);
      tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
      filterLast10.Text = LanMgr.Text(LanMgr.Section.Menu, 119);
      filterAll.Text = LanMgr.Text(LanMgr.Section.Menu, 106);
    }
    /// <summary>
    /// Lädt die Object in das Dialogfenster.
    /// </summary>
    public override void LoadData(IDBO toSelect)
    {
      try
      {
        // Clearing the rows also drops the SelectedObj from the previous fill, so nothing stale
        // stays selected.
        table.Rows.Clear();
        SelectedObj = null;

        IDBSaveList DBSaveList = App.GetObjectMgr().GetDBSaveList();
        // The loop runs from the last index down, so the entry at the end of the list is the top
        // row.
        for (int i = DBSaveList.Count - 1; i >= 0; i--)
        {
          IDBSave DBSave = (IDBSave)DBSaveList[i];
          // With Count 25 and Last30, rows are added for i = 24 down to 15; at i = 14 the test 14
          // < 15 stops the loop, giving ten rows. With Count 4 the limit is -6, so all four
          // entries are shown.
          if (Filter == IDBC.Filter.Last30 && i < DBSaveList.Count - 10) break;
          Image icon = nullImage;
          int row = table.Rows.Add(icon,
            DBSave.VersionStr,
            string.Format("{0:dd.MM.yyyy HH:mm:ss}", DBSave.SaveDateTime));
          // The Tag keeps the IDBSave, so a row can be mapped back to its object.
          table.Rows[row].Tag = DBSave;
        }
        table.Invalidate();
        // After a reload no row is selected, even if the grid selected the first row on its own.
        table.ClearSelection();
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    /// <summary>
    /// Schreibt die Daten eines Datensatzes in das Detailsformular.
    /// </summary>
    /// <param name="obj"></param>
    public override void LoadSelectEntry(IDBO obj)
    {
      try
      {
        // A null obj is allowed and puts the detail panel into its empty state.
        SelectedObj = (IDBSave)obj;
        laEntryname.Enabled = SelectedObj != null;
        paEntry.Enabled = SelectedObj != null;
        // Restore also needs the user's permission for function 10105, so a selected row alone
        // does not enable the button.
        bnRestore.Enabled = SelectedObj != null && App.User.IsFunctionAllowed(10105);

        if (SelectedObj == null)
        {
          laEntryname.Text = "";
          txtVersion.Text = "";
          txtDate.Text = "";
        }
        else
        {
          laEntryname.Text = "";
          txtVersion.Text = SelectedObj.VersionStr;
          // Uses the same date format as the grid column, so the detail field and the row show the
          // same text.
          txtDate.Text = string.Format("{0:dd.MM.yyyy HH:mm:ss}", SelectedObj.SaveDateTime);
        }
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        // Only remoting errors are caught here; any other exception goes on to the caller.
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    public override bool SetEntry()
    {
      // The detail fields are read-only, so there is nothing to copy back and the call always
      // succeeds.
      return true;
    }
    public override IDBO CreateNewEntry()
    {
      return null;
    }
    public override void DeleteEntry()
    {
    }
    public override bool SaveChangedData()
    {
      // SetEntry is only consulted when a row is selected.
      if (SelectedObj != null)
        if (!SetEntry()) return false;
      try
      {
        // DataChanged is cleared only after Save returns. On any exception the flag stays set and
        // the method returns false.
        App.GetObjectMgr().GetDBSaveList().Save(App.GUID);
        DataChanged = false;
        return true;
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }
    public override void ResetChangedData()
    {
      try
      {
        App.GetObjectMgr().GetDBSaveList().Reset(App.GUID);
      }
      catch (CashDeskException ex)
      {
        LogMgr.Error(ex.Message);
        MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (System.Runtime.Remoting.RemotingException rex)
      {
        LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + rex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
        MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // DataChanged is cleared even when Reset fails, because this line runs after the catch
      // blocks.
      DataChanged = false;
    }
    #endregion
  }
}
