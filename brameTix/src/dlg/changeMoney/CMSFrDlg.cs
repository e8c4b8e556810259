/*
 * Configures the inherited denomination displays of a change-money dialog with images, face values
 * and, for some, a pack size of 40, hiding displays 8 and 15.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace brameTix.dlg.changeMoney
{
    public class CMSFrDlg : CMTemplateDlg
    {
        #region Designer Variables

        private IContainer components = null;

        #endregion

        public CMSFrDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor has already applied the designer values, so LoadData runs on fully
        /// configured displays.
        /// </summary>
        private void CMSFrDlg_Load(object sender, EventArgs e)
        {
            LoadData();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMSFrDlg));
            this.SuspendLayout();
            // 
            // valutaDisplay1
            // 
            this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
            this.valutaDisplay1.ValutaPackValue = 40;
            this.valutaDisplay1.ValutaValue = 5;
            // 
            // valutaDisplay2
            // 
            this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
            this.valutaDisplay2.ValutaPackValue = 40;
            this.valutaDisplay2.ValutaValue = 10;
            // 
            // valutaDisplay3
            // 
            this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
            this.valutaDisplay3.ValutaPackValue = 40;
            this.valutaDisplay3.ValutaValue = 20;
            // 
            // valutaDisplay4
            // 
            this.valutaDisplay4.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay4.ValutaImage")));
            this.valutaDisplay4.ValutaValue = 50;
            // 
            // valutaDisplay5
            // 
            this.valutaDisplay5.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay5.ValutaImage")));
            this.valutaDisplay5.ValutaValue = 100;
            // 
            // valutaDisplay6
            // 
            this.valutaDisplay6.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay6.ValutaImage")));
            this.valutaDisplay6.ValutaValue = 200;
            // 
            // valutaDisplay7
            // 
            this.valutaDisplay7.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay7.ValutaImage")));
            this.valutaDisplay7.ValutaPackValue = 40;
            this.valutaDisplay7.ValutaValue = 500;
            // 
            // valutaDisplay8
            // 
            this.valutaDisplay8.ValutaImage = null;
            this.valutaDisplay8.ValutaPackValue = 40;
            this.valutaDisplay8.ValutaValue = 1000;
            this.valutaDisplay8.Visible = false;
            // 
            // valutaDisplay9
            // 
            this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
            this.valutaDisplay9.ValutaValue = 1000;
            // 
            // valutaDisplay10
            // 
            this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
            this.valutaDisplay10.ValutaValue = 2000;
            // 
            // valutaDisplay11
            // 
            this.valutaDisplay11.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay11.ValutaImage")));
            this.valutaDisplay11.ValutaValue = 5000;
            // 
            // valutaDisplay12
            // 
            this.valutaDisplay12.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay12.ValutaImage")));
            this.valutaDisplay12.ValutaValue = 10000;
            // 
            // valutaDisplay13
            // 
            this.valutaDisplay13.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay13.ValutaImage")));
            this.valutaDisplay13.ValutaValue = 20000;
            // 
            // valutaDisplay14
            // 
            this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
            this.valutaDisplay14.ValutaValue = 100000;
            // 
            // valutaDisplay15
            // 
            this.valutaDisplay15.ValutaImage = null;
            this.valutaDisplay15.ValutaValue = 500000;
            this.valutaDisplay15.Visible = false;
            // 
            // CMSFrDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 346);
            this.Name = "CMSFrDlg";
            this.Text = "";
            this.Load += new System.EventHandler(this.CMSFrDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
