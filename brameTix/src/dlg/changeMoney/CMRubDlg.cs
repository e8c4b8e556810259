/*
 * Sets up fifteen inherited valutaDisplay controls with images from this form's resources and
 * numeric values, then calls the inherited LoadData when the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace brameTix.dlg.changeMoney
{
    public class CMRubDlg : CMTemplateDlg
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and a null container is
            // skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный konstruktoromOKNA

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMRubDlg));
            this.SuspendLayout();
            // 
            // valutaDisplay1
            // 
            this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
            this.valutaDisplay1.ValutaPackValue = 40;
            // 
            // valutaDisplay2
            // 
            this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
            this.valutaDisplay2.ValutaPackValue = 40;
            this.valutaDisplay2.ValutaValue = 5;
            // 
            // valutaDisplay3
            // 
            this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
            this.valutaDisplay3.ValutaPackValue = 40;
            this.valutaDisplay3.ValutaValue = 10;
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
            this.valutaDisplay8.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay8.ValutaImage")));
            this.valutaDisplay8.ValutaPackValue = 40;
            this.valutaDisplay8.ValutaValue = 1000;
            // 
            // valutaDisplay9
            // 
            this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
            // 
            // valutaDisplay10
            // 
            this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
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
            this.valutaDisplay13.ValutaValue = 50000;
            // 
            // valutaDisplay14
            // 
            this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
            this.valutaDisplay14.ValutaValue = 100000;
            // 
            // valutaDisplay15
            // 
            this.valutaDisplay15.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay15.ValutaImage")));
            this.valutaDisplay15.ValutaValue = 500000;
            // 
            // CMRubDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 346);
            this.Name = "CMRubDlg";
            this.Text = "";
            this.Load += new System.EventHandler(this.CMRubDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public CMRubDlg()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs on Load rather than in the constructor, so LoadData sees the display values
        /// InitializeComponent has already set.
        /// </summary>
        private void CMRubDlg_Load(object sender, EventArgs e)
        {
            LoadData();
        }

    }
}
