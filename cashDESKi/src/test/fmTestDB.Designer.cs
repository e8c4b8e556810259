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
