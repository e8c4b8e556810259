namespace brameTix
{
    partial class SignatureDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignatureDlg));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.laName = new System.Windows.Forms.Label();
            this.bnKeybord = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.laDesc = new System.Windows.Forms.Label();
            this.bnImage = new System.Windows.Forms.Button();
            this.bnDeleteImage = new System.Windows.Forms.Button();
            this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.labSign = new System.Windows.Forms.Label();
            this.headerView = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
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
            // header
            // 
            this.header.Image = null;
            this.header.ImageWidth = 25;
            // 
            // paEntry
            // 
            this.paEntry.Controls.Add(this.bnKeybord);
            this.paEntry.Controls.Add(this.txtSign);
            this.paEntry.Controls.Add(this.headerView);
            this.paEntry.Controls.Add(this.labSign);
            this.paEntry.Controls.Add(this.bnImage);
            this.paEntry.Controls.Add(this.bnDeleteImage);
            this.paEntry.Controls.Add(this.txtDesc);
            this.paEntry.Controls.Add(this.laDesc);
            this.paEntry.Controls.Add(this.panel4);
            this.paEntry.Controls.Add(this.txtName);
            this.paEntry.Controls.Add(this.laName);
            this.paEntry.Controls.SetChildIndex(this.laName, 0);
            this.paEntry.Controls.SetChildIndex(this.txtName, 0);
            this.paEntry.Controls.SetChildIndex(this.panel4, 0);
            this.paEntry.Controls.SetChildIndex(this.laDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.txtDesc, 0);
            this.paEntry.Controls.SetChildIndex(this.bnDeleteImage, 0);
            this.paEntry.Controls.SetChildIndex(this.bnImage, 0);
            this.paEntry.Controls.SetChildIndex(this.labSign, 0);
            this.paEntry.Controls.SetChildIndex(this.headerView, 0);
            this.paEntry.Controls.SetChildIndex(this.txtSign, 0);
            this.paEntry.Controls.SetChildIndex(this.bnKeybord, 0);
            this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
            this.paEntry.Controls.SetChildIndex(this.panel3, 0);
            // 
            // paData
            // 
            this.paData.Controls.Add(this.table);
            // 
            // paTool
            // 
            this.paTool.Controls.Add(this.toolBar);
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
            this.toolBar.TabIndex = 16;
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Image = ((System.Drawing.Image)(resources.GetObject("tbNew.Image")));
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(27, 28);
            this.tbNew.Text = "Neu";
            // 
            // tbDelete
            // 
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(27, 28);
            this.tbDelete.Text = "Löschen";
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
            this.table.TabIndex = 17;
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
            this.ColName.HeaderText = "#Bezeichnung#";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(11, 207);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(338, 1);
            this.panel4.TabIndex = 74;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.MistyRose;
            this.txtName.Location = new System.Drawing.Point(160, 55);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 20);
            this.txtName.TabIndex = 70;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // laName
            // 
            this.laName.Location = new System.Drawing.Point(9, 55);
            this.laName.Name = "laName";
            this.laName.Size = new System.Drawing.Size(145, 20);
            this.laName.TabIndex = 71;
            this.laName.Text = "#Bezeichnung#";
            this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnKeybord
            // 
            this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
            this.bnKeybord.Location = new System.Drawing.Point(3, 25);
            this.bnKeybord.Name = "bnKeybord";
            this.bnKeybord.Size = new System.Drawing.Size(29, 27);
            this.bnKeybord.TabIndex = 106;
            this.bnKeybord.UseVisualStyleBackColor = true;
            this.bnKeybord.Visible = false;
            this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.SystemColors.Window;
            this.txtDesc.Location = new System.Drawing.Point(160, 81);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(193, 68);
            this.txtDesc.TabIndex = 104;
            this.txtDesc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // laDesc
            // 
            this.laDesc.Location = new System.Drawing.Point(9, 84);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(145, 48);
            this.laDesc.TabIndex = 105;
            this.laDesc.Text = "#Beschreibung / Bemerkung#";
            this.laDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnImage
            // 
            this.bnImage.Image = ((System.Drawing.Image)(resources.GetObject("bnImage.Image")));
            this.bnImage.Location = new System.Drawing.Point(12, 211);
            this.bnImage.Name = "bnImage";
            this.bnImage.Size = new System.Drawing.Size(32, 32);
            this.bnImage.TabIndex = 109;
            this.bnImage.UseVisualStyleBackColor = true;
            this.bnImage.Click += new System.EventHandler(this.bnImage_Click);
            // 
            // bnDeleteImage
            // 
            this.bnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteImage.Image")));
            this.bnDeleteImage.Location = new System.Drawing.Point(50, 211);
            this.bnDeleteImage.Name = "bnDeleteImage";
            this.bnDeleteImage.Size = new System.Drawing.Size(32, 32);
            this.bnDeleteImage.TabIndex = 108;
            this.bnDeleteImage.UseVisualStyleBackColor = true;
            this.bnDeleteImage.Click += new System.EventHandler(this.bnDeleteImage_Click);
            // 
            // txtSign
            // 
            this.txtSign.BackColor = System.Drawing.Color.MistyRose;
            this.txtSign.Location = new System.Drawing.Point(160, 29);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(193, 20);
            this.txtSign.TabIndex = 110;
            this.txtSign.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
            // 
            // labSign
            // 
            this.labSign.Location = new System.Drawing.Point(9, 29);
            this.labSign.Name = "labSign";
            this.labSign.Size = new System.Drawing.Size(145, 20);
            this.labSign.TabIndex = 111;
            this.labSign.Text = "#Kürzel#";
            this.labSign.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // headerView
            // 
            this.headerView.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerView.BackColor = System.Drawing.Color.White;
            this.headerView.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerView.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.headerView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerView.Caption = "Caption";
            this.headerView.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerView.CaptionForeColor = System.Drawing.Color.Black;
            this.headerView.CaptionHeight = -1;
            this.headerView.Description = "Description";
            this.headerView.DescriptionSpace = 10;
            this.headerView.Image = null;
            this.headerView.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerView.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerView.ImageWidth = 50;
            this.headerView.ImageZoom = 1F;
            this.headerView.Location = new System.Drawing.Point(12, 249);
            this.headerView.Name = "headerView";
            this.headerView.OffsetRight = 0;
            this.headerView.Size = new System.Drawing.Size(337, 68);
            this.headerView.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerView.TabIndex = 112;
            // 
            // SignatureDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "SignatureDlg";
            this.Text = "#Steuersätze#";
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
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.DataGridView table;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label laName;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.Button bnKeybord;
        protected System.Windows.Forms.TextBox txtDesc;
        protected System.Windows.Forms.Label laDesc;
        private System.Windows.Forms.Button bnImage;
        private System.Windows.Forms.Button bnDeleteImage;
        private System.Windows.Forms.OpenFileDialog openImgDialog;
        private System.Windows.Forms.TextBox txtSign;
        private System.Windows.Forms.Label labSign;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerView;
    }
}
