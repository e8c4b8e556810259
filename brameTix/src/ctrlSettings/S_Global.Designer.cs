namespace brameTix.ctrlSettings
{
    partial class S_Global
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(brameTix.ctrlSettings.S_Global));
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.labLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.picLanguage = new System.Windows.Forms.PictureBox();
            this.cbValuta = new System.Windows.Forms.ComboBox();
            this.labValuta = new System.Windows.Forms.Label();
            this.labValutaSign = new System.Windows.Forms.Label();
            this.picGerman = new System.Windows.Forms.PictureBox();
            this.picEnglish = new System.Windows.Forms.PictureBox();
            this.picRussia = new System.Windows.Forms.PictureBox();
            this.headerWarning = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.chbEasyUserchange = new System.Windows.Forms.CheckBox();
            this.rbPwdGenerate = new System.Windows.Forms.RadioButton();
            this.rbPwdIgnore = new System.Windows.Forms.RadioButton();
            this.chbDayBegin = new System.Windows.Forms.CheckBox();
            this.dtDayBegin = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRussia)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Allgemeine Einstellungen#";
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
            this.header.TabIndex = 26;
            this.header.TabStop = false;
            // 
            // labLanguage
            // 
            this.labLanguage.Location = new System.Drawing.Point(18, 76);
            this.labLanguage.Name = "labLanguage";
            this.labLanguage.Size = new System.Drawing.Size(142, 17);
            this.labLanguage.TabIndex = 93;
            this.labLanguage.Text = "#Sprache#";
            this.labLanguage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "Deutsch",
            "English",
            "Русский"});
            this.cbLanguage.Location = new System.Drawing.Point(166, 73);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(126, 21);
            this.cbLanguage.TabIndex = 94;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // picLanguage
            // 
            this.picLanguage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLanguage.BackgroundImage")));
            this.picLanguage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picLanguage.Location = new System.Drawing.Point(298, 73);
            this.picLanguage.Name = "picLanguage";
            this.picLanguage.Size = new System.Drawing.Size(23, 20);
            this.picLanguage.TabIndex = 95;
            this.picLanguage.TabStop = false;
            // 
            // cbValuta
            // 
            this.cbValuta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValuta.FormattingEnabled = true;
            this.cbValuta.Items.AddRange(new object[] {
            "Euro",
            "Dollar",
            "Рубель"});
            this.cbValuta.Location = new System.Drawing.Point(166, 99);
            this.cbValuta.Name = "cbValuta";
            this.cbValuta.Size = new System.Drawing.Size(126, 21);
            this.cbValuta.TabIndex = 97;
            this.cbValuta.SelectedIndexChanged += new System.EventHandler(this.cbValuta_SelectedIndexChanged);
            // 
            // labValuta
            // 
            this.labValuta.Location = new System.Drawing.Point(18, 102);
            this.labValuta.Name = "labValuta";
            this.labValuta.Size = new System.Drawing.Size(142, 17);
            this.labValuta.TabIndex = 96;
            this.labValuta.Text = "#Währung#";
            this.labValuta.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labValutaSign
            // 
            this.labValutaSign.AutoSize = true;
            this.labValutaSign.Location = new System.Drawing.Point(298, 102);
            this.labValutaSign.Name = "labValutaSign";
            this.labValutaSign.Size = new System.Drawing.Size(13, 13);
            this.labValutaSign.TabIndex = 98;
            this.labValutaSign.Text = "€";
            this.labValutaSign.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picGerman
            // 
            this.picGerman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picGerman.Image = ((System.Drawing.Image)(resources.GetObject("picGerman.Image")));
            this.picGerman.Location = new System.Drawing.Point(232, 6);
            this.picGerman.Name = "picGerman";
            this.picGerman.Size = new System.Drawing.Size(19, 15);
            this.picGerman.TabIndex = 100;
            this.picGerman.TabStop = false;
            this.picGerman.Visible = false;
            // 
            // picEnglish
            // 
            this.picEnglish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picEnglish.Image = ((System.Drawing.Image)(resources.GetObject("picEnglish.Image")));
            this.picEnglish.Location = new System.Drawing.Point(257, 5);
            this.picEnglish.Name = "picEnglish";
            this.picEnglish.Size = new System.Drawing.Size(19, 15);
            this.picEnglish.TabIndex = 102;
            this.picEnglish.TabStop = false;
            this.picEnglish.Visible = false;
            // 
            // picRussia
            // 
            this.picRussia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRussia.Image = ((System.Drawing.Image)(resources.GetObject("picRussia.Image")));
            this.picRussia.Location = new System.Drawing.Point(282, 5);
            this.picRussia.Name = "picRussia";
            this.picRussia.Size = new System.Drawing.Size(19, 15);
            this.picRussia.TabIndex = 103;
            this.picRussia.TabStop = false;
            this.picRussia.Visible = false;
            // 
            // headerWarning
            // 
            this.headerWarning.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.headerWarning.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.headerWarning.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
            this.headerWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerWarning.Caption = "";
            this.headerWarning.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerWarning.CaptionForeColor = System.Drawing.Color.Black;
            this.headerWarning.CaptionHeight = 0;
            this.headerWarning.Description = "Ohne Anmeldung können die Anwendungen \'cashDESK\' und \'cashDESK Admin\' von jedem B" +
                "enutzer gestartet werden! Es werden alle lizenzierte Funktionen freigeschaltet!" +
                "";
            this.headerWarning.DescriptionSpace = 10;
            this.headerWarning.Image = ((System.Drawing.Image)(resources.GetObject("headerWarning.Image")));
            this.headerWarning.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.headerWarning.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.headerWarning.ImageWidth = 50;
            this.headerWarning.ImageZoom = 1F;
            this.headerWarning.Location = new System.Drawing.Point(139, 211);
            this.headerWarning.Name = "headerWarning";
            this.headerWarning.OffsetRight = 0;
            this.headerWarning.Size = new System.Drawing.Size(473, 41);
            this.headerWarning.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.headerWarning.TabIndex = 135;
            this.headerWarning.Visible = false;
            // 
            // chbEasyUserchange
            // 
            this.chbEasyUserchange.AutoSize = true;
            this.chbEasyUserchange.Location = new System.Drawing.Point(166, 142);
            this.chbEasyUserchange.Name = "chbEasyUserchange";
            this.chbEasyUserchange.Size = new System.Drawing.Size(228, 17);
            this.chbEasyUserchange.TabIndex = 136;
            this.chbEasyUserchange.Text = "#schnelles Benutzerwechsel ermöglichen#";
            this.chbEasyUserchange.UseVisualStyleBackColor = true;
            this.chbEasyUserchange.CheckedChanged += new System.EventHandler(this.chbEasyUserchange_CheckedChanged);
            this.chbEasyUserchange.Click += new System.EventHandler(this.chb_Click);
            // 
            // rbPwdGenerate
            // 
            this.rbPwdGenerate.AutoSize = true;
            this.rbPwdGenerate.Enabled = false;
            this.rbPwdGenerate.Location = new System.Drawing.Point(188, 165);
            this.rbPwdGenerate.Name = "rbPwdGenerate";
            this.rbPwdGenerate.Size = new System.Drawing.Size(292, 17);
            this.rbPwdGenerate.TabIndex = 137;
            this.rbPwdGenerate.Text = "#Sitzungspasswort nach der Erstanmeldung generieren#";
            this.rbPwdGenerate.UseVisualStyleBackColor = true;
            this.rbPwdGenerate.Click += new System.EventHandler(this.chb_Click);
            // 
            // rbPwdIgnore
            // 
            this.rbPwdIgnore.AutoSize = true;
            this.rbPwdIgnore.Checked = true;
            this.rbPwdIgnore.Enabled = false;
            this.rbPwdIgnore.Location = new System.Drawing.Point(188, 188);
            this.rbPwdIgnore.Name = "rbPwdIgnore";
            this.rbPwdIgnore.Size = new System.Drawing.Size(301, 17);
            this.rbPwdIgnore.TabIndex = 138;
            this.rbPwdIgnore.TabStop = true;
            this.rbPwdIgnore.Text = "#Alle cashDESK Anwendungen ohne Anmeldung starten#";
            this.rbPwdIgnore.UseVisualStyleBackColor = true;
            this.rbPwdIgnore.CheckedChanged += new System.EventHandler(this.rbIgnorePwd_CheckedChanged);
            this.rbPwdIgnore.Click += new System.EventHandler(this.chb_Click);
            // 
            // chbDayBegin
            // 
            this.chbDayBegin.AutoSize = true;
            this.chbDayBegin.Location = new System.Drawing.Point(166, 258);
            this.chbDayBegin.Name = "chbDayBegin";
            this.chbDayBegin.Size = new System.Drawing.Size(153, 17);
            this.chbDayBegin.TabIndex = 139;
            this.chbDayBegin.Text = "#versetztes Tagesbeginn#";
            this.chbDayBegin.UseVisualStyleBackColor = true;
            this.chbDayBegin.CheckedChanged += new System.EventHandler(this.chbDayBegin_CheckedChanged);
            this.chbDayBegin.Click += new System.EventHandler(this.chb_Click);
            // 
            // dtDayBegin
            // 
            this.dtDayBegin.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtDayBegin.Location = new System.Drawing.Point(188, 281);
            this.dtDayBegin.Name = "dtDayBegin";
            this.dtDayBegin.ShowUpDown = true;
            this.dtDayBegin.Size = new System.Drawing.Size(80, 20);
            this.dtDayBegin.TabIndex = 140;
            this.dtDayBegin.Value = new System.DateTime(2013, 3, 7, 6, 0, 0, 0);
            this.dtDayBegin.ValueChanged += new System.EventHandler(this.dtDayBegin_ValueChanged);
            // 
            // S_Global
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.dtDayBegin);
            this.Controls.Add(this.chbDayBegin);
            this.Controls.Add(this.rbPwdIgnore);
            this.Controls.Add(this.rbPwdGenerate);
            this.Controls.Add(this.chbEasyUserchange);
            this.Controls.Add(this.headerWarning);
            this.Controls.Add(this.labValutaSign);
            this.Controls.Add(this.cbValuta);
            this.Controls.Add(this.labValuta);
            this.Controls.Add(this.picLanguage);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.labLanguage);
            this.Controls.Add(this.header);
            this.HelpButton = true;
            this.Name = "S_Global";
            this.ShowIcon = false;
            this.Text = "#Einstellungen#";
            this.Load += new System.EventHandler(this.S_Global_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.labLanguage, 0);
            this.Controls.SetChildIndex(this.cbLanguage, 0);
            this.Controls.SetChildIndex(this.picLanguage, 0);
            this.Controls.SetChildIndex(this.labValuta, 0);
            this.Controls.SetChildIndex(this.cbValuta, 0);
            this.Controls.SetChildIndex(this.labValutaSign, 0);
            this.Controls.SetChildIndex(this.headerWarning, 0);
            this.Controls.SetChildIndex(this.chbEasyUserchange, 0);
            this.Controls.SetChildIndex(this.rbPwdGenerate, 0);
            this.Controls.SetChildIndex(this.rbPwdIgnore, 0);
            this.Controls.SetChildIndex(this.chbDayBegin, 0);
            this.Controls.SetChildIndex(this.dtDayBegin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRussia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.Label labLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.PictureBox picLanguage;
        private System.Windows.Forms.ComboBox cbValuta;
        private System.Windows.Forms.Label labValuta;
        private System.Windows.Forms.Label labValutaSign;
        private System.Windows.Forms.PictureBox picGerman;
        private System.Windows.Forms.PictureBox picEnglish;
        private System.Windows.Forms.PictureBox picRussia;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader headerWarning;
        private System.Windows.Forms.CheckBox chbEasyUserchange;
        private System.Windows.Forms.RadioButton rbPwdGenerate;
        private System.Windows.Forms.RadioButton rbPwdIgnore;
        private System.Windows.Forms.CheckBox chbDayBegin;
        private System.Windows.Forms.DateTimePicker dtDayBegin;
    }
}
