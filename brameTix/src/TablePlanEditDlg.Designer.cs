namespace brameTix
{
    partial class TablePlanEditDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePlanEditDlg));
			this.chbReservation = new System.Windows.Forms.CheckBox();
			this.cbForm = new System.Windows.Forms.ComboBox();
			this.labForm = new System.Windows.Forms.Label();
			this.bnKeybord = new System.Windows.Forms.Button();
			this.txtName = new System.Windows.Forms.TextBox();
			this.laName = new System.Windows.Forms.Label();
			this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
			this.txtCount = new System.Windows.Forms.TextBox();
			this.labCount = new System.Windows.Forms.Label();
			this.bnTable = new cashDESKi.QUAVEFEN.RWTTableFigure();
			((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
			this.SuspendLayout();
			// 
			// link
			// 
			this.link.Size = new System.Drawing.Size(124, 23);
			// 
			// bnResume
			// 
			this.bnResume.Location = new System.Drawing.Point(334, 5);
			this.bnResume.Visible = false;
			// 
			// bnOk
			// 
			this.bnOk.Location = new System.Drawing.Point(124, 5);
			this.bnOk.Text = "OK";
			// 
			// bnCancel
			// 
			this.bnCancel.Location = new System.Drawing.Point(229, 5);
			this.bnCancel.Visible = false;
			// 
			// chbReservation
			// 
			this.chbReservation.AutoSize = true;
			this.chbReservation.Checked = true;
			this.chbReservation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbReservation.Location = new System.Drawing.Point(332, 120);
			this.chbReservation.Name = "chbReservation";
			this.chbReservation.Size = new System.Drawing.Size(100, 17);
			this.chbReservation.TabIndex = 5;
			this.chbReservation.Text = "#Reservierbar#";
			this.chbReservation.UseVisualStyleBackColor = true;
			this.chbReservation.Click += new System.EventHandler(this.chb_Click);
			// 
			// cbForm
			// 
			this.cbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbForm.FormattingEnabled = true;
			this.cbForm.Location = new System.Drawing.Point(332, 38);
			this.cbForm.Name = "cbForm";
			this.cbForm.Size = new System.Drawing.Size(100, 21);
			this.cbForm.TabIndex = 6;
			this.cbForm.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// labForm
			// 
			this.labForm.Location = new System.Drawing.Point(180, 41);
			this.labForm.Name = "labForm";
			this.labForm.Size = new System.Drawing.Size(146, 17);
			this.labForm.TabIndex = 137;
			this.labForm.Text = "#Form#";
			this.labForm.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// bnKeybord
			// 
			this.bnKeybord.Image = ((System.Drawing.Image)(resources.GetObject("bnKeybord.Image")));
			this.bnKeybord.Location = new System.Drawing.Point(4, 6);
			this.bnKeybord.Name = "bnKeybord";
			this.bnKeybord.Size = new System.Drawing.Size(26, 27);
			this.bnKeybord.TabIndex = 0;
			this.bnKeybord.UseVisualStyleBackColor = true;
			this.bnKeybord.Visible = false;
			this.bnKeybord.Click += new System.EventHandler(this.bnKeybord_Click);
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.MistyRose;
			this.txtName.Location = new System.Drawing.Point(332, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(100, 20);
			this.txtName.TabIndex = 1;
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
			// 
			// laName
			// 
			this.laName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.laName.Location = new System.Drawing.Point(180, 15);
			this.laName.Name = "laName";
			this.laName.Size = new System.Drawing.Size(146, 17);
			this.laName.TabIndex = 145;
			this.laName.Text = "#Bezeichnung#";
			this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCount
			// 
			this.txtCount.Location = new System.Drawing.Point(332, 143);
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size(100, 20);
			this.txtCount.TabIndex = 146;
			this.txtCount.Text = "4";
			this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
			this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
			this.txtCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
			// 
			// labCount
			// 
			this.labCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labCount.Location = new System.Drawing.Point(180, 146);
			this.labCount.Name = "labCount";
			this.labCount.Size = new System.Drawing.Size(146, 17);
			this.labCount.TabIndex = 147;
			this.labCount.Text = "#Max. Personen#";
			this.labCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// bnTable
			// 
			this.bnTable.AutoDeselected = false;
			this.bnTable.BackColor = System.Drawing.Color.Transparent;
			this.bnTable.BackgroundColor = System.Drawing.SystemColors.Control;
			this.bnTable.BackgroundGradientColor = System.Drawing.SystemColors.ActiveCaption;
			this.bnTable.BackgroundGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.bnTable.BackItemOriginalColor = System.Drawing.SystemColors.ActiveCaption;
			this.bnTable.BackItemPressColor = System.Drawing.SystemColors.ControlDarkDark;
			this.bnTable.BackItemSelectedColor = System.Drawing.SystemColors.ControlDark;
			this.bnTable.Begin = System.TimeSpan.Parse("00:00:00");
			this.bnTable.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.bnTable.BorderThickness = 1F;
			this.bnTable.Caption = "name";
			this.bnTable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.bnTable.CaptionForeColor = System.Drawing.Color.Black;
			this.bnTable.Count = 4;
			this.bnTable.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.bnTable.HeaderColor = System.Drawing.SystemColors.Control;
			this.bnTable.HeaderGradientColor = System.Drawing.SystemColors.Control;
			this.bnTable.HeaderGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
			this.bnTable.HeaderHeight = 18;
			this.bnTable.HeaderImage = null;
			this.bnTable.HeaderPosition = cashDESKi.QUAVEFEN.QUAVEFENGroupBox.GroupBoxHeaderPosition.Top;
			this.bnTable.HeaderText = "";
			this.bnTable.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.bnTable.Location = new System.Drawing.Point(34, 51);
			this.bnTable.Name = "bnTable";
			this.bnTable.Padding = new System.Windows.Forms.Padding(1);
			this.bnTable.PaintHeader = false;
			this.bnTable.Percent = 0;
			this.bnTable.PersonFormat = "für {0} Personen";
			this.bnTable.RoundCorners = 10;
			this.bnTable.Selected = false;
			this.bnTable.ShadowColor = System.Drawing.Color.DarkGray;
			this.bnTable.ShadowControl = false;
			this.bnTable.ShadowThickness = 3;
			this.bnTable.Size = new System.Drawing.Size(150, 150);
			this.bnTable.TabIndex = 148;
			this.bnTable.Value = 0F;
			this.bnTable.XHeaderOffset = 20;
			this.bnTable.XOffsetToHeader = 0;
			this.bnTable.YOffsetToHeader = 0;
			// 
			// TablePlanEditDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 272);
			this.Controls.Add(this.bnTable);
			this.Controls.Add(this.txtCount);
			this.Controls.Add(this.labCount);
			this.Controls.Add(this.bnKeybord);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.laName);
			this.Controls.Add(this.chbReservation);
			this.Controls.Add(this.cbForm);
			this.Controls.Add(this.labForm);
			this.Name = "TablePlanEditDlg";
			this.ShowIcon = false;
			this.StdSize = cashDESKi.QUAVEFEN.STDSize.MIDDLE;
			this.Text = "#Tischdaten#";
			this.Load += new System.EventHandler(this.VariantEditDlg_Load);
			this.Controls.SetChildIndex(this.labForm, 0);
			this.Controls.SetChildIndex(this.cbForm, 0);
			this.Controls.SetChildIndex(this.chbReservation, 0);
			this.Controls.SetChildIndex(this.laName, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.bnKeybord, 0);
			this.Controls.SetChildIndex(this.labCount, 0);
			this.Controls.SetChildIndex(this.txtCount, 0);
			this.Controls.SetChildIndex(this.bnTable, 0);
			((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
		private System.Windows.Forms.CheckBox chbReservation;
        private System.Windows.Forms.ComboBox cbForm;
        private System.Windows.Forms.Label labForm;
        private System.Windows.Forms.Button bnKeybord;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label laName;
        private System.Windows.Forms.OpenFileDialog openImgDialog;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Label labCount;
        private cashDESKi.QUAVEFEN.RWTTableFigure bnTable;
    }
}
