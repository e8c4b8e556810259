namespace brameTix.ctrlDebug
{
    partial class AlarmCreate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmCreate));
            this.label1 = new System.Windows.Forms.Label();
            this.cbFiliale = new System.Windows.Forms.ComboBox();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.rbInvConnection = new System.Windows.Forms.RadioButton();
            this.rbInvLogin = new System.Windows.Forms.RadioButton();
            this.bnCreate = new System.Windows.Forms.Button();
            this.cbKasse = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.header.CaptionHeight = 38;
            this.header.Caption = "#Caption#";
            this.header.Description = "#Description#";
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.HeaderImage")));
            this.header.ImageWidth = 100;
            this.header.Location = new System.Drawing.Point(12, 12);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(370, 89);
            this.header.TabIndex = 44;
            // 
            // rbInvConnection
            // 
            this.rbInvConnection.AutoSize = true;
            this.rbInvConnection.Checked = true;
            this.rbInvConnection.Location = new System.Drawing.Point(49, 161);
            this.rbInvConnection.Name = "rbInvConnection";
            this.rbInvConnection.Size = new System.Drawing.Size(113, 17);
            this.rbInvConnection.TabIndex = 45;
            this.rbInvConnection.TabStop = true;
            this.rbInvConnection.Text = "Invalid Connection";
            this.rbInvConnection.UseVisualStyleBackColor = true;
            this.rbInvConnection.Click += new System.EventHandler(this.rb_Click);
            // 
            // rbInvLogin
            // 
            this.rbInvLogin.AutoSize = true;
            this.rbInvLogin.Location = new System.Drawing.Point(49, 184);
            this.rbInvLogin.Name = "rbInvLogin";
            this.rbInvLogin.Size = new System.Drawing.Size(85, 17);
            this.rbInvLogin.TabIndex = 46;
            this.rbInvLogin.Text = "Invalid Login";
            this.rbInvLogin.UseVisualStyleBackColor = true;
            this.rbInvLogin.Click += new System.EventHandler(this.rb_Click);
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
            // cbKasse
            // 
            this.cbKasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasse.FormattingEnabled = true;
            this.cbKasse.Items.AddRange(new object[] {
            "Stück",
            "Pakung",
            "Gramm",
            "Kilogramm",
            "Liter",
            "Milliliter"});
            this.cbKasse.Location = new System.Drawing.Point(49, 134);
            this.cbKasse.Name = "cbKasse";
            this.cbKasse.Size = new System.Drawing.Size(165, 21);
            this.cbKasse.TabIndex = 49;
            this.cbKasse.SelectedIndexChanged += new System.EventHandler(this.cbKasse_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Kasse";
            // 
            // AlarmCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 232);
            this.Controls.Add(this.cbKasse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bnCreate);
            this.Controls.Add(this.rbInvLogin);
            this.Controls.Add(this.rbInvConnection);
            this.Controls.Add(this.header);
            this.Controls.Add(this.cbFiliale);
            this.Controls.Add(this.label1);
            this.Name = "AlarmCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlarmCreate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFiliale;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.RadioButton rbInvConnection;
        private System.Windows.Forms.RadioButton rbInvLogin;
        private System.Windows.Forms.Button bnCreate;
        private System.Windows.Forms.ComboBox cbKasse;
        private System.Windows.Forms.Label label2;
    }
}
