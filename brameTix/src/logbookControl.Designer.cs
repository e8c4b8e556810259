using cashDESKi.QUAVEFEN;

namespace brameTix
{
    partial class LogbookControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogbookControl));
            this.paTrennlinieOben = new System.Windows.Forms.Panel();
            this.paCaption = new System.Windows.Forms.Panel();
            this.laCaption = new System.Windows.Forms.Label();
            this.paMain = new System.Windows.Forms.FlowLayoutPanel();
            this.alarm = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.message = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.price = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.revision = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
            this.coupon = new cashDESKi.QUAVEFEN.RWTLinkHeaderH();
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
            this.laCaption.Text = "#Logbücher#";
            // 
            // paMain
            // 
            this.paMain.AutoScroll = true;
            this.paMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paMain.Controls.Add(this.alarm);
            this.paMain.Controls.Add(this.message);
            this.paMain.Controls.Add(this.price);
            this.paMain.Controls.Add(this.revision);
            this.paMain.Controls.Add(this.coupon);
            this.paMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paMain.Location = new System.Drawing.Point(5, 41);
            this.paMain.Name = "paMain";
            this.paMain.Size = new System.Drawing.Size(840, 474);
            this.paMain.TabIndex = 7;
            // 
            // alarm
            // 
            this.alarm.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.alarm.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.alarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.alarm.HeaderImage = ((System.Drawing.Image)(resources.GetObject("alarm.HeaderImage")));
            this.alarm.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.alarm.HeaderImageWidth = 71;
            this.alarm.Location = new System.Drawing.Point(3, 3);
            this.alarm.Name = "alarm";
            this.alarm.Size = new System.Drawing.Size(260, 80);
            this.alarm.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.alarm.TabIndex = 0;
            this.alarm.HeaderCaptionClick += new System.EventHandler(this.alarm_HeaderCaptionClick);
            this.alarm.HeaderDescription1Click += new System.EventHandler(this.alarm_HeaderDescription1Click);
            this.alarm.HeaderDescription2Click += new System.EventHandler(this.alarm_HeaderDescription2Click);
            // 
            // message
            // 
            this.message.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.message.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.message.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.message.HeaderImage = ((System.Drawing.Image)(resources.GetObject("message.HeaderImage")));
            this.message.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.message.HeaderImageWidth = 71;
            this.message.Location = new System.Drawing.Point(269, 3);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(260, 80);
            this.message.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.message.TabIndex = 1;
            this.message.HeaderCaptionClick += new System.EventHandler(this.message_HeaderCaptionClick);
            this.message.HeaderDescription1Click += new System.EventHandler(this.message_HeaderDescription1Click);
            this.message.HeaderDescription2Click += new System.EventHandler(this.message_HeaderDescription2Click);
            // 
            // price
            // 
            this.price.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.price.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.price.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.price.HeaderImage = ((System.Drawing.Image)(resources.GetObject("price.HeaderImage")));
            this.price.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.price.HeaderImageWidth = 71;
            this.price.Location = new System.Drawing.Point(535, 3);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(260, 80);
            this.price.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.price.TabIndex = 2;
            this.price.HeaderCaptionClick += new System.EventHandler(this.priceChanges_HeaderCaptionClick);
            this.price.HeaderDescription1Click += new System.EventHandler(this.priceChange_HeaderDescription1Click);
            this.price.HeaderDescription2Click += new System.EventHandler(this.priceChange_HeaderDescription2Click);
            // 
            // revision
            // 
            this.revision.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.revision.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.revision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.revision.HeaderImage = ((System.Drawing.Image)(resources.GetObject("revision.HeaderImage")));
            this.revision.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.revision.HeaderImageWidth = 71;
            this.revision.Location = new System.Drawing.Point(3, 89);
            this.revision.Name = "revision";
            this.revision.Size = new System.Drawing.Size(260, 80);
            this.revision.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.revision.TabIndex = 4;
            // 
            // coupon
            // 
            this.coupon.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.coupon.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Vertical;
            this.coupon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.coupon.HeaderImage = ((System.Drawing.Image)(resources.GetObject("coupon.HeaderImage")));
            this.coupon.HeaderImagePadding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.coupon.HeaderImageWidth = 71;
            this.coupon.Location = new System.Drawing.Point(269, 89);
            this.coupon.Name = "coupon";
            this.coupon.Size = new System.Drawing.Size(260, 80);
            this.coupon.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.coupon.TabIndex = 5;
            this.coupon.HeaderCaptionClick += new System.EventHandler(this.bonus_HeaderCaptionClick);
            this.coupon.HeaderDescription1Click += new System.EventHandler(this.bonus_HeaderDescription1Click);
            this.coupon.HeaderDescription2Click += new System.EventHandler(this.bonus_HeaderDescription2Click);
            // 
            // LogbookControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paMain);
            this.Controls.Add(this.paCaption);
            this.Controls.Add(this.paTrennlinieOben);
            this.Name = "LogbookControl";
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
        private RWTLinkHeaderH alarm;
        private RWTLinkHeaderH message;
        private RWTLinkHeaderH price;
        private RWTLinkHeaderH revision;
        private RWTLinkHeaderH coupon;
    }
}
