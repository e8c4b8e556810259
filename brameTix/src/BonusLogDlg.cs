/*
 * Lists vouchers in a read-only table and shows the selected one's details in the entry panel.
 * LoadData clears the table and first adds every open voucher from the object manager. Unless
 * Filter is Opened, it then appends archived vouchers imported for that filter. Each row's Tag
 * holds its voucher. The filter menu items set Filter and reload the table, and LoadSelectEntry
 * fills the info header and text boxes from the chosen voucher. The Load handler checks the user's
 * permission before anything is read from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Übersicht über vorhandene Gutscheine im System
    /// </summary>
    public class BonusLogDlg : QUAVEFENTableDialog
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;
        private DataGridView table;
        private ToolStrip toolBar;
        private ToolStripSplitButton tbFilter;
        private ToolStripMenuItem filterOpened;
        private ToolStripMenuItem filterToday;
        private ToolStripMenuItem filterThisMonth;
        private ToolStripMenuItem filterThisYear;
        private ToolStripMenuItem filterAll;
        private QUAVEFENHeader infoHeader;
        private Panel panel4;
        /// <summary>
        /// These three hidden pictures only supply images to infoHeader in LoadSelectEntry.
        /// </summary>
        private PictureBox picOk48;
        private PictureBox picInfo48;
        private PictureBox picDelete48;
        private Label laSignTime;
        private TextBox txtSignTime;
        private TextBox txtSignFrom;
        private Label laTime;
        private TextBox txtTime;
        private Label laFrom;
        private TextBox txtFrom;
        private Label laSignFrom;
        /// <summary>
        /// The column order icon, state, value, name must match the four values passed to Rows.Add
        /// in LoadData and the indexes used in SetText.
        /// </summary>
        private DataGridViewImageColumn ColIcon;
        private DataGridViewImageColumn ColState;
        private DataGridViewTextBoxColumn ColValue;
        private DataGridViewTextBoxColumn ColName;
        private PictureBox picOk48Gray;

        #region - Windows Form Designer generated code -

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released on an explicit dispose; base.Dispose still runs
            // in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BonusLogDlg));
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColState = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.filterOpened = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToday = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisYear = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.infoHeader = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picOk48 = new System.Windows.Forms.PictureBox();
            this.picInfo48 = new System.Windows.Forms.PictureBox();
            this.picDelete48 = new System.Windows.Forms.PictureBox();
            this.laSignTime = new System.Windows.Forms.Label();
            this.txtSignTime = new System.Windows.Forms.TextBox();
            this.txtSignFrom = new System.Windows.Forms.TextBox();
            this.laTime = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.laFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.laSignFrom = new System.Windows.Forms.Label();
            this.picOk48Gray = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.picDelete48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk48Gray)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Caption = "#Gutscheine#";
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.picOk48Gray);
            this.paEntry.Controls.Add(this.laTime);
            this.paEntry.Controls.Add(this.txtTime);
            this.paEntry.Controls.Add(this.laFrom);
            this.paEntry.Controls.Add(this.txtFrom);
            this.paEntry.Controls.Add(this.picDelete48);
            this.paEntry.Controls.Add(this.picOk48);
            this.paEntry.Controls.Add(this.picInfo48);
            this.paEntry.Controls.Add(this.infoHeader);
            this.paEntry.Controls.Add(this.laSignTime);
            this.paEntry.Controls.Add(this.txtSignTime);
            this.paEntry.Controls.Add(this.laSignFrom);
            this.paEntry.Controls.Add(this.txtSignFrom);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.infoHeader, 0);
            this.paEntry.Controls.SetChildIndex(this.picInfo48, 0);
            this.paEntry.Controls.SetChildIndex(this.picOk48, 0);
            this.paEntry.Controls.SetChildIndex(this.picDelete48, 0);
            this.paEntry.Controls.SetChildIndex(this.txtFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.laFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.txtTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.picOk48Gray, 0);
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
            this.ColState,
            this.ColValue,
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
            // ColState
            // 
            this.ColState.FillWeight = 30F;
            this.ColState.Frozen = true;
            this.ColState.HeaderText = "";
            this.ColState.MinimumWidth = 30;
            this.ColState.Name = "ColState";
            this.ColState.ReadOnly = true;
            this.ColState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColState.Width = 30;
            // 
            // ColValue
            // 
            this.ColValue.FillWeight = 50F;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "";
            this.ColValue.MinimumWidth = 50;
            this.ColValue.Name = "ColValue";
            this.ColValue.ReadOnly = true;
            this.ColValue.Width = 50;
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
            // infoHeader
            // 
            this.infoHeader.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.infoHeader.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.infoHeader.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.infoHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoHeader.Caption = "#Fehlanmeldung#";
            this.infoHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoHeader.CaptionForeColor = System.Drawing.Color.Black;
            this.infoHeader.CaptionHeight = 38;
            this.infoHeader.Description = "#An der Station \'Kasse 1\' gab es 3 aufeinander folgende Fehlversuche bei der Anmel" +
    "dung.#";
            this.infoHeader.DescriptionSpace = 10;
            this.infoHeader.Image = ((System.Drawing.Image)(resources.GetObject("infoHeader.Image")));
            this.infoHeader.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.infoHeader.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoHeader.ImageWidth = 70;
            this.infoHeader.ImageZoom = 1F;
            this.infoHeader.Location = new System.Drawing.Point(3, 28);
            this.infoHeader.Name = "infoHeader";
            this.infoHeader.OffsetRight = 0;
            this.infoHeader.Size = new System.Drawing.Size(356, 107);
            this.infoHeader.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.infoHeader.TabIndex = 70;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(4, 141);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(356, 1);
            this.panel4.TabIndex = 71;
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
            // picDelete48
            // 
            this.picDelete48.Image = ((System.Drawing.Image)(resources.GetObject("picDelete48.Image")));
            this.picDelete48.Location = new System.Drawing.Point(114, 115);
            this.picDelete48.Name = "picDelete48";
            this.picDelete48.Size = new System.Drawing.Size(48, 48);
            this.picDelete48.TabIndex = 102;
            this.picDelete48.TabStop = false;
            this.picDelete48.Visible = false;
            // 
            // laSignTime
            // 
            this.laSignTime.Location = new System.Drawing.Point(11, 237);
            this.laSignTime.Name = "laSignTime";
            this.laSignTime.Size = new System.Drawing.Size(142, 20);
            this.laSignTime.TabIndex = 106;
            this.laSignTime.Text = "#erledigt am#";
            this.laSignTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignTime
            // 
            this.txtSignTime.Location = new System.Drawing.Point(159, 237);
            this.txtSignTime.Name = "txtSignTime";
            this.txtSignTime.ReadOnly = true;
            this.txtSignTime.Size = new System.Drawing.Size(193, 20);
            this.txtSignTime.TabIndex = 105;
            // 
            // txtSignFrom
            // 
            this.txtSignFrom.Location = new System.Drawing.Point(159, 211);
            this.txtSignFrom.Name = "txtSignFrom";
            this.txtSignFrom.ReadOnly = true;
            this.txtSignFrom.Size = new System.Drawing.Size(193, 20);
            this.txtSignFrom.TabIndex = 103;
            // 
            // laTime
            // 
            this.laTime.Location = new System.Drawing.Point(2, 174);
            this.laTime.Name = "laTime";
            this.laTime.Size = new System.Drawing.Size(151, 20);
            this.laTime.TabIndex = 131;
            this.laTime.Text = "#erstellt am#";
            this.laTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(159, 174);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(193, 20);
            this.txtTime.TabIndex = 130;
            // 
            // laFrom
            // 
            this.laFrom.Location = new System.Drawing.Point(11, 148);
            this.laFrom.Name = "laFrom";
            this.laFrom.Size = new System.Drawing.Size(142, 20);
            this.laFrom.TabIndex = 129;
            this.laFrom.Text = "#erstellt von#";
            this.laFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(159, 148);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.Size = new System.Drawing.Size(193, 20);
            this.txtFrom.TabIndex = 128;
            // 
            // laSignFrom
            // 
            this.laSignFrom.Location = new System.Drawing.Point(11, 211);
            this.laSignFrom.Name = "laSignFrom";
            this.laSignFrom.Size = new System.Drawing.Size(142, 20);
            this.laSignFrom.TabIndex = 104;
            this.laSignFrom.Text = "#erledigt von#";
            this.laSignFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picOk48Gray
            // 
            this.picOk48Gray.Image = ((System.Drawing.Image)(resources.GetObject("picOk48Gray.Image")));
            this.picOk48Gray.Location = new System.Drawing.Point(168, 115);
            this.picOk48Gray.Name = "picOk48Gray";
            this.picOk48Gray.Size = new System.Drawing.Size(48, 48);
            this.picOk48Gray.TabIndex = 102;
            this.picOk48Gray.TabStop = false;
            this.picOk48Gray.Visible = false;
            // 
            // BonusLogDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BonusLogDlg";
            this.Text = "#Gutscheine#";
            this.Load += new System.EventHandler(this.BonusLogDlg_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.picOk48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk48Gray)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrameTixApplication App
        {
            // The cast throws InvalidCastException if the global application is not a
            // BrameTixApplication.
            get => (BrameTixApplication)cashDESKi.Application.App;
        }

        /// <summary>
        /// Gibt an/Setzt das in der Übersicht selektierte Was.
        /// </summary>
        public IVoucher SelectedObj { get; set; }

        /// <summary>
        /// Gibt an/Setzt den aktuellen Filter die Was-Objekte.
        /// </summary>
        public IDBC.Filter Filter { get; set; }

        public BonusLogDlg()
        {
            // Must run before SetText, because SetText writes into the controls created here.
            InitializeComponent();

            SetText();

            // EventHandlers setzen
            InitLinks(table, null, null);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so Filter is set only after the controls exist
        /// and the texts are set.
        /// </summary>
        public BonusLogDlg(IDBC.Filter filter) : this()
        {
            Filter = filter;
        }

        #region - Dialog Event Handlers -

        /// <summary>
        /// EventHandler für das Initialisieren des Dialogfelds.
        /// Initialisiert die Liste und den Dialog.
        /// </summary>
        private void BonusLogDlg_Load(object sender, EventArgs e)
        {
            // The permission is checked before LoadData, so a refused user closes the dialog
            // without any server call.
            if (!App.User.IsFunctionAllowed(10305))
            {
                App.ShowFunctionNotAllowed(10305);
                Close();
                return;
            }

            // Liste laden
            LoadData();

            // Info-Leiste einlenden
            table_SelectionChanged(null, null);
        }

        /// <summary>
        /// EventHandler für den Klick auf einen Filterknopf.
        /// </summary>
        private void filter_Click(object sender, EventArgs e)
        {
            // Any sender that matches none of the first four items falls through to All.
            if (sender.Equals(filterOpened))
            {
                Filter = IDBC.Filter.Opened;
            }
            else if (sender.Equals(filterToday))
            {
                Filter = IDBC.Filter.Today;
            }
            else if (sender.Equals(filterThisMonth))
            {
                Filter = IDBC.Filter.ThisMonth;
            }
            else if (sender.Equals(filterThisYear))
            {
                Filter = IDBC.Filter.ThisYear;
            }
            else
            {
                Filter = IDBC.Filter.All;
            }

            // MenuItems per Code auch selektieren, falls direkt per ShortCut aufgerufen wurde
            filterOpened.Checked = Filter == IDBC.Filter.Opened;
            // CheckOnClick toggles only the clicked item, so without these assignments earlier
            // choices would stay checked and a re-clicked item would turn off. Setting all five
            // from Filter leaves exactly one checked.
            filterToday.Checked = Filter == IDBC.Filter.Today;
            filterThisMonth.Checked = Filter == IDBC.Filter.ThisMonth;
            filterThisYear.Checked = Filter == IDBC.Filter.ThisYear;
            filterAll.Checked = Filter == IDBC.Filter.All;

            // Filter für Kundenliste übergeben und neu laden
            LoadData();
        }

        /// <summary>
        /// Onlinehilfe
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Hilfeseite anzeigen
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "480");
        }

        #endregion - Dialog Event Handlers -

        /// <summary>
        /// Aktualisiert die getexteten Komponenten des Dialogs.
        /// Wird ebenfalls aufgerufen, wenn an Labels, Tooltips etc. eventuell
        /// noch "Reststrings" gefunden werden, die wegen verzögerter
        /// Initialisierung ansich aufgehübscht werden sollen, wie z.B. im
        /// myStuff-Register.
        /// </summary>
        public override void SetText()
        {
            // The window title and the header caption use the same label text.
            Text = LanMgr.Text(LanMgr.Section.Label, 224);
            header.Caption = LanMgr.Text(LanMgr.Section.Label, 224);

            // Index 2 is ColValue and index 3 is ColName, following the AddRange order in
            // InitializeComponent.
            table.Columns[2].HeaderText = ValutaMgr.Instance.Sign;
            table.Columns[3].HeaderText = LanMgr.Text(LanMgr.Section.Label, 236);

            laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 229);

            // Tooltips
            tbFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);

            // Infoheader
            infoHeader.Caption = LanMgr.Text(LanMgr.Section.Title, 1);
            laFrom.Text = LanMgr.Text(LanMgr.Section.Label, 184);
            laTime.Text = LanMgr.Text(LanMgr.Section.Label, 185);
            laSignFrom.Text = LanMgr.Text(LanMgr.Section.Label, 235);
            laSignTime.Text = LanMgr.Text(LanMgr.Section.Label, 236);

            filterOpened.Text = LanMgr.Text(LanMgr.Section.Label, 234);
            filterToday.Text = LanMgr.Text(LanMgr.Section.Menu, 103);
            filterThisMonth.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
            filterThisYear.Text = LanMgr.Text(LanMgr.Section.Menu, 105);
            filterAll.Text = LanMgr.Text(LanMgr.Section.Menu, 106);
        }

        /// <summary>
        /// Laedt alle Vouchers aus dem Server.
        /// </summary>
        public override void LoadData()
        {
            // The catch blocks run from most to least specific, and each one logs the error and
            // shows it in a message box. Rows added before a failure stay in the table.
            try
            {
                // Clearing first keeps a reload after a filter change from adding the rows twice.
                table.Rows.Clear();

                // ungelöste Voucher
                IVoucherList list = App.GetObjectMgr().GetVoucherList();
                int i;
                // Open vouchers are added for every filter, with an empty icon and "-" in the name
                // column.
                for (i = 0; i < list.Count; i++)
                {
                    IVoucher voucher = (IVoucher)list[i];
                    Image state = nullImage;

                    // The value is formatted with two decimals in the current culture, so 12.5
                    // becomes "12.50" or "12,50".
                    int row = table.Rows.Add(nullImage,
                        state,
                        voucher.Value.ToString("0.00"),
                        "-");
                    // The voucher is kept in the row's Tag so the selected row can be mapped back
                    // to its object.
                    table.Rows[row].Tag = voucher;
                }

                // For example, with Filter Today the open vouchers come first, followed by
                // whatever Import(Today) returns.
                if (Filter != IDBC.Filter.Opened)
                {
                    // erledigte/gelöschte Voucher importieren
                    IArchive[] archives = App.GetObjectMgr().GetVoucherList().Import(Filter);

                    // If Import returns null or an empty array, no archive rows are added.
                    if (archives != null && archives.Length > 0)
                    {
                        foreach (IArchive a in archives)
                        {
                            IVoucher voucher = (IVoucher)a;

                            // The state shows picOk only when the bonus has flag 8; otherwise it
                            // shows picCancel.
                            Image state = picOk.Image;
                            if (!voucher.GetBonus().IsFlagExists(8))
                                state = picCancel.Image;

                            // Archive rows get the lock icon and show the archive date, without
                            // the time, in the name column.
                            int row = table.Rows.Add(picLock.Image,
                                state,
                                voucher.Value.ToString("0.00"),
                                voucher.GetBonus().ArchiveDate.ToString("dd.MM.yyyy"));
                            table.Rows[row].Tag = voucher;
                        }
                    }
                }

                // No row is preselected after a reload.
                table.ClearSelection();
                table.Invalidate();
            }
            catch (CashDeskException err)
            {
                LogMgr.Error(err.Message);
                MessageBox.Show(
                    err.Message,
                    LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (RemotingException err)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen."
                    + err.Message);
                MessageBox.Show(
                     LanMgr.ErrorMessage(110009),
                    LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                LogMgr.Error("Unerwarteter Fehler. "
                    + err.Message);
                MessageBox.Show(
                    LanMgr.ErrorMessage(110002, err.Message),
                    LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lädt den Detaileditor mit dem unter Listmanagerselektiertem Was-Objekt
        /// </summary>
        /// <param name="obj">das in der Übersicht ausgewählte Was-Objekt</param>
        public override void LoadSelectEntry(IDBO obj)
        {
            try
            {
                // Only RemotingException is caught here, so an InvalidCastException from this cast
                // reaches the caller.
                SelectedObj = (IVoucher)obj;
                
                // The entry panel is usable only while a voucher is selected.
                laEntryname.Enabled = SelectedObj != null;
                paEntry.Enabled = SelectedObj != null;

                // The description is cleared up front so no text from the previous voucher remains
                // in either branch.
                infoHeader.Description = "";
                if (SelectedObj == null)
                {
                    laEntryname.Text = "";
                    infoHeader.Image = nullImage;
                }
                else
                {
                    // MA finden
                    IEmployee employee = (IEmployee)App.GetObjectMgr().GetEmployeeList().GetByDbid(SelectedObj.GetBonus().EmployeeID);
                    // If the employee id is not found in the employee list, the field is left
                    // empty.
                    txtFrom.Text = employee == null ? "" : employee.GetPerson().NameBeginFirst;

                    txtTime.Text = SelectedObj.GetBonus().CreateDate.ToString("dd.MM.yyyy HH:mm:ss");

                    // Entryname
                    if (SelectedObj.IsArchive)
                    {
                        // Archived vouchers show the label without a code. The image and caption
                        // then depend on flag 8, the same test LoadData uses for its state icon.
                        laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 186);
                        if (!SelectedObj.GetBonus().IsFlagExists(8))
                        {
                            infoHeader.Image = picDelete48.Image;
                            infoHeader.Caption = String.Format(LanMgr.Text(LanMgr.Section.Info, 121),
                                SelectedObj.Value.ToString("0.00"),
                                ValutaMgr.Instance.Sign,
                                SelectedObj.GetBonus().ArchivePerson
                            );
                        }
                        else
                        {
                            // Format arguments: value, currency sign and archive date with time.
                            infoHeader.Image = picOk48.Image;
                            infoHeader.Caption = String.Format(LanMgr.Text(LanMgr.Section.Info, 122),
                                SelectedObj.Value.ToString("0.00"),
                                ValutaMgr.Instance.Sign,
                                SelectedObj.GetBonus().ArchiveDate.ToString("dd.MM.yyyy HH:mm:ss")
                            );
                        }
                        txtSignFrom.Text = SelectedObj.GetBonus().ArchivePerson;
                        txtSignTime.Text = SelectedObj.GetBonus().ArchiveDate.ToString("dd.MM.yyyy HH:mm:ss");
                    }
                    else
                    {
                        // Open vouchers append their code to the label.
                        laEntryname.Text = LanMgr.Text(LanMgr.Section.Label, 186) + " " + SelectedObj.GetCode();
                        infoHeader.Image = picInfo48.Image;
                        // Argument 0 of the format text is filled with an empty string; then come
                        // the value and the currency sign.
                        infoHeader.Caption = String.Format(LanMgr.Text(LanMgr.Section.Info, 90),
                            "",
                            SelectedObj.Value.ToString("0.00"),
                            ValutaMgr.Instance.Sign);
                        // Open vouchers have no archive person or date, so both fields are cleared
                        // rather than left from the previous selection.
                        txtSignFrom.Text = "";
                        txtSignTime.Text = "";
                    }

                    // Kunde über erstellt
                    string customer = "-";
                    // Customer lookup by the bonus's CustomerID; if none is found the text stays
                    // "-".
                    ICustomer c = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(SelectedObj.GetBonus().CustomerID);
                    if (c != null)
                    {
                        customer = c.GetPerson().NameBeginFirst;
                        // When the person has flag 2, the company name replaces the person's name.
                        if (c.GetPerson().IsFlagExists(2))
                            customer = c.GetPerson().Company;
                    }

                    string validUntil = "-";
                    // Only an end date after the year 1900 is shown, so DateTime.MinValue (year 1)
                    // is displayed as "-".
                    if (SelectedObj.GetBonus().EndDate.Year > 1900)
                        validUntil = SelectedObj.GetBonus().EndDate.ToString("dd.MM.yyyy");

                    // InfoHeader
                    string m15 = LanMgr.Text(LanMgr.Section.Info, 92);
                    // The description combines the customer, the validity date and, on a new line,
                    // Info text 92.
                    infoHeader.Description = String.Format(LanMgr.Text(LanMgr.Section.Info, 123),
                        customer,
                        validUntil,
                        "\n" + m15);
                }
            }
            catch (RemotingException err)
            {
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen."
                    + err.Message);
                MessageBox.Show(
                     LanMgr.ErrorMessage(110009),
                    LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

    }
}
