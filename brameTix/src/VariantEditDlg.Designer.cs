namespace brameTix
{
	partial class VariantEditDlg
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariantEditDlg));
			this.linkCount = new System.Windows.Forms.LinkLabel();
			this.ean = new cashDESKi.QUAVEFEN.RWTEan13();
			this.ean8 = new cashDESKi.QUAVEFEN.RENRINOREan8();
			this.txtEAN = new System.Windows.Forms.MaskedTextBox();
			this.chbUnitCalculate = new System.Windows.Forms.CheckBox();
			this.cbTax = new System.Windows.Forms.ComboBox();
			this.labTax = new System.Windows.Forms.Label();
			this.labMoney2 = new System.Windows.Forms.Label();
			this.cbUnits = new System.Windows.Forms.ComboBox();
			this.txtCount = new System.Windows.Forms.TextBox();
			this.txtSalePrice = new System.Windows.Forms.TextBox();
			this.labSalePrice = new System.Windows.Forms.Label();
			this.bnKeybord = new System.Windows.Forms.Button();
			this.txtName = new System.Windows.Forms.TextBox();
			this.laName = new System.Windows.Forms.Label();
			this.rbEAN13 = new System.Windows.Forms.RadioButton();
			this.rbEAN8 = new System.Windows.Forms.RadioButton();
			this.txtEAN8 = new System.Windows.Forms.MaskedTextBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.bnImage = new System.Windows.Forms.Button();
			this.bnDeleteImage = new System.Windows.Forms.Button();
			this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
			this.chbMinute = new System.Windows.Forms.CheckBox();
			this.chbPriceCalculate = new System.Windows.Forms.CheckBox();
			this.txtNo = new System.Windows.Forms.TextBox();
			this.labNo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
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
			// linkCount
			// 
			this.linkCount.Location = new System.Drawing.Point(99, 90);
			this.linkCount.Name = "linkCount";
			this.linkCount.Size = new System.Drawing.Size(146, 17);
			this.linkCount.TabIndex = 143;
			this.linkCount.TabStop = true;
			this.linkCount.Text = "#Basismenge#";
			this.linkCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.linkCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCount_LinkClicked);
			// 
			// ean
			// 
			this.ean.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.ean.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.ean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ean.ChecksumDigit = "0";
			this.ean.CountryCode = "000";
			this.ean.FullEAN = "0000000000000";
			this.ean.Location = new System.Drawing.Point(84, 181);
			this.ean.ManufacturerCode = "0000";
			this.ean.Name = "ean";
			this.ean.PaintDigits = true;
			this.ean.PaintVertical = false;
			this.ean.ProductCode = "00000";
			this.ean.Size = new System.Drawing.Size(113, 38);
			this.ean.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.ean.TabIndex = 142;
			this.ean.UseFullEAN = true;
			// 
			// ean8
			// 
			this.ean8.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.ean8.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
			this.ean8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ean8.ChecksumDigit = "0";
			this.ean8.CountryCode = "00";
			this.ean8.FullEAN = "00000000";
			this.ean8.Location = new System.Drawing.Point(84, 181);
			this.ean8.Name = "ean8";
			this.ean8.PaintDigits = true;
			this.ean8.PaintVertical = false;
			this.ean8.ProductCode = "00000";
			this.ean8.Size = new System.Drawing.Size(85, 38);
			this.ean8.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.ean8.TabIndex = 148;
			this.ean8.UseFullEAN = true;
			this.ean8.Visible = false;
			// 
			// txtEAN
			// 
			this.txtEAN.Location = new System.Drawing.Point(93, 155);
			this.txtEAN.Mask = "0000000000000";
			this.txtEAN.Name = "txtEAN";
			this.txtEAN.Size = new System.Drawing.Size(89, 20);
			this.txtEAN.TabIndex = 7;
			this.txtEAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEAN_KeyUp);
			// 
			// chbUnitCalculate
			// 
			this.chbUnitCalculate.AutoSize = true;
			this.chbUnitCalculate.Location = new System.Drawing.Point(251, 113);
			this.chbUnitCalculate.Name = "chbUnitCalculate";
			this.chbUnitCalculate.Size = new System.Drawing.Size(118, 17);
			this.chbUnitCalculate.TabIndex = 5;
			this.chbUnitCalculate.Text = "#Menge abfragen#";
			this.chbUnitCalculate.UseVisualStyleBackColor = true;
			this.chbUnitCalculate.Click += new System.EventHandler(this.chb_Click);
			// 
			// cbTax
			// 
			this.cbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTax.FormattingEnabled = true;
			this.cbTax.Location = new System.Drawing.Point(248, 178);
			this.cbTax.Name = "cbTax";
			this.cbTax.Size = new System.Drawing.Size(181, 21);
			this.cbTax.TabIndex = 6;
			this.cbTax.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// labTax
			// 
			this.labTax.Location = new System.Drawing.Point(248, 158);
			this.labTax.Name = "labTax";
			this.labTax.Size = new System.Drawing.Size(58, 17);
			this.labTax.TabIndex = 137;
			this.labTax.Text = "#MwSt#";
			// 
			// labMoney2
			// 
			this.labMoney2.AutoSize = true;
			this.labMoney2.Location = new System.Drawing.Point(346, 41);
			this.labMoney2.Name = "labMoney2";
			this.labMoney2.Size = new System.Drawing.Size(13, 13);
			this.labMoney2.TabIndex = 136;
			this.labMoney2.Text = "€";
			// 
			// cbUnits
			// 
			this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUnits.FormattingEnabled = true;
			this.cbUnits.Items.AddRange(new object[] {
			"Stück",
			"Pakung",
			"Gramm",
			"Kilogramm",
			"Liter",
			"Milliliter"});
			this.cbUnits.Location = new System.Drawing.Point(346, 87);
			this.cbUnits.Name = "cbUnits";
			this.cbUnits.Size = new System.Drawing.Size(86, 21);
			this.cbUnits.TabIndex = 4;
			this.cbUnits.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
			// 
			// txtCount
			// 
			this.txtCount.Location = new System.Drawing.Point(251, 87);
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size(89, 20);
			this.txtCount.TabIndex = 3;
			this.txtCount.Text = "0";
			this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
			this.txtCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
			// 
			// txtSalePrice
			// 
			this.txtSalePrice.Location = new System.Drawing.Point(251, 38);
			this.txtSalePrice.Name = "txtSalePrice";
			this.txtSalePrice.Size = new System.Drawing.Size(89, 20);
			this.txtSalePrice.TabIndex = 2;
			this.txtSalePrice.Text = "0,00";
			this.txtSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
			this.txtSalePrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
			this.txtSalePrice.Leave += new System.EventHandler(this.txtPrice_Leave);
			// 
			// labSalePrice
			// 
			this.labSalePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSalePrice.Location = new System.Drawing.Point(99, 41);
			this.labSalePrice.Name = "labSalePrice";
			this.labSalePrice.Size = new System.Drawing.Size(146, 17);
			this.labSalePrice.TabIndex = 132;
			this.labSalePrice.Text = "#Verkaufspreis#";
			this.labSalePrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
			this.txtName.Location = new System.Drawing.Point(251, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(181, 20);
			this.txtName.TabIndex = 1;
			this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNotEmpty_KeyUp);
			// 
			// laName
			// 
			this.laName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.laName.Location = new System.Drawing.Point(99, 15);
			this.laName.Name = "laName";
			this.laName.Size = new System.Drawing.Size(146, 17);
			this.laName.TabIndex = 145;
			this.laName.Text = "#Bezeichnung#";
			this.laName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// rbEAN13
			// 
			this.rbEAN13.AutoSize = true;
			this.rbEAN13.Checked = true;
			this.rbEAN13.Location = new System.Drawing.Point(2, 176);
			this.rbEAN13.Name = "rbEAN13";
			this.rbEAN13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbEAN13.Size = new System.Drawing.Size(76, 17);
			this.rbEAN13.TabIndex = 146;
			this.rbEAN13.TabStop = true;
			this.rbEAN13.Text = "#EAN 13#";
			this.rbEAN13.UseVisualStyleBackColor = true;
			this.rbEAN13.CheckedChanged += new System.EventHandler(this.rbEAN_CheckedChanged);
			this.rbEAN13.Click += new System.EventHandler(this.chb_Click);
			// 
			// rbEAN8
			// 
			this.rbEAN8.AutoSize = true;
			this.rbEAN8.Location = new System.Drawing.Point(8, 153);
			this.rbEAN8.Name = "rbEAN8";
			this.rbEAN8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbEAN8.Size = new System.Drawing.Size(70, 17);
			this.rbEAN8.TabIndex = 147;
			this.rbEAN8.Text = "#EAN 8#";
			this.rbEAN8.UseVisualStyleBackColor = true;
			this.rbEAN8.CheckedChanged += new System.EventHandler(this.rbEAN_CheckedChanged);
			this.rbEAN8.Click += new System.EventHandler(this.chb_Click);
			// 
			// txtEAN8
			// 
			this.txtEAN8.Location = new System.Drawing.Point(93, 155);
			this.txtEAN8.Mask = "00000000";
			this.txtEAN8.Name = "txtEAN8";
			this.txtEAN8.Size = new System.Drawing.Size(89, 20);
			this.txtEAN8.TabIndex = 148;
			this.txtEAN8.Visible = false;
			this.txtEAN8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEAN_KeyUp);
			// 
			// picBox
			// 
			this.picBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picBox.Location = new System.Drawing.Point(36, 6);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 57);
			this.picBox.TabIndex = 149;
			this.picBox.TabStop = false;
			// 
			// bnImage
			// 
			this.bnImage.Image = ((System.Drawing.Image)(resources.GetObject("bnImage.Image")));
			this.bnImage.Location = new System.Drawing.Point(36, 64);
			this.bnImage.Name = "bnImage";
			this.bnImage.Size = new System.Drawing.Size(32, 32);
			this.bnImage.TabIndex = 151;
			this.bnImage.UseVisualStyleBackColor = true;
			this.bnImage.Click += new System.EventHandler(this.bnImage_Click);
			// 
			// bnDeleteImage
			// 
			this.bnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("bnDeleteImage.Image")));
			this.bnDeleteImage.Location = new System.Drawing.Point(68, 64);
			this.bnDeleteImage.Name = "bnDeleteImage";
			this.bnDeleteImage.Size = new System.Drawing.Size(32, 32);
			this.bnDeleteImage.TabIndex = 150;
			this.bnDeleteImage.UseVisualStyleBackColor = true;
			this.bnDeleteImage.Click += new System.EventHandler(this.bnDeleteImage_Click);
			// 
			// chbMinute
			// 
			this.chbMinute.AutoSize = true;
			this.chbMinute.Location = new System.Drawing.Point(270, 132);
			this.chbMinute.Name = "chbMinute";
			this.chbMinute.Size = new System.Drawing.Size(107, 17);
			this.chbMinute.TabIndex = 152;
			this.chbMinute.Text = "#minutengenau#";
			this.chbMinute.UseVisualStyleBackColor = true;
			this.chbMinute.Click += new System.EventHandler(this.chb_Click);
			// 
			// chbPriceCalculate
			// 
			this.chbPriceCalculate.AutoSize = true;
			this.chbPriceCalculate.Location = new System.Drawing.Point(251, 64);
			this.chbPriceCalculate.Name = "chbPriceCalculate";
			this.chbPriceCalculate.Size = new System.Drawing.Size(108, 17);
			this.chbPriceCalculate.TabIndex = 153;
			this.chbPriceCalculate.Text = "#Preis abfragen#";
			this.chbPriceCalculate.UseVisualStyleBackColor = true;
			this.chbPriceCalculate.Click += new System.EventHandler(this.chb_Click);
			// 
			// txtNo
			// 
			this.txtNo.Location = new System.Drawing.Point(251, 205);
			this.txtNo.Name = "txtNo";
			this.txtNo.Size = new System.Drawing.Size(89, 20);
			this.txtNo.TabIndex = 154;
			this.txtNo.Text = "0";
			this.txtNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDigit_KeyPress);
			this.txtNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
			// 
			// labNo
			// 
			this.labNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labNo.Location = new System.Drawing.Point(210, 206);
			this.labNo.Name = "labNo";
			this.labNo.Size = new System.Drawing.Size(35, 19);
			this.labNo.TabIndex = 155;
			this.labNo.Text = "No.";
			this.labNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VariantEditDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 272);
			this.Controls.Add(this.labNo);
			this.Controls.Add(this.txtNo);
			this.Controls.Add(this.chbPriceCalculate);
			this.Controls.Add(this.chbMinute);
			this.Controls.Add(this.bnImage);
			this.Controls.Add(this.bnDeleteImage);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.ean8);
			this.Controls.Add(this.txtEAN8);
			this.Controls.Add(this.rbEAN8);
			this.Controls.Add(this.rbEAN13);
			this.Controls.Add(this.bnKeybord);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.laName);
			this.Controls.Add(this.linkCount);
			this.Controls.Add(this.ean);
			this.Controls.Add(this.txtEAN);
			this.Controls.Add(this.chbUnitCalculate);
			this.Controls.Add(this.cbTax);
			this.Controls.Add(this.labTax);
			this.Controls.Add(this.labMoney2);
			this.Controls.Add(this.cbUnits);
			this.Controls.Add(this.txtCount);
			this.Controls.Add(this.txtSalePrice);
			this.Controls.Add(this.labSalePrice);
			this.Name = "VariantEditDlg";
			this.ShowIcon = false;
			this.StdSize = cashDESKi.QUAVEFEN.STDSize.MINOR;
			this.Text = "xxx #Artikelmerkmal#";
			this.Load += new System.EventHandler(this.VariantEditDlg_Load);
			this.Controls.SetChildIndex(this.labSalePrice, 0);
			this.Controls.SetChildIndex(this.txtSalePrice, 0);
			this.Controls.SetChildIndex(this.txtCount, 0);
			this.Controls.SetChildIndex(this.cbUnits, 0);
			this.Controls.SetChildIndex(this.labMoney2, 0);
			this.Controls.SetChildIndex(this.labTax, 0);
			this.Controls.SetChildIndex(this.cbTax, 0);
			this.Controls.SetChildIndex(this.chbUnitCalculate, 0);
			this.Controls.SetChildIndex(this.txtEAN, 0);
			this.Controls.SetChildIndex(this.ean, 0);
			this.Controls.SetChildIndex(this.linkCount, 0);
			this.Controls.SetChildIndex(this.laName, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.bnKeybord, 0);
			this.Controls.SetChildIndex(this.rbEAN13, 0);
			this.Controls.SetChildIndex(this.rbEAN8, 0);
			this.Controls.SetChildIndex(this.txtEAN8, 0);
			this.Controls.SetChildIndex(this.ean8, 0);
			this.Controls.SetChildIndex(this.picBox, 0);
			this.Controls.SetChildIndex(this.bnDeleteImage, 0);
			this.Controls.SetChildIndex(this.bnImage, 0);
			this.Controls.SetChildIndex(this.chbMinute, 0);
			this.Controls.SetChildIndex(this.chbPriceCalculate, 0);
			this.Controls.SetChildIndex(this.txtNo, 0);
			this.Controls.SetChildIndex(this.labNo, 0);
			((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.LinkLabel linkCount;
		private cashDESKi.QUAVEFEN.RWTEan13 ean;
		private System.Windows.Forms.MaskedTextBox txtEAN;
		private System.Windows.Forms.CheckBox chbUnitCalculate;
		private System.Windows.Forms.ComboBox cbTax;
		private System.Windows.Forms.Label labTax;
		private System.Windows.Forms.Label labMoney2;
		private System.Windows.Forms.ComboBox cbUnits;
		private System.Windows.Forms.TextBox txtCount;
		private System.Windows.Forms.TextBox txtSalePrice;
		private System.Windows.Forms.Label labSalePrice;
		private System.Windows.Forms.Button bnKeybord;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label laName;
		private System.Windows.Forms.RadioButton rbEAN13;
		private System.Windows.Forms.RadioButton rbEAN8;
		private cashDESKi.QUAVEFEN.RENRINOREan8 ean8;
		private System.Windows.Forms.MaskedTextBox txtEAN8;
		private System.Windows.Forms.PictureBox picBox;
		private System.Windows.Forms.Button bnImage;
		private System.Windows.Forms.Button bnDeleteImage;
		private System.Windows.Forms.OpenFileDialog openImgDialog;
		private System.Windows.Forms.CheckBox chbMinute;
		private System.Windows.Forms.CheckBox chbPriceCalculate;
		private System.Windows.Forms.Label labNo;
		private System.Windows.Forms.TextBox txtNo;
	}
}
