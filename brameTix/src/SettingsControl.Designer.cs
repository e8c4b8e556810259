namespace brameTix
{
    partial class SettingsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsControl));
            this.paTrennlinieOben = new System.Windows.Forms.Panel();
            this.paCaption = new System.Windows.Forms.Panel();
            this.laCaption = new System.Windows.Forms.Label();
            this.paMain = new System.Windows.Forms.FlowLayoutPanel();
            this.global = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.changeMoney = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.database = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.cashDesk = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.display = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.bonus = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.email = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.paCaption.SuspendLayout();
            this.paMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // paTrennlinieOben
            // 
            this.paTrennlinieOben.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paTrennlinieOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.paTrennlinieOben.Location = new System.Drawing.Point(5, 0);
            this.paTrennlinieOben.Name = "paTrennlinieOben";
            this.paTrennlinieOben.Size = new System.Drawing.Size(840, 1);
            this.paTrennlinieOben.TabIndex = 4;
            // 
            // paCaption
            // 
            this.paCaption.Controls.Add(this.laCaption);
            this.paCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paCaption.Location = new System.Drawing.Point(5, 1);
            this.paCaption.Name = "paCaption";
            this.paCaption.Size = new System.Drawing.Size(840, 40);
            this.paCaption.TabIndex = 5;
            // 
            // laCaption
            // 
            this.laCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laCaption.Location = new System.Drawing.Point(0, 0);
            this.laCaption.Name = "laCaption";
            this.laCaption.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.laCaption.Size = new System.Drawing.Size(840, 40);
            this.laCaption.TabIndex = 7;
            this.laCaption.Text = "#Verwaltungsübersicht#";
            // 
            // paMain
            // 
            this.paMain.AutoScroll = true;
            this.paMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paMain.Controls.Add(this.global);
            this.paMain.Controls.Add(this.changeMoney);
            this.paMain.Controls.Add(this.database);
            this.paMain.Controls.Add(this.cashDesk);
            this.paMain.Controls.Add(this.display);
            this.paMain.Controls.Add(this.bonus);
            this.paMain.Controls.Add(this.email);
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(5, 41);
            this.paMain.Name = "paMain";
            this.paMain.Size = new System.Drawing.Size(840, 474);
            this.paMain.TabIndex = 6;
            // 
            // global
            // 
            this.global.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.global.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.global.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.global.HeaderImage = ((System.Drawing.Image)(resources.GetObject("global.HeaderImage")));
            this.global.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.global.HeaderImageWidth = 71;
            this.global.Location = new System.Drawing.Point(3, 3);
            this.global.Name = "global";
            this.global.Size = new System.Drawing.Size(260, 80);
            this.global.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.global.TabIndex = 10;
            this.global.HeaderCaptionClick += new System.EventHandler(this.global_HeaderCaptionClick);
            this.global.HeaderDescription1Click += new System.EventHandler(this.global_HeaderCaptionClick);
            this.global.HeaderDescription2Click += new System.EventHandler(this.global_HeaderCaptionClick);
            // 
            // changeMoney
            // 
            this.changeMoney.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.changeMoney.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.changeMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.changeMoney.HeaderImage = ((System.Drawing.Image)(resources.GetObject("changeMoney.HeaderImage")));
            this.changeMoney.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.changeMoney.HeaderImageWidth = 71;
            this.changeMoney.Location = new System.Drawing.Point(269, 3);
            this.changeMoney.Name = "changeMoney";
            this.changeMoney.Size = new System.Drawing.Size(260, 80);
            this.changeMoney.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.changeMoney.TabIndex = 9;
            this.changeMoney.HeaderCaptionClick += new System.EventHandler(this.changeMoney_HeaderCaptionClick);
            this.changeMoney.HeaderDescription1Click += new System.EventHandler(this.changeMoney_HeaderCaptionClick);
            this.changeMoney.HeaderDescription2Click += new System.EventHandler(this.changeMoney_HeaderCaptionClick);
            // 
            // database
            // 
            this.database.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.database.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.database.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.database.HeaderImage = ((System.Drawing.Image)(resources.GetObject("database.HeaderImage")));
            this.database.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.database.HeaderImageWidth = 71;
            this.database.Location = new System.Drawing.Point(535, 3);
            this.database.Name = "database";
            this.database.Size = new System.Drawing.Size(260, 80);
            this.database.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.database.TabIndex = 11;
            this.database.HeaderCaptionClick += new System.EventHandler(this.database_HeaderCaptionClick);
            this.database.HeaderDescription1Click += new System.EventHandler(this.database_HeaderCaptionClick);
            this.database.HeaderDescription2Click += new System.EventHandler(this.database_HeaderCaptionClick);
            // 
            // cashDesk
            // 
            this.cashDesk.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.cashDesk.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.cashDesk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cashDesk.HeaderImage = ((System.Drawing.Image)(resources.GetObject("cashDesk.HeaderImage")));
            this.cashDesk.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.cashDesk.HeaderImageWidth = 71;
            this.cashDesk.Location = new System.Drawing.Point(3, 89);
            this.cashDesk.Name = "cashDesk";
            this.cashDesk.Size = new System.Drawing.Size(260, 80);
            this.cashDesk.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.cashDesk.TabIndex = 12;
            this.cashDesk.HeaderCaptionClick += new System.EventHandler(this.cashDesk_HeaderCaptionClick);
            this.cashDesk.HeaderDescription1Click += new System.EventHandler(this.cashDesk_HeaderCaptionClick);
            this.cashDesk.HeaderDescription2Click += new System.EventHandler(this.cashDesk_HeaderCaptionClick);
            // 
            // display
            // 
            this.display.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.display.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.display.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.display.HeaderImage = ((System.Drawing.Image)(resources.GetObject("display.HeaderImage")));
            this.display.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.display.HeaderImageWidth = 71;
            this.display.Location = new System.Drawing.Point(269, 89);
            this.display.Name = "display";
            this.display.Size = new System.Drawing.Size(260, 80);
            this.display.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.display.TabIndex = 13;
            this.display.HeaderCaptionClick += new System.EventHandler(this.display_HeaderCaptionClick);
            this.display.HeaderDescription1Click += new System.EventHandler(this.display_HeaderCaptionClick);
            this.display.HeaderDescription2Click += new System.EventHandler(this.display_HeaderCaptionClick);
            // 
            // bonus
            // 
            this.bonus.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.bonus.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.bonus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bonus.HeaderImage = ((System.Drawing.Image)(resources.GetObject("bonus.HeaderImage")));
            this.bonus.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.bonus.HeaderImageWidth = 71;
            this.bonus.Location = new System.Drawing.Point(535, 89);
            this.bonus.Name = "bonus";
            this.bonus.Size = new System.Drawing.Size(260, 80);
            this.bonus.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.bonus.TabIndex = 14;
            this.bonus.HeaderCaptionClick += new System.EventHandler(this.bonus_HeaderCaptionClick);
            this.bonus.HeaderDescription1Click += new System.EventHandler(this.bonus_HeaderCaptionClick);
            this.bonus.HeaderDescription2Click += new System.EventHandler(this.bonus_HeaderCaptionClick);
            // 
            // email
            // 
            this.email.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.email.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
            this.email.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.email.HeaderImage = ((System.Drawing.Image)(resources.GetObject("email.HeaderImage")));
            this.email.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.email.HeaderImageWidth = 71;
            this.email.Location = new System.Drawing.Point(3, 175);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(260, 80);
            this.email.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.email.TabIndex = 15;
            this.email.HeaderCaptionClick += new System.EventHandler(this.email_HeaderCaptionClick);
            this.email.HeaderDescription1Click += new System.EventHandler(this.email_HeaderCaptionClick);
            this.email.HeaderDescription2Click += new System.EventHandler(this.email_HeaderCaptionClick);
            // 
            // SettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.paCaption);
            this.Controls.Add(this.paTrennlinieOben);
            this.Name = "SettingsControl";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Size = new System.Drawing.Size(850, 520);
            this.paCaption.ResumeLayout(false);
            this.paMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paTrennlinieOben;
        private System.Windows.Forms.Panel paCaption;
        private System.Windows.Forms.Label laCaption;
        private System.Windows.Forms.FlowLayoutPanel paMain;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH changeMoney;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH global;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH database;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH cashDesk;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH display;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH bonus;
        private cashDESKi.QUAVEFEN.RWTLinkHeaderH email;
    }
}
