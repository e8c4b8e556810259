namespace brameTix
{
    partial class TablePlanDlg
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePlanDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.table = new System.Windows.Forms.DataGridView();
            this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bnSearch = new System.Windows.Forms.Button();
            this.bnDelete = new System.Windows.Forms.Button();
            this.productDisplay = new cashDESKi.QUAVEFEN.QUAVEFENProductItem();
            this.labPreview = new System.Windows.Forms.Label();
            this.cbKasse = new System.Windows.Forms.ComboBox();
            this.gbView = new cashDESKi.QUAVEFEN.QUAVEFENGroupBox();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.bnImgAdd = new System.Windows.Forms.Button();
            this.bnImgDelete = new System.Windows.Forms.Button();
            this.bnAddTable = new System.Windows.Forms.Button();
            this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
            this.bnTableDelete = new System.Windows.Forms.Button();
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
            // link
            // 
            this.link.Size = new System.Drawing.Size(698, 23);
            // 
            // bnResume
            // 
            this.bnResume.Location = new System.Drawing.Point(908, 5);
            // 
            // bnOk
            // 
            this.bnOk.Location = new System.Drawing.Point(698, 5);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(803, 5);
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
            this.toolBar.TabIndex = 19;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColProduct});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.table.DefaultCellStyle = dataGridViewCellStyle8;
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.MultiSelect = false;
            this.table.Name = "table";
            this.table.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.table.RowHeadersVisible = false;
            this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.table.Size = new System.Drawing.Size(223, 332);
            this.table.TabIndex = 20;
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
            // ColProduct
            // 
            this.ColProduct.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColProduct.HeaderText = "#Product#";
            this.ColProduct.Name = "ColProduct";
            this.ColProduct.ReadOnly = true;
            // 
            // txtProduct
            // 
            this.txtProduct.BackColor = System.Drawing.SystemColors.Control;
            this.txtProduct.Location = new System.Drawing.Point(159, 28);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(158, 20);
            this.txtProduct.TabIndex = 77;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 17);
            this.label1.TabIndex = 78;
            this.label1.Text = "#Product#";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bnSearch
            // 
            this.bnSearch.Image = ((System.Drawing.Image)(resources.GetObject("bnSearch.Image")));
            this.bnSearch.Location = new System.Drawing.Point(323, 80);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new System.Drawing.Size(36, 36);
            this.bnSearch.TabIndex = 79;
            this.bnSearch.UseVisualStyleBackColor = true;
            // 
            // bnDelete
            // 
            this.bnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnDelete.Image")));
            this.bnDelete.Location = new System.Drawing.Point(323, 122);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(36, 36);
            this.bnDelete.TabIndex = 80;
            this.bnDelete.UseVisualStyleBackColor = true;
            // 
            // productDisplay
            // 
            this.productDisplay.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.productDisplay.AutoDeselected = false;
            this.productDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientColor = System.Drawing.SystemColors.Control;
            this.productDisplay.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.BackItemGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.productDisplay.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
            this.productDisplay.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
            this.productDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productDisplay.Caption = "Caption";
            this.productDisplay.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.CaptionForeColor = System.Drawing.Color.Black;
            this.productDisplay.CaptionHeight = -1;
            this.productDisplay.Compact = false;
            this.productDisplay.Description = "Description";
            this.productDisplay.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.DescriptionSpace = 10;
            this.productDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.productDisplay.HappyHour = null;
            this.productDisplay.Image = null;
            this.productDisplay.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.productDisplay.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.productDisplay.ImageWidth = 50;
            this.productDisplay.ImageZoom = 1F;
            this.productDisplay.Location = new System.Drawing.Point(11, 98);
            this.productDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.productDisplay.Name = "productDisplay";
            this.productDisplay.PLU = "";
            this.productDisplay.PLUFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.productDisplay.Price = 0F;
            this.productDisplay.PriceFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDisplay.SelectButtonVisible = false;
            this.productDisplay.Selected = false;
            this.productDisplay.Size = new System.Drawing.Size(306, 60);
            this.productDisplay.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.productDisplay.TabIndex = 81;
            this.productDisplay.Unit = "";
            this.productDisplay.UnitCount = 0F;
            this.productDisplay.UnitImage = null;
            this.productDisplay.Valuta = null;
            this.productDisplay.VariantCount = 1;
            this.productDisplay.VariantName = "";
            // 
            // labPreview
            // 
            this.labPreview.Location = new System.Drawing.Point(9, 75);
            this.labPreview.Name = "labPreview";
            this.labPreview.Size = new System.Drawing.Size(145, 20);
            this.labPreview.TabIndex = 82;
            this.labPreview.Text = "#Ansicht#";
            this.labPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKasse
            // 
            this.cbKasse.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbKasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKasse.FormattingEnabled = true;
            this.cbKasse.ItemHeight = 16;
            this.cbKasse.Items.AddRange(new object[] {
            "asdf",
            "asdf",
            "asdf"});
            this.cbKasse.Location = new System.Drawing.Point(3, 8);
            this.cbKasse.Name = "cbKasse";
            this.cbKasse.Size = new System.Drawing.Size(206, 25);
            this.cbKasse.TabIndex = 2;
            // 
            // gbView
            // 
            this.gbView.BackColor = System.Drawing.Color.White;
            this.gbView.BackgroundColor = System.Drawing.Color.Transparent;
            this.gbView.BackgroundGradientColor = System.Drawing.SystemColors.Control;
            this.gbView.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.gbView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gbView.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.gbView.BorderThickness = 1F;
            this.gbView.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.gbView.CaptionForeColor = System.Drawing.Color.Black;
            this.gbView.HeaderColor = System.Drawing.Color.LightCyan;
            this.gbView.HeaderGradientColor = System.Drawing.Color.SteelBlue;
            this.gbView.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.gbView.HeaderHeight = 0;
            this.gbView.HeaderImage = null;
            this.gbView.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Left;
            this.gbView.HeaderText = "";
            this.gbView.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbView.Location = new System.Drawing.Point(108, 122);
            this.gbView.Name = "gbView";
            this.gbView.PaintHeader = true;
            this.gbView.RoundCorners = 3;
            this.gbView.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbView.ShadowControl = false;
            this.gbView.ShadowThickness = 3;
            this.gbView.Size = new System.Drawing.Size(869, 532);
            this.gbView.TabIndex = 29;
            this.gbView.XHeaderOffset = 20;
            this.gbView.XOffsetToHeader = 0;
            this.gbView.YOffsetToHeader = 0;
            // 
            // rb1
            // 
            this.rb1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb1.Checked = true;
            this.rb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb1.Location = new System.Drawing.Point(12, 12);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(90, 90);
            this.rb1.TabIndex = 30;
            this.rb1.TabStop = true;
            this.rb1.Text = "Raum 1";
            this.rb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.Click += new System.EventHandler(this.rb1_Click);
            // 
            // rb2
            // 
            this.rb2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb2.Location = new System.Drawing.Point(108, 12);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(90, 90);
            this.rb2.TabIndex = 31;
            this.rb2.Text = "Raum 2";
            this.rb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.Click += new System.EventHandler(this.rb2_Click);
            // 
            // rb3
            // 
            this.rb3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb3.Location = new System.Drawing.Point(204, 12);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(90, 90);
            this.rb3.TabIndex = 32;
            this.rb3.Text = "Raum 3";
            this.rb3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.Click += new System.EventHandler(this.rb3_Click);
            // 
            // bnImgAdd
            // 
            this.bnImgAdd.Image = ((System.Drawing.Image)(resources.GetObject("bnImgAdd.Image")));
            this.bnImgAdd.Location = new System.Drawing.Point(12, 168);
            this.bnImgAdd.Name = "bnImgAdd";
            this.bnImgAdd.Size = new System.Drawing.Size(40, 40);
            this.bnImgAdd.TabIndex = 0;
            this.bnImgAdd.UseVisualStyleBackColor = true;
            this.bnImgAdd.Click += new System.EventHandler(this.bnImgAdd_Click);
            // 
            // bnImgDelete
            // 
            this.bnImgDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnImgDelete.Image")));
            this.bnImgDelete.Location = new System.Drawing.Point(62, 168);
            this.bnImgDelete.Name = "bnImgDelete";
            this.bnImgDelete.Size = new System.Drawing.Size(40, 40);
            this.bnImgDelete.TabIndex = 33;
            this.bnImgDelete.UseVisualStyleBackColor = true;
            this.bnImgDelete.Click += new System.EventHandler(this.bnImgDelete_Click);
            // 
            // bnAddTable
            // 
            this.bnAddTable.Image = ((System.Drawing.Image)(resources.GetObject("bnAddTable.Image")));
            this.bnAddTable.Location = new System.Drawing.Point(12, 122);
            this.bnAddTable.Name = "bnAddTable";
            this.bnAddTable.Size = new System.Drawing.Size(40, 40);
            this.bnAddTable.TabIndex = 34;
            this.bnAddTable.UseVisualStyleBackColor = true;
            this.bnAddTable.Click += new System.EventHandler(this.bnAddTable_Click);
            // 
            // bnTableDelete
            // 
            this.bnTableDelete.Enabled = false;
            this.bnTableDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnTableDelete.Image")));
            this.bnTableDelete.Location = new System.Drawing.Point(62, 122);
            this.bnTableDelete.Name = "bnTableDelete";
            this.bnTableDelete.Size = new System.Drawing.Size(40, 40);
            this.bnTableDelete.TabIndex = 35;
            this.bnTableDelete.UseVisualStyleBackColor = true;
            this.bnTableDelete.Click += new System.EventHandler(this.bnTableDelete_Click);
            // 
            // TablePlanDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.bnTableDelete);
            this.Controls.Add(this.gbView);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.bnAddTable);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.bnImgDelete);
            this.Controls.Add(this.bnImgAdd);
            this.Controls.Add(this.rb3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Name = "TablePlanDlg";
            this.ShowIcon = false;
            this.StdSize = cashDESKi.QUAVEFEN.STDSize.MAJOR;
            this.Text = "#Tischplan#";
            this.Load += new System.EventHandler(this.TablePlanDlg_Load);
            this.Controls.SetChildIndex(this.rb3, 0);
            this.Controls.SetChildIndex(this.bnImgAdd, 0);
            this.Controls.SetChildIndex(this.bnImgDelete, 0);
            this.Controls.SetChildIndex(this.rb2, 0);
            this.Controls.SetChildIndex(this.bnAddTable, 0);
            this.Controls.SetChildIndex(this.rb1, 0);
            this.Controls.SetChildIndex(this.gbView, 0);
            this.Controls.SetChildIndex(this.bnTableDelete, 0);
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
        private System.Windows.Forms.TextBox txtProduct;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bnDelete;
        private System.Windows.Forms.Button bnSearch;
        private cashDESKi.QUAVEFEN.QUAVEFENProductItem productDisplay;
        private System.Windows.Forms.Label labPreview;
        private System.Windows.Forms.ComboBox cbKasse;
        private System.Windows.Forms.DataGridViewImageColumn ColIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProduct;
        private cashDESKi.QUAVEFEN.QUAVEFENGroupBox gbView;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.Button bnImgAdd;
        private System.Windows.Forms.Button bnImgDelete;
        private System.Windows.Forms.Button bnAddTable;
        private System.Windows.Forms.OpenFileDialog openImgDialog;
        private System.Windows.Forms.Button bnTableDelete;
    }
}
