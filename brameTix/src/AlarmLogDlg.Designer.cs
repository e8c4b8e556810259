namespace brameTix
{
    partial class AlarmLogDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmLogDlg));
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbSign = new System.Windows.Forms.ToolStripButton();
            this.tbFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.filterOpened = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToday = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.filterThisYear = new System.Windows.Forms.ToolStripMenuItem();
            this.filterAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.alarmHeader = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laSignFrom = new System.Windows.Forms.Label();
            this.txtSignFrom = new System.Windows.Forms.TextBox();
            this.laSignTime = new System.Windows.Forms.Label();
            this.txtSignTime = new System.Windows.Forms.TextBox();
            this.picAlarm = new System.Windows.Forms.PictureBox();
            this.picAlarmOk = new System.Windows.Forms.PictureBox();
            this.picAlarm48 = new System.Windows.Forms.PictureBox();
            this.picAlarm48Ok = new System.Windows.Forms.PictureBox();
            this.labResponseTime = new System.Windows.Forms.Label();
            this.txtResponseTime = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarmOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm48Ok)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Caption = "#Alarme#";
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.labResponseTime);
            this.paEntry.Controls.Add(this.txtResponseTime);
            this.paEntry.Controls.Add(this.picAlarm48Ok);
            this.paEntry.Controls.Add(this.picAlarm48);
            this.paEntry.Controls.Add(this.picAlarmOk);
            this.paEntry.Controls.Add(this.picAlarm);
            this.paEntry.Controls.Add(this.laSignTime);
            this.paEntry.Controls.Add(this.txtSignTime);
            this.paEntry.Controls.Add(this.laSignFrom);
            this.paEntry.Controls.Add(this.txtSignFrom);
            this.paEntry.Controls.Add(this.alarmHeader);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.alarmHeader, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignFrom, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.laSignTime, 0);
            this.paEntry.Controls.SetChildIndex(this.picAlarm, 0);
            this.paEntry.Controls.SetChildIndex(this.picAlarmOk, 0);
            this.paEntry.Controls.SetChildIndex(this.picAlarm48, 0);
            this.paEntry.Controls.SetChildIndex(this.picAlarm48Ok, 0);
            this.paEntry.Controls.SetChildIndex(this.txtResponseTime, 0);
            this.paEntry.Controls.SetChildIndex(this.labResponseTime, 0);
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
            this.tbSign,
            this.tbFilter});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(0);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.Size = new System.Drawing.Size(40, 334);
            this.toolBar.TabIndex = 31;
            // 
            // alarmHeader
            // 
            this.alarmHeader.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.alarmHeader.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.alarmHeader.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.alarmHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.alarmHeader.Caption = "#Fehlanmeldung#";
            this.alarmHeader.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmHeader.CaptionForeColor = System.Drawing.Color.Black;
            this.alarmHeader.CaptionHeight = 38;
            this.alarmHeader.Description = "#An der Station \'Kasse 1\' gab es 3 aufeinander folgende Fehlversuche bei der Anmel" +
    "dung.#";
            this.alarmHeader.DescriptionSpace = 10;
            this.alarmHeader.Image = ((System.Drawing.Image)(resources.GetObject("alarmHeader.Image")));
            this.alarmHeader.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.alarmHeader.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.alarmHeader.ImageWidth = 70;
            this.alarmHeader.ImageZoom = 1F;
            this.alarmHeader.Location = new System.Drawing.Point(3, 28);
            this.alarmHeader.Name = "alarmHeader";
            this.alarmHeader.OffsetRight = 0;
            this.alarmHeader.Size = new System.Drawing.Size(356, 107);
            this.alarmHeader.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.alarmHeader.TabIndex = 70;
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
            this.laSignFrom.Location = new System.Drawing.Point(12, 148);
            this.laSignFrom.Name = "laSignFrom";
            this.laSignFrom.Size = new System.Drawing.Size(142, 20);
            this.laSignFrom.TabIndex = 93;
            this.laSignFrom.Text = "#Alarm signiert von#";
            this.laSignFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignFrom
            // 
            this.txtSignFrom.Location = new System.Drawing.Point(160, 148);
            this.txtSignFrom.Name = "txtSignFrom";
            this.txtSignFrom.ReadOnly = true;
            this.txtSignFrom.Size = new System.Drawing.Size(193, 20);
            this.txtSignFrom.TabIndex = 92;
            // 
            // laSignTime
            // 
            this.laSignTime.Location = new System.Drawing.Point(12, 174);
            this.laSignTime.Name = "laSignTime";
            this.laSignTime.Size = new System.Drawing.Size(142, 20);
            this.laSignTime.TabIndex = 95;
            this.laSignTime.Text = "#Alarm signiert am#";
            this.laSignTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSignTime
            // 
            this.txtSignTime.Location = new System.Drawing.Point(160, 174);
            this.txtSignTime.Name = "txtSignTime";
            this.txtSignTime.ReadOnly = true;
            this.txtSignTime.Size = new System.Drawing.Size(193, 20);
            this.txtSignTime.TabIndex = 94;
            // 
            // picAlarm
            // 
            this.picAlarm.Image = ((System.Drawing.Image)(resources.GetObject("picAlarm.Image")));
            this.picAlarm.Location = new System.Drawing.Point(4, 314);
            this.picAlarm.Name = "picAlarm";
            this.picAlarm.Size = new System.Drawing.Size(16, 16);
            this.picAlarm.TabIndex = 96;
            this.picAlarm.TabStop = false;
            this.picAlarm.Visible = false;
            // 
            // picAlarmOk
            // 
            this.picAlarmOk.Image = ((System.Drawing.Image)(resources.GetObject("picAlarmOk.Image")));
            this.picAlarmOk.Location = new System.Drawing.Point(26, 314);
            this.picAlarmOk.Name = "picAlarmOk";
            this.picAlarmOk.Size = new System.Drawing.Size(16, 16);
            this.picAlarmOk.TabIndex = 97;
            this.picAlarmOk.TabStop = false;
            this.picAlarmOk.Visible = false;
            // 
            // picAlarm48
            // 
            this.picAlarm48.Image = ((System.Drawing.Image)(resources.GetObject("picAlarm48.Image")));
            this.picAlarm48.Location = new System.Drawing.Point(54, 279);
            this.picAlarm48.Name = "picAlarm48";
            this.picAlarm48.Size = new System.Drawing.Size(48, 48);
            this.picAlarm48.TabIndex = 98;
            this.picAlarm48.TabStop = false;
            this.picAlarm48.Visible = false;
            // 
            // picAlarm48Ok
            // 
            this.picAlarm48Ok.Image = ((System.Drawing.Image)(resources.GetObject("picAlarm48Ok.Image")));
            this.picAlarm48Ok.Location = new System.Drawing.Point(111, 279);
            this.picAlarm48Ok.Name = "picAlarm48Ok";
            this.picAlarm48Ok.Size = new System.Drawing.Size(48, 48);
            this.picAlarm48Ok.TabIndex = 99;
            this.picAlarm48Ok.TabStop = false;
            this.picAlarm48Ok.Visible = false;
            // 
            // labResponseTime
            // 
            this.labResponseTime.Location = new System.Drawing.Point(12, 200);
            this.labResponseTime.Name = "labResponseTime";
            this.labResponseTime.Size = new System.Drawing.Size(142, 20);
            this.labResponseTime.TabIndex = 101;
            this.labResponseTime.Text = "#Reaktionszeit#";
            this.labResponseTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtResponseTime
            // 
            this.txtResponseTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtResponseTime.Location = new System.Drawing.Point(160, 200);
            this.txtResponseTime.Name = "txtResponseTime";
            this.txtResponseTime.ReadOnly = true;
            this.txtResponseTime.Size = new System.Drawing.Size(193, 20);
            this.txtResponseTime.TabIndex = 100;
            // 
            // AlarmLogDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AlarmLogDlg";
            this.Text = "Alarme";
            this.Load += new System.EventHandler(this.AlarmLogDlg_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarmOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlarm48Ok)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbSign;
        private System.Windows.Forms.ToolStripSplitButton tbFilter;
        private System.Windows.Forms.ToolStripMenuItem filterOpened;
        private System.Windows.Forms.ToolStripMenuItem filterToday;
        private System.Windows.Forms.ToolStripMenuItem filterThisMonth;
        private System.Windows.Forms.ToolStripMenuItem filterThisYear;
        private System.Windows.Forms.ToolStripMenuItem filterAll;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader alarmHeader;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox picAlarm48Ok;
        private System.Windows.Forms.PictureBox picAlarm48;
        private System.Windows.Forms.PictureBox picAlarmOk;
        private System.Windows.Forms.PictureBox picAlarm;
        private System.Windows.Forms.Label laSignTime;
        private System.Windows.Forms.TextBox txtSignTime;
        private System.Windows.Forms.Label laSignFrom;
        private System.Windows.Forms.TextBox txtSignFrom;
        private System.Windows.Forms.Label labResponseTime;
        private System.Windows.Forms.TextBox txtResponseTime;
    }
}
