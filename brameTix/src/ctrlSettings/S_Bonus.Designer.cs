namespace brameTix.ctrlSettings
{
  partial class S_Bonus
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Bonus));
      this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
      this.chbWithEAN = new System.Windows.Forms.CheckBox();
      this.labTxtColor = new System.Windows.Forms.Label();
      this.colorDialog = new System.Windows.Forms.ColorDialog();
      this.bnTxtColor = new System.Windows.Forms.Button();
      this.bnBkgColor1 = new System.Windows.Forms.Button();
      this.bnBkgColor2 = new System.Windows.Forms.Button();
      this.cbBkgGradient = new System.Windows.Forms.ComboBox();
      this.bnImage = new System.Windows.Forms.Button();
      this.bnDeleteImage = new System.Windows.Forms.Button();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.labBkgTxt = new System.Windows.Forms.Label();
      this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
      this.bonus = new cashDESKi.QUAVEFEN.RWTBonus();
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
      // header
      // 
      this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
      this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
      this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
      this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.header.Caption = "#Gutscheineinstellungen#";
      this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.header.CaptionForeColor = System.Drawing.Color.Black;
      this.header.CaptionHeight = 25;
      this.header.Description = "";
      this.header.DescriptionSpace = 10;
      this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
      this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
      this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.header.ImageWidth = 70;
      this.header.ImageZoom = 1F;
      this.header.Location = new System.Drawing.Point(12, 12);
      this.header.Name = "header";
      this.header.OffsetRight = 0;
      this.header.Size = new System.Drawing.Size(610, 55);
      this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
      this.header.TabIndex = 27;
      this.header.TabStop = false;
      // 
      // chbWithEAN
      // 
      this.chbWithEAN.AutoSize = true;
      this.chbWithEAN.Location = new System.Drawing.Point(166, 73);
      this.chbWithEAN.Name = "chbWithEAN";
      this.chbWithEAN.Size = new System.Drawing.Size(297, 17);
      this.chbWithEAN.TabIndex = 28;
      this.chbWithEAN.Text = "#mit EAN erstellen und Nummern automatisch vergeben#";
      this.chbWithEAN.UseVisualStyleBackColor = true;
      this.chbWithEAN.Click += new System.EventHandler(this.chb_Click);
      // 
      // labTxtColor
      // 
      this.labTxtColor.AutoSize = true;
      this.labTxtColor.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.labTxtColor.Location = new System.Drawing.Point(248, 120);
      this.labTxtColor.Name = "labTxtColor";
      this.labTxtColor.Size = new System.Drawing.Size(66, 13);
      this.labTxtColor.TabIndex = 42;
      this.labTxtColor.Text = "#Textfarbe#";
      // 
      // bnTxtColor
      // 
      this.bnTxtColor.BackColor = System.Drawing.Color.Black;
      this.bnTxtColor.Location = new System.Drawing.Point(248, 134);
      this.bnTxtColor.Name = "bnTxtColor";
      this.bnTxtColor.Size = new System.Drawing.Size(33, 22);
      this.bnTxtColor.TabIndex = 43;
      this.bnTxtColor.UseVisualStyleBackColor = false;
      this.bnTxtColor.Click += new System.EventHandler(this.bnTxtColor_Click);
      // 
      // bnBkgColor1
      // 
      this.bnBkgColor1.BackColor = System.Drawing.Color.White;
      this.bnBkgColor1.Location = new System.Drawing.Point(438, 134);
      this.bnBkgColor1.Name = "bnBkgColor1";
      this.bnBkgColor1.Size = new System.Drawing.Size(33, 23);
      this.bnBkgColor1.TabIndex = 45;
      this.bnBkgColor1.UseVisualStyleBackColor = false;
      this.bnBkgColor1.Click += new System.EventHandler(this.bnBkgColor1_Click);
      // 
      // bnBkgColor2
      // 
      this.bnBkgColor2.BackColor = System.Drawing.Color.LightBlue;
      this.bnBkgColor2.Location = new System.Drawing.Point(476, 134);
      this.bnBkgColor2.Name = "bnBkgColor2";
      this.bnBkgColor2.Size = new System.Drawing.Size(33, 23);
      this.bnBkgColor2.TabIndex = 47;
      this.bnBkgColor2.UseVisualStyleBackColor = false;
      this.bnBkgColor2.Click += new System.EventHandler(this.bnBkgColor2_Click);
      // 
      // cbBkgGradient
      // 
      this.cbBkgGradient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbBkgGradient.FormattingEnabled = true;
      this.cbBkgGradient.Items.AddRange(new object[] {
            "-",
            "vertikal",
            "horizontal"});
      this.cbBkgGradient.Location = new System.Drawing.Point(356, 136);
      this.cbBkgGradient.Name = "cbBkgGradient";
      this.cbBkgGradient.Size = new System.Drawing.Size(76, 21);
      this.cbBkgGradient.TabIndex = 95;
      this.cbBkgGradient.SelectedIndexChanged += new System.EventHandler(this.cbBkgGradient_SelectedIndexChanged);
      // 
      // bnImage
      // 
      this.bnImage.Image = ((System.Drawing.Image)(resources.GetObject("bnImage.Image")));
      this.bnImage.Location = new System.Drawing.Point(165, 125);
      this.bnImage.Name = "bnImage";
      this.bnImage.Size = new System.Drawing.Size(32, 32);
      this.bnImage.TabIndex = 99;
      this.bnImage.UseVisualStyleBackColor = true;
      this.bnImage.Click += new System.EventHandler(this.bnImage_Click);
      // 
      // bnDeleteImage
      // 
      this.bnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteImage.Image")));
      this.bnDeleteImage.Location = new System.Drawing.Point(203, 125);
      this.bnDeleteImage.Name = "bnDeleteImage";
      this.bnDeleteImage.Size = new System.Drawing.Size(32, 32);
      this.bnDeleteImage.TabIndex = 98;
      this.bnDeleteImage.UseVisualStyleBackColor = true;
      this.bnDeleteImage.Click += new System.EventHandler(this.bnDeleteImage_Click);
      // 
      // panel3
      // 
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Location = new System.Drawing.Point(241, 125);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(1, 32);
      this.panel3.TabIndex = 100;
      // 
      // panel4
      // 
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Location = new System.Drawing.Point(349, 125);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(1, 32);
      this.panel4.TabIndex = 101;
      // 
      // labBkgTxt
      // 
      this.labBkgTxt.AutoSize = true;
      this.labBkgTxt.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.labBkgTxt.Location = new System.Drawing.Point(356, 120);
      this.labBkgTxt.Name = "labBkgTxt";
      this.labBkgTxt.Size = new System.Drawing.Size(76, 13);
      this.labBkgTxt.TabIndex = 102;
      this.labBkgTxt.Text = "#Hintergrund#";
      // 
      // bonus
      // 
      this.bonus.BackGradientColor = System.Drawing.SystemColors.ControlDark;
      this.bonus.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
      this.bonus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.bonus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.bonus.Location = new System.Drawing.Point(166, 168);
      this.bonus.Name = "bonus";
      this.bonus.Size = new System.Drawing.Size(458, 200);
      this.bonus.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
      this.bonus.TabIndex = 103;
      // 
      // S_Bonus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(634, 412);
      this.Controls.Add(this.bonus);
      this.Controls.Add(this.labBkgTxt);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.bnImage);
      this.Controls.Add(this.bnDeleteImage);
      this.Controls.Add(this.cbBkgGradient);
      this.Controls.Add(this.bnBkgColor2);
      this.Controls.Add(this.bnBkgColor1);
      this.Controls.Add(this.bnTxtColor);
      this.Controls.Add(this.labTxtColor);
      this.Controls.Add(this.chbWithEAN);
      this.Controls.Add(this.header);
      this.HelpButton = true;
      this.Name = "S_Bonus";
      this.ShowIcon = false;
      this.Text = "#Einstellungen#";
      this.Load += new System.EventHandler(this.S_Bonus_Load);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
      this.Controls.SetChildIndex(this.header, 0);
      this.Controls.SetChildIndex(this.chbWithEAN, 0);
      this.Controls.SetChildIndex(this.labTxtColor, 0);
      this.Controls.SetChildIndex(this.bnTxtColor, 0);
      this.Controls.SetChildIndex(this.bnBkgColor1, 0);
      this.Controls.SetChildIndex(this.bnBkgColor2, 0);
      this.Controls.SetChildIndex(this.cbBkgGradient, 0);
      this.Controls.SetChildIndex(this.bnDeleteImage, 0);
      this.Controls.SetChildIndex(this.bnImage, 0);
      this.Controls.SetChildIndex(this.panel3, 0);
      this.Controls.SetChildIndex(this.panel4, 0);
      this.Controls.SetChildIndex(this.labBkgTxt, 0);
      this.Controls.SetChildIndex(this.bonus, 0);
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

    private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
    private System.Windows.Forms.CheckBox chbWithEAN;
    private System.Windows.Forms.Label labTxtColor;
    private System.Windows.Forms.ColorDialog colorDialog;
    private System.Windows.Forms.Button bnTxtColor;
    private System.Windows.Forms.Button bnBkgColor1;
    private System.Windows.Forms.Button bnBkgColor2;
    private System.Windows.Forms.ComboBox cbBkgGradient;
    private System.Windows.Forms.Button bnImage;
    private System.Windows.Forms.Button bnDeleteImage;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label labBkgTxt;
    private System.Windows.Forms.OpenFileDialog openImgDialog;
    private cashDESKi.QUAVEFEN.RWTBonus bonus;
  }
}
