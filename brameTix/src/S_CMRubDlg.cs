/*
 * Sets up the inherited money-change dialog's denomination displays with images and values from 5
 * to 500000, hides the 500000 one, and loads data when the form opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace brameTix
{
	namespace ctrlSettings
	{
		public class S_CMRubDlg : S_ChangeMoneyTemplateDlg
		{
			#region Windows Form Designer generated code

		    /// <summary>
		    /// Frees the designer container only on explicit disposal, then lets the base form
		    /// release its own resources.
		    /// </summary>
		    protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}

				base.Dispose(disposing);
			}

			private System.ComponentModel.IContainer components = null;

			//NOTE: The following procedure is required by the Windows Form Designer
			//It can be modified using the Windows Form Designer.  
			//Do not modify it using the code editor.
		    private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_CMRubDlg));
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
				this.valutaDisplay15.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay15.ValutaImage")));
				this.valutaDisplay15.ValutaValue = 500000D;
				this.valutaDisplay15.Visible = false;
				this.valutaDisplay14.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay14.ValutaImage")));
				this.valutaDisplay14.ValutaValue = 100000D;
				this.valutaDisplay13.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay13.ValutaImage")));
				this.valutaDisplay13.ValutaValue = 50000D;
				this.valutaDisplay12.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay12.ValutaImage")));
				this.valutaDisplay12.ValutaValue = 10000D;
				this.valutaDisplay11.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay11.ValutaImage")));
				this.valutaDisplay11.ValutaValue = 5000D;
				this.valutaDisplay10.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay10.ValutaImage")));
				this.valutaDisplay9.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay9.ValutaImage")));
				this.valutaDisplay8.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay8.ValutaImage")));
				this.valutaDisplay8.ValutaValue = 1000D;
				this.valutaDisplay7.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay7.ValutaImage")));
				this.valutaDisplay7.ValutaValue = 500D;
				this.valutaDisplay6.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay6.ValutaImage")));
				this.valutaDisplay6.ValutaValue = 200D;
				this.valutaDisplay5.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay5.ValutaImage")));
				this.valutaDisplay5.ValutaValue = 100D;
				this.valutaDisplay4.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay4.ValutaImage")));
				this.valutaDisplay4.ValutaValue = 50D;
				this.valutaDisplay3.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay3.ValutaImage")));
				this.valutaDisplay3.ValutaValue = 10D;
				this.valutaDisplay2.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay2.ValutaImage")));
				this.valutaDisplay2.ValutaValue = 5D;
				this.valutaDisplay1.ValutaImage = ((System.Drawing.Image)(resources.GetObject("valutaDisplay1.ValutaImage")));
				// 
				// S_CMRubDlg
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(634, 412);
				this.Name = "S_CMRubDlg";
				this.Load += new System.EventHandler(this.S_CMRubDlg_Load);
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
			
		    public S_CMRubDlg()
		    {
		        InitializeComponent();
		    }
            /// <summary>
            /// DataChanged is reset after LoadData so that values filled in by loading do not count
            /// as edits.
            /// </summary>
            private void S_CMRubDlg_Load(object sender, EventArgs e)
            {
                // Load Data
                LoadData();

                // Set data changed to false
                DataChanged = false;
            }
		}
	}
}
