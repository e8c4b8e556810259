namespace brameTix.ctrlDebug
{
    partial class MsgCreate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgCreate));
            this.label1 = new System.Windows.Forms.Label();
            this.cbFiliale = new System.Windows.Forms.ComboBox();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.bnCreate = new System.Windows.Forms.Button();
            this.rbError = new System.Windows.Forms.RadioButton();
            this.rbWarning = new System.Windows.Forms.RadioButton();
            this.rbInfo = new System.Windows.Forms.RadioButton();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.picInfo48 = new System.Windows.Forms.PictureBox();
            this.picWarning48 = new System.Windows.Forms.PictureBox();
            this.picError48 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError48)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Filiale";
            // 
            // cbFiliale
            // 
            this.cbFiliale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiliale.FormattingEnabled = true;
            this.cbFiliale.Items.AddRange(new object[] {
            "Stück",
            "Pakung",
            "Gramm",
            "Kilogramm",
            "Liter",
            "Milliliter"});
            this.cbFiliale.Location = new System.Drawing.Point(49, 107);
            this.cbFiliale.Name = "cbFiliale";
            this.cbFiliale.Size = new System.Drawing.Size(165, 21);
            this.cbFiliale.TabIndex = 43;
            this.cbFiliale.SelectedIndexChanged += new System.EventHandler(this.cbFiliale_SelectedIndexChanged);
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Caption#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = 38;
            this.header.Description = "#Description#";
            this.header.DescriptionSpace = 10;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 100;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(12, 12);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(370, 89);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 44;
            // 
            // bnCreate
            // 
            this.bnCreate.Location = new System.Drawing.Point(220, 107);
            this.bnCreate.Name = "bnCreate";
            this.bnCreate.Size = new System.Drawing.Size(162, 48);
            this.bnCreate.TabIndex = 47;
            this.bnCreate.Text = "auslösen";
            this.bnCreate.UseVisualStyleBackColor = true;
            this.bnCreate.Click += new System.EventHandler(this.button_Click);
            // 
            // rbError
            // 
            this.rbError.AutoSize = true;
            this.rbError.Checked = true;
            this.rbError.Location = new System.Drawing.Point(12, 138);
            this.rbError.Name = "rbError";
            this.rbError.Size = new System.Drawing.Size(46, 17);
            this.rbError.TabIndex = 46;
            this.rbError.TabStop = true;
            this.rbError.Text = "error";
            this.rbError.UseVisualStyleBackColor = true;
            this.rbError.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbWarning
            // 
            this.rbWarning.AutoSize = true;
            this.rbWarning.Location = new System.Drawing.Point(64, 138);
            this.rbWarning.Name = "rbWarning";
            this.rbWarning.Size = new System.Drawing.Size(62, 17);
            this.rbWarning.TabIndex = 48;
            this.rbWarning.Text = "warning";
            this.rbWarning.UseVisualStyleBackColor = true;
            this.rbWarning.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbInfo
            // 
            this.rbInfo.AutoSize = true;
            this.rbInfo.Location = new System.Drawing.Point(132, 138);
            this.rbInfo.Name = "rbInfo";
            this.rbInfo.Size = new System.Drawing.Size(42, 17);
            this.rbInfo.TabIndex = 49;
            this.rbInfo.Text = "info";
            this.rbInfo.UseVisualStyleBackColor = true;
            this.rbInfo.Click += new System.EventHandler(this.rb_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(10, 161);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(372, 59);
            this.txtDesc.TabIndex = 101;
            this.txtDesc.TextChanged += new System.EventHandler(this.txtDesc_TextChanged);
            // 
            // picInfo48
            // 
            this.picInfo48.Image = ((System.Drawing.Image)(resources.GetObject("picInfo48.Image")));
            this.picInfo48.Location = new System.Drawing.Point(334, 189);
            this.picInfo48.Name = "picInfo48";
            this.picInfo48.Size = new System.Drawing.Size(48, 48);
            this.picInfo48.TabIndex = 106;
            this.picInfo48.TabStop = false;
            this.picInfo48.Visible = false;
            // 
            // picWarning48
            // 
            this.picWarning48.Image = ((System.Drawing.Image)(resources.GetObject("picWarning48.Image")));
            this.picWarning48.Location = new System.Drawing.Point(280, 189);
            this.picWarning48.Name = "picWarning48";
            this.picWarning48.Size = new System.Drawing.Size(48, 48);
            this.picWarning48.TabIndex = 105;
            this.picWarning48.TabStop = false;
            this.picWarning48.Visible = false;
            // 
            // picError48
            // 
            this.picError48.Image = ((System.Drawing.Image)(resources.GetObject("picError48.Image")));
            this.picError48.Location = new System.Drawing.Point(223, 189);
            this.picError48.Name = "picError48";
            this.picError48.Size = new System.Drawing.Size(48, 48);
            this.picError48.TabIndex = 104;
            this.picError48.TabStop = false;
            this.picError48.Visible = false;
            // 
            // MsgCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 232);
            this.Controls.Add(this.picInfo48);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.picWarning48);
            this.Controls.Add(this.picError48);
            this.Controls.Add(this.rbInfo);
            this.Controls.Add(this.rbWarning);
            this.Controls.Add(this.bnCreate);
            this.Controls.Add(this.rbError);
            this.Controls.Add(this.header);
            this.Controls.Add(this.cbFiliale);
            this.Controls.Add(this.label1);
            this.Name = "MsgCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageCreate";
            ((System.ComponentModel.ISupportInitialize)(this.picInfo48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError48)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFiliale;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.Button bnCreate;
        private System.Windows.Forms.RadioButton rbError;
        private System.Windows.Forms.RadioButton rbWarning;
        private System.Windows.Forms.RadioButton rbInfo;
        protected System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.PictureBox picInfo48;
        private System.Windows.Forms.PictureBox picWarning48;
        private System.Windows.Forms.PictureBox picError48;
    }
}
