/*
 * Settings form that gives the inherited denomination displays their images and face values, sets
 * no pack sizes, and hides displays 8 and 15 with value 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using cashDESKi.QUAVEFEN;

namespace brameTix.ctrlSettings
{
    public class S_CMSFrDlg : S_ChangeMoneyTemplateDlg
    {
        #region Designer Variables
        private IContainer components = null;
        #endregion

        public S_CMSFrDlg()
        {
            InitializeComponent();
        }

        #region Events
        private void S_CMSFrDlg_Load(object sender, EventArgs e)
        {
            LoadData();
            // Cleared after LoadData so the dialog opens as unchanged, whatever filling the
            // displays did to the flag.
            DataChanged = false;
        }
        #endregion

        #region Designer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_CMSFrDlg));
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
            // valutaDisplay15
            // 
            this.valutaDisplay15.ValutaImage = null;
            this.valutaDisplay15.ValutaValue = 0;
            this.valutaDisplay15.Visible = false;
            // 
            // valutaDisplay14
            // 
            this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
            this.valutaDisplay14.ValutaValue = 100000;
            // 
            // valutaDisplay13
            // 
            this.valutaDisplay13.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay13.ValutaImage")));
            this.valutaDisplay13.ValutaValue = 20000;
            // 
            // valutaDisplay12
            // 
            this.valutaDisplay12.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay12.ValutaImage")));
            this.valutaDisplay12.ValutaValue = 10000;
            // 
            // valutaDisplay11
            // 
            this.valutaDisplay11.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay11.ValutaImage")));
            this.valutaDisplay11.ValutaValue = 5000;
            // 
            // valutaDisplay10
            // 
            this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
            this.valutaDisplay10.ValutaValue = 2000;
            // 
            // valutaDisplay9
            // 
            this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
            this.valutaDisplay9.ValutaValue = 1000;
            // 
            // valutaDisplay8
            // 
            this.valutaDisplay8.ValutaImage = null;
            this.valutaDisplay8.ValutaValue = 0;
            this.valutaDisplay8.Visible = false;
            // 
            // valutaDisplay7
            // 
            this.valutaDisplay7.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay7.ValutaImage")));
            this.valutaDisplay7.ValutaValue = 500;
            // 
            // valutaDisplay6
            // 
            this.valutaDisplay6.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay6.ValutaImage")));
            this.valutaDisplay6.ValutaValue = 200;
            // 
            // valutaDisplay5
            // 
            this.valutaDisplay5.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay5.ValutaImage")));
            this.valutaDisplay5.ValutaValue = 100;
            // 
            // valutaDisplay4
            // 
            this.valutaDisplay4.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay4.ValutaImage")));
            this.valutaDisplay4.ValutaValue = 50;
            // 
            // valutaDisplay3
            // 
            this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
            this.valutaDisplay3.ValutaValue = 20;
            // 
            // valutaDisplay2
            // 
            this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
            this.valutaDisplay2.ValutaValue = 10;
            // 
            // valutaDisplay1
            // 
            this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
            this.valutaDisplay1.ValutaValue = 5;
            // 
            // S_CMSFrDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Name = "S_CMSFrDlg";
            this.Load += new System.EventHandler(this.S_CMSFrDlg_Load);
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
