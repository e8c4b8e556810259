namespace cashDESKi.test
{
    partial class fmTestDB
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(fmTestDB));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labDBName = new System.Windows.Forms.Label();
            this.ilOlympia = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ilGIG = new System.Windows.Forms.ImageList(this.components);
            this.ilEmma = new System.Windows.Forms.ImageList(this.components);
            this.ilOlympiaNew = new System.Windows.Forms.ImageList(this.components);
            this.ilShisha = new System.Windows.Forms.ImageList(this.components);
            this.ilShishaProduct = new System.Windows.Forms.ImageList(this.components);
            this.ilBio = new System.Windows.Forms.ImageList(this.components);
            this.ilConditor = new System.Windows.Forms.ImageList(this.components);
            this.ilMetzger = new System.Windows.Forms.ImageList(this.components);
            this.iTextil = new System.Windows.Forms.ImageList(this.components);
            this.iTextilProduct = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cashDESKi.Properties.Resources.aufbauhelfer;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(399, 386);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(103, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 40);
            this.label1.TabIndex = 1;
            this.label1.Text = "erstelle Datenbank für";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labDBName
            // 
            this.labDBName.BackColor = System.Drawing.Color.Transparent;
            this.labDBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDBName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labDBName.Location = new System.Drawing.Point(103, 285);
            this.labDBName.Name = "labDBName";
            this.labDBName.Size = new System.Drawing.Size(192, 40);
            this.labDBName.TabIndex = 1;
            this.labDBName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ilOlympia
            // 
            this.ilOlympia.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOlympia.ImageStream")));
            this.ilOlympia.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOlympia.Images.SetKeyName(0, "Olympia.gif");
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ilGIG
            // 
            this.ilGIG.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGIG.ImageStream")));
            this.ilGIG.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGIG.Images.SetKeyName(0, "GIG.gif");
            // 
            // ilEmma
            // 
            this.ilEmma.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilEmma.ImageStream")));
            this.ilEmma.TransparentColor = System.Drawing.Color.Transparent;
            this.ilEmma.Images.SetKeyName(0, "Emma.gif");
            // 
            // ilOlympiaNew
            // 
            this.ilOlympiaNew.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOlympiaNew.ImageStream")));
            this.ilOlympiaNew.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOlympiaNew.Images.SetKeyName(0, "OlympiaNeu.gif");
            // 
            // ilShisha
            // 
            this.ilShisha.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilShisha.ImageStream")));
            this.ilShisha.TransparentColor = System.Drawing.Color.Transparent;
            this.ilShisha.Images.SetKeyName(0, "Shisha.gif");
            // 
            // ilShishaProduct
            // 
            this.ilShishaProduct.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilShishaProduct.ImageStream")));
            this.ilShishaProduct.TransparentColor = System.Drawing.Color.Transparent;
            this.ilShishaProduct.Images.SetKeyName(0, "ShishaProduct.gif");
            // 
            // ilBio
            // 
            this.ilBio.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBio.ImageStream")));
            this.ilBio.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBio.Images.SetKeyName(0, "Bio.gif");
            // 
            // ilConditor
            // 
            this.ilConditor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilConditor.ImageStream")));
            this.ilConditor.TransparentColor = System.Drawing.Color.Transparent;
            this.ilConditor.Images.SetKeyName(0, "Conditor.gif");
            // 
            // ilMetzger
            // 
            this.ilMetzger.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMetzger.ImageStream")));
            this.ilMetzger.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMetzger.Images.SetKeyName(0, "Metzger.gif");
            // 
            // iTextil
            // 
            this.iTextil.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iTextil.ImageStream")));
            this.iTextil.TransparentColor = System.Drawing.Color.Transparent;
            this.iTextil.Images.SetKeyName(0, "Textil.gif");
            // 
            // iTextilProduct
            // 
            this.iTextilProduct.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iTextilProduct.ImageStream")));
            this.iTextilProduct.TransparentColor = System.Drawing.Color.Transparent;
            this.iTextilProduct.Images.SetKeyName(0, "TextilProduct.gif");
            // 
            // fmTestDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 386);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labDBName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmTestDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cashDESK";
            this.Shown += new System.EventHandler(this.fmTestDB_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labDBName;
        private System.Windows.Forms.ImageList ilOlympia;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList ilGIG;
        private System.Windows.Forms.ImageList ilEmma;
        private System.Windows.Forms.ImageList ilOlympiaNew;
        private System.Windows.Forms.ImageList ilShisha;
        private System.Windows.Forms.ImageList ilShishaProduct;
        private System.Windows.Forms.ImageList ilBio;
        private System.Windows.Forms.ImageList ilConditor;
        private System.Windows.Forms.ImageList ilMetzger;
        private System.Windows.Forms.ImageList iTextil;
        private System.Windows.Forms.ImageList iTextilProduct;
    }
}
