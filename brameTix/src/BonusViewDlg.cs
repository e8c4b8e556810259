/*
 * Shows a voucher, discount or special in a preview control and prints it either as a page or on a
 * POS receipt printer. The constructor builds the controls, then applies colour, background and
 * EAN settings from the settings list, then fills the control's texts from whichever of the three
 * bonus types was passed. The page print handler draws the finished control, while the receipt
 * button prints the bonus object itself through a printer chosen at run time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;

using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
	/// <summary>
	/// Dialog zur Anzeige und zum Drucken eines Gutscheins, Rabatts oder einer Aktion.
	/// </summary>
	public class BonusViewDlg : RWTPrintDialog
	{
		/// <summary>
		/// The cast runs when the form is constructed, so creating this dialog under any other
		/// application type throws an InvalidCastException.
		/// </summary>
		private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

		private System.ComponentModel.IContainer components;
		private cashDESKi.QUAVEFEN.RWTBonus bonusCtrl;
		protected System.Windows.Forms.Button bnBonPrint;

		#region Member

		/// <summary>
		/// May be null, in which case the signature area is cleared and null is passed to the
		/// receipt printer.
		/// </summary>
		private ISignature signature;
		/// <summary>
		/// Expected to be an IVoucher, IDiscount or ISpecial; every branch below tests for these
		/// three types in that order.
		/// </summary>
		private IDBO bonus;
		private ICompany filiale;

		#endregion Member

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="filiale">Branch</param>
		/// <param name="bonus">Voucher, discount or special</param>
		/// <param name="signature">Signature</param>
		public BonusViewDlg(ICompany filiale, IDBO bonus, ISignature signature)
		{
			// Must run first because it creates bonusCtrl, which both load methods below write to.
			InitializeComponent();

			this.filiale = filiale;

			Text = LanMgr.Text(LanMgr.Section.HeaderT, 8);
			bnPrint.Text = LanMgr.Text(LanMgr.Section.Button, 18);


			this.bonus = bonus;
			this.signature = signature;

			// Settings are applied before the data, so colours and EAN visibility are in place
			// when the texts are filled.
			LoadBonusSettings();
			LoadBonusData();
		}

		#endregion Constructor

		#region Methods



		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;

			// FreeArea is reset to the page's margin rectangle on every page, so PrintControl lays
			// out bonusCtrl inside the margins.
			FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

			PrintControl(g, bonusCtrl);
		}

		private void LoadBonusSettings()
		{
			try
			{
				ISettingsList settings = app.GetObjectMgr().GetSettingsList();

				// Colours are stored as ARGB integers, and black is the default when the key is
				// absent.
				Color clr = Color.FromArgb(settings.GetIntValue("bonus.txt.color", Color.Black.ToArgb()));
				bonusCtrl.Header.ForeColor = bonusCtrl.Header.CaptionForeColor = clr;
				bonusCtrl.Signature.ForeColor = bonusCtrl.Signature.CaptionForeColor = clr;
				bonusCtrl.EndDate.ForeColor = clr;
				bonusCtrl.License.ForeColor = clr;
				bonusCtrl.Customer.ForeColor = clr;
				// This visibility also decides later whether the receipt printout includes the
				// EAN.
				bonusCtrl.EAN.Visible = settings.GetBoolValue("bonus.ean.flag", false);

				bonusCtrl.BackColor = Color.FromArgb(settings.GetIntValue("bonus.bkg.color1", Color.White.ToArgb()));
				bonusCtrl.BackGradientColor = Color.FromArgb(settings.GetIntValue("bonus.bkg.color2", Color.LightBlue.ToArgb()));
				int gradient = settings.GetIntValue("bonus.bkg.gradient", 0);
				string filename = settings.GetValue("bonus.bkg.image", "");
				// A background image takes precedence over the gradient setting; without one, a
				// value of 1 or 2 picks the mode, and any other value keeps the diagonal mode set
				// in InitializeComponent.
				if (filename != string.Empty)
				{
					byte[] imagedata = settings.GetImageData(filename);
					Image image = FileUtils.byteArrayToImage(imagedata);

					bonusCtrl.BackgroundImage = image;
					gradient = 0;  // Kein Gradient
				}
				else if (gradient == 1)  // Horizontal
					bonusCtrl.BackGradientMode = QUAVEFENGradientMode.Horizontal;
				else if (gradient == 2)  // Vertical
					bonusCtrl.BackGradientMode = QUAVEFENGradientMode.Vertical;
			}
			catch(CashDeskException cde)
			{
				// Errors are logged and shown but not rethrown, so the dialog still opens with
				// whatever settings were applied before the failure.
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadBonusData()
		{
			try
			{
				IBonus b = null;
				string text = "";
				string ean = "";
				string license = "";

				// Gutscheinübersicht
				if (bonus is cashDESKi.IVoucher)
				{			
					cashDESKi.IVoucher voucher = (cashDESKi.IVoucher)bonus;

					b = voucher.GetBonus();
					ean = voucher.GetEAN();
					license = voucher.GetCode();

					// Passing "\n" as argument 0 lets the localized template decide where the text
					// splits into header caption and description further down.
					text = String.Format(LanMgr.Text(LanMgr.Section.Info, 90), "\n", voucher.Value, ValutaMgr.Instance.Sign); 
				}

				// Rabattübersicht
				else if (bonus is cashDESKi.IDiscount)
				{
					cashDESKi.IDiscount discount = (cashDESKi.IDiscount)bonus;

					b = discount.GetBonus();
					ean = discount.GetEAN();
					license = discount.GetCode();

					// When the bonus carries flag 8 the value is shown with a percent sign,
					// otherwise with the currency sign.
					if (bonus.IsFlagExists(8))
						text = String.Format(LanMgr.Text(LanMgr.Section.Info, 127), "\n", discount.Value, "%"); 
					else
						text = String.Format(LanMgr.Text(LanMgr.Section.Info, 127), "\n", discount.Value, ValutaMgr.Instance.Sign); 

					if (discount.GetGiftObject() != null)
					{
						if (discount.GetGiftObject() is IProduct)
							text += " " + String.Format(LanMgr.Text(LanMgr.Section.Info, 128), ((IProduct)discount.GetGiftObject()).Name);
						else if (discount.GetGiftObject() is IProductGroup) 
							text += " " + String.Format(LanMgr.Text(LanMgr.Section.Info, 128), ((IProductGroup)discount.GetGiftObject()).Name);   
					}

					// A minimum sum line is added only for positive sums, formatted with two
					// decimals.
					if (discount.MinSum > 0)
						text += "\n" + String.Format(LanMgr.Text(LanMgr.Section.Info, 129), discount.MinSum.ToString("0.00"), ValutaMgr.Instance.Sign); 
				}

				// Aktionsübersicht
				else if (bonus is cashDESKi.ISpecial)
				{
					cashDESKi.ISpecial special = (cashDESKi.ISpecial)bonus;

					b = special.GetBonus();
					ean = special.GetEAN();
					license = special.GetCode();

					string whatName = "";
					if (special.GetProduct() != null)
						whatName = special.GetProduct().Name;
					else if (special.GetGroup() != null)
						whatName = special.GetGroup().Name;

					string giftName = "";
					// A product group is checked before a product here, the reverse of the
					// discount branch; if neither matches, giftName stays empty.
					if (special.GetGiftObject() != null && special.GetGiftObject() is IProductGroup)
						giftName = ((IProductGroup)special.GetGiftObject()).Name;
					else if (special.GetGiftObject() != null && special.GetGiftObject() is IProduct)
						giftName = ((IProduct)special.GetGiftObject()).Name;
 
					text = String.Format(LanMgr.Text(LanMgr.Section.Info, 130), "\n", special.GiftUnit.ToString("0"), giftName, special.BuyUnit.ToString("0"), whatName);
				}

				// For example, "A\nB\nC" gives values {"A","B","C"}, leading to Caption "A" and
				// Description "B\nC".
				string[] values = text.Split('\n');
 
				// Kunden und Absender setzen
				string c = ""; 
				bonusCtrl.Customer.Text = "";
				// If the customer is not found, the label is still set, using an empty name.
				if (b.CustomerID > 0)
				{
					cashDESKi.ICustomerList customers = (cashDESKi.ICustomerList)app.GetObjectMgr().GetCustomerList();
					cashDESKi.ICustomer customer = (cashDESKi.ICustomer)customers.GetByDbid(b.CustomerID);

					if (customer != null)
					{
						// Flag 2 on the person selects the company name instead of the personal
						// name.
						if(customer.GetPerson().IsFlagExists(2))
							c = customer.GetPerson().Company;				
						else
							c = customer.GetPerson().NameBeginFirst;
					}

					bonusCtrl.Customer.Text = String.Format(LanMgr.Text(LanMgr.Section.Info, 91), c);
				}  

				// Text
				if (values.Length >= 2)
				{
					// With fewer than two parts, the header keeps its previous caption and
					// description.
					bonusCtrl.Header.Caption = values[0];
					bonusCtrl.Header.Description = "";
					for (int i = 1; i < values.Length; i++)
					{
						if (i > 1)
							bonusCtrl.Header.Description += "\n";
						bonusCtrl.Header.Description += values[i];
					}
				}

				// EAN generieren
				bonusCtrl.EAN.FullEAN = ean;
				bonusCtrl.License.Text = license;

				// Date gültigkeit
				if (b.EndDate.Year > 1900)
					bonusCtrl.EndDate.Text = String.Format(LanMgr.Text(LanMgr.Section.Label, 80), b.EndDate.ToShortDateString());
				else
					bonusCtrl.EndDate.Text = "";
  
				// Signature
				if (signature != null)
				{
					bonusCtrl.Signature.Caption = signature.Name;
					bonusCtrl.Signature.Description = signature.Description;
					bonusCtrl.Signature.Image = FileUtils.byteArrayToImage(signature.GetImageData());
				}
				else
				{
					bonusCtrl.Signature.Caption = "";
					bonusCtrl.Signature.Description = "";
					bonusCtrl.Signature.Image = null;
				}
			}
			catch(CashDeskException cde)
			{
				LogMgr.Error(cde.Message);
				MessageBox.Show(cde.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e)
			{
				LogMgr.Error("Unerwarteter Fehler. " + e.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#endregion Methods

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BonusViewDlg));
			this.bonusCtrl = new cashDESKi.QUAVEFEN.RWTBonus();
			this.bnBonPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// bnPrint
			// 
			this.bnPrint.Location = new System.Drawing.Point(338, 250);
			// 
			// bonusCtrl
			// 
			this.bonusCtrl.BackGradientColor = System.Drawing.SystemColors.ControlDark;
			this.bonusCtrl.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.BackwardDiagonal;
			this.bonusCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bonusCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bonusCtrl.Location = new System.Drawing.Point(8, 8);
			this.bonusCtrl.Name = "bonusCtrl";
			this.bonusCtrl.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
			this.bonusCtrl.Size = new System.Drawing.Size(458, 236);
			this.bonusCtrl.TabIndex = 38;
			// 
			// bnBonPrint
			// 
			this.bnBonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnBonPrint.Image = ((System.Drawing.Image)(resources.GetObject("bnBonPrint.Image")));
			this.bnBonPrint.Location = new System.Drawing.Point(296, 250);
			this.bnBonPrint.Name = "bnBonPrint";
			this.bnBonPrint.Size = new System.Drawing.Size(36, 32);
			this.bnBonPrint.TabIndex = 41;
			this.bnBonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bnBonPrint.UseVisualStyleBackColor = true;
			this.bnBonPrint.Click += new System.EventHandler(this.bnBonPrint_Click);
			// 
			// BonusViewDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(474, 290);
			this.Controls.Add(this.bnBonPrint);
			this.Controls.Add(this.bonusCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "BonusViewDlg";
			this.Text = "Gutscheinübersicht";
			this.Controls.SetChildIndex(this.bnPrint, 0);
			this.Controls.SetChildIndex(this.bonusCtrl, 0);
			this.Controls.SetChildIndex(this.bnBonPrint, 0);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
 
		private void bnBonPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				IBonus b = null;
				if (bonus is cashDESKi.IVoucher)
					b = ((cashDESKi.IVoucher)bonus).GetBonus();
				else if (bonus is cashDESKi.IDiscount)
					b = ((cashDESKi.IDiscount)bonus).GetBonus();
				else if (bonus is cashDESKi.ISpecial)
					b = ((cashDESKi.ISpecial)bonus).GetBonus();
				// The bonus is fetched only to check that one exists; a null result or an
				// unrecognized type prints nothing.
				if (b == null)
					return;

				// Lets the user pick a printer device, and nothing is printed unless the dialog
				// closes with OK.
				POSDeviceTester dlg = new POSDeviceTester(true, true);
				dlg.CheckClass = POSDeviceTester.CHECK_CLASS.PRINTER;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					cashDESKi.device.CashDESKPrinter prt = new cashDESKi.device.CashDESKPrinter(dlg.DeviceName);
					try
					{
						// Printer errors are caught silently, and the finally block always ends
						// the transaction and disconnects, even after a failed print.
						prt.IgnoreError = true;
						prt.ConnectToPrinter();
						prt.StartTransaction();

						cashDESKi.ICustomer customer = null;
						if (b.CustomerID > 0)
						{
							ICustomerList customers = (ICustomerList)app.GetObjectMgr().GetCustomerList();
							customer = (cashDESKi.ICustomer)customers.GetByDbid(b.CustomerID);
						}

						// Print voucher
						if (bonus is cashDESKi.IVoucher)
							prt.PrintVoucher(filiale, customer, (IVoucher)bonus, signature, bonusCtrl.EAN.Visible);
						else if (bonus is cashDESKi.IDiscount)
							prt.PrintDiscount(filiale, customer, (IDiscount)bonus, signature, bonusCtrl.EAN.Visible);
						else if (bonus is cashDESKi.ISpecial)
							prt.PrintSpecial(filiale, customer, (ISpecial)bonus, signature, bonusCtrl.EAN.Visible);

						prt.EndPrint();
					}
					catch (Exception)
					{
					}
					finally
					{
						prt.EndTransaction();
						prt.DisconnectFromPrinter();
					}
				}
			}
			catch
			{
			}
		}
	}
}
