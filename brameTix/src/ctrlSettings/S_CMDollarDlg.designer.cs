namespace brameTix.ctrlSettings
{
    partial class S_CMDollarDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_CMDollarDlg));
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
            // valutaDisplay16
            // 
            this.valutaDisplay16.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay16.ValutaImage")));
            this.valutaDisplay16.ValutaPackValue = 1;
            this.valutaDisplay16.ValutaValue = 50000;
            this.valutaDisplay16.Visible = true;
            // 
            // valutaDisplay15
            // 
            this.valutaDisplay15.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay15.ValutaImage")));
            this.valutaDisplay15.ValutaValue = 10000;
            // 
            // valutaDisplay14
            // 
            this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
            this.valutaDisplay14.ValutaValue = 5000;
            // 
            // valutaDisplay13
            // 
            this.valutaDisplay13.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay13.ValutaImage")));
            this.valutaDisplay13.ValutaValue = 2000;
            // 
            // valutaDisplay12
            // 
            this.valutaDisplay12.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay12.ValutaImage")));
            this.valutaDisplay12.ValutaValue = 1000;
            // 
            // valutaDisplay11
            // 
            this.valutaDisplay11.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay11.ValutaImage")));
            this.valutaDisplay11.ValutaValue = 500;
            // 
            // valutaDisplay10
            // 
            this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
            this.valutaDisplay10.ValutaValue = 200;
            // 
            // valutaDisplay9
            // 
            this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
            this.valutaDisplay9.ValutaValue = 100;
            // 
            // valutaDisplay8
            // 
            this.valutaDisplay8.ValutaImage = null;
            this.valutaDisplay8.ValutaPackValue = 0;
            this.valutaDisplay8.ValutaValue = 0;
            this.valutaDisplay8.Visible = false;
            // 
            // valutaDisplay7
            // 
            this.valutaDisplay7.ValutaImage = null;
            this.valutaDisplay7.ValutaPackValue = 0;
            this.valutaDisplay7.ValutaValue = 0;
            this.valutaDisplay7.Visible = false;
            // 
            // valutaDisplay6
            // 
            this.valutaDisplay6.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay6.ValutaImage")));
            this.valutaDisplay6.ValutaValue = 100;
            // 
            // valutaDisplay5
            // 
            this.valutaDisplay5.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay5.ValutaImage")));
            this.valutaDisplay5.ValutaValue = 50;
            // 
            // valutaDisplay4
            // 
            this.valutaDisplay4.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay4.ValutaImage")));
            this.valutaDisplay4.ValutaValue = 25;
            // 
            // valutaDisplay3
            // 
            this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
            this.valutaDisplay3.ValutaValue = 10;
            // 
            // valutaDisplay2
            // 
            this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
            this.valutaDisplay2.ValutaValue = 5;
            // 
            // valutaDisplay1
            // 
            this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
            // 
            // S_CMDollarDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Name = "S_CMDollarDlg";
            this.Load += new System.EventHandler(this.S_CMDollarDlg_Load);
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

    }
}
