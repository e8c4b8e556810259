/*
 * Edits one product variant in a dialog and writes it back when saved. The constructor fills the
 * tax and unit combo boxes, and the Load event then copies the variant's values into the controls.
 * Each combo box keeps the fetched object array in its Tag, and the selected index is mapped back
 * to an object through that array. Edit handlers set DataChanged. SaveChangedData calls SetEntry,
 * which checks the input and then pushes each value and the flag bits to the variant through its
 * setters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{	
	public partial class VariantEditDlg : QUAVEFENDialog
	{
		/// <summary>
		/// Bit values inside the variant's Flag field. SetEntry sets or clears only these three
		/// bits, so the other bits of Flag are kept as they were.
		/// </summary>
		private const int UNIT_CALCULATE = 4;
		private const int UNIT_MIN = 16;
		private const int PRICE_CALCULATE = 32;

		IProductVariant selectedVariant; 
		/// <summary>
		/// Application object whose GUID is passed to every list fetch and to every setter call on
		/// the variant.
		/// </summary>
		BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;

		/// <summary>
		/// LoadTax and LoadUnits must run here, before the Load event. LoadData reads cbTax.Tag and
		/// cbUnits.Tag to turn the variant's tax and unit IDs into combo indices.
		/// </summary>
		public VariantEditDlg(IProduct product, IProductVariant variant, string txtName) : base()
		{
			InitializeComponent();
			selectedVariant = variant;
			bnKeybord.Visible = true;
			SetText(product, txtName);
			LoadTax();
			LoadUnits();
		}

		public void SetText(IProduct product, string txtName)
		{
			Text = LanMgr.Text(LanMgr.Section.Label, 216);
			laName.Text = txtName;
			labSalePrice.Text = LanMgr.Text(LanMgr.Section.Label, 60);
			labMoney2.Text = ValutaMgr.Instance.Sign;
			linkCount.Text = LanMgr.Text(LanMgr.Section.Label, 61);
			labTax.Text = LanMgr.Text(LanMgr.Section.Label, 50);
			chbUnitCalculate.Text = LanMgr.Text(LanMgr.Section.Info, 24);
			chbPriceCalculate.Text = LanMgr.Text(LanMgr.Section.Info, 205);
			chbMinute.Text = LanMgr.Text(LanMgr.Section.Label, 310);
			rbEAN13.Text = LanMgr.Text(LanMgr.Section.Label, 62);
			rbEAN8.Text = LanMgr.Text(LanMgr.Section.Label, 309);
			labMoney2.Text = ValutaMgr.Instance.Sign;
		}

		private void VariantEditDlg_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void txtDigit_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !IsDigitContext(e.KeyChar);
		}

		private void txt_KeyUp(object sender, KeyEventArgs e)
		{
			if (e != null)
				DataChanged = true;
		}

		private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
		{
			// A null e means the call came from code, as LoadData does, so only the background
			// colour is updated and DataChanged is left alone.
			if (e != null)
				DataChanged = true;

			if (((TextBox)sender).Text.Trim().Equals(""))
				((TextBox)sender).BackColor = NotEmptyBkgColor;
			else
				((TextBox)sender).BackColor = Color.White;
		}

		private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !IsPriceContext(e.KeyChar);
		}

		private void txtPrice_Leave(object sender, EventArgs e)
		{
			// Rewrites the price in the format PriceToString gives. Text that cannot be parsed is
			// left as typed, and SetEntry reports it later.
			try
			{
				((TextBox)sender).Text = PriceToString(Convert.ToDouble(((TextBox)sender).Text));
			}
			catch (Exception) { }
		}

		private void chb_Click(object sender, EventArgs e)
		{
			if (e != null)
				DataChanged = true;

			// The minute option can only be enabled while quantity entry is checked. Unchecking
			// that box disables chbMinute, and the next step then clears it.
			if (sender != null && sender.Equals(chbUnitCalculate))
				chbMinute.Enabled = chbUnitCalculate.Checked;

			if (!chbMinute.Enabled)
				chbMinute.Checked = false;
		}

		private void txtEAN_KeyUp(object sender, KeyEventArgs e)
		{
			if (e != null)
				DataChanged = true;

			if (sender.Equals(txtEAN))
			{
				// The barcode is redrawn only when the field is empty or full. While the user is
				// still typing, the barcode from the last complete entry stays on screen.
				if (txtEAN.Text.Length == 0 || txtEAN.Text.Length == 13)
				{
					ean.FullEAN = txtEAN.Text;
					ean.Invalidate();
				}
			}
			else
			{
				if (sender.Equals(txtEAN8))
				{
					if (txtEAN8.Text.Length == 0 || txtEAN8.Text.Length == 8)
					{
						ean8.FullEAN = txtEAN8.Text;
						ean8.Invalidate();
					}
				}
			}
		}

		private void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (e != null)
				DataChanged = true;
		}

		private void bnKeybord_Click(object sender, EventArgs e)
		{
				GlobalUtils.StartKeyboard();
		}	

		private void linkCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Passes the currently selected unit object to UnitsDlg, or null when no unit is
				// selected. The unit list is fetched again only if the dialog closes with OK.
				IUnits units = null;
				if (cbUnits.SelectedIndex >= 0)
				{
					IDBO[] unitsList = (IDBO[])cbUnits.Tag;
					units = (IUnits)unitsList[cbUnits.SelectedIndex];
				}

				UnitsDlg dlg = new UnitsDlg(units);
				if (dlg.ShowDialog() == DialogResult.OK)
					LoadUnits();
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bnImage_Click(object sender, EventArgs e)
		{
			if (openImgDialog.ShowDialog() == DialogResult.OK)
			{
				Image img;
				try
				{
					// The image is copied into a new Bitmap, and the file image is disposed at the
					// end of the using block. The shown image therefore does not keep the file
					// open.
					using (Image fileImg = Image.FromFile(openImgDialog.FileName))
						img = new Bitmap(fileImg);
				}
				catch (Exception ex)
				{
					LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
					MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				byte[] imgData = null;
				try
				{
					imgData = File.ReadAllBytes(openImgDialog.FileName);
				}
				catch { }
				// The next open dialog starts in the folder of the file just chosen.
				openImgDialog.InitialDirectory = Directory.GetParent(openImgDialog.FileName).FullName;

				// An image larger than 48 pixels on either side is redrawn onto a 48x48 bitmap, so
				// a 100x40 image ends up 48x48. The stored bytes are then taken from the scaled
				// bitmap and not from the file.
				if (img.Height > 48 || img.Width > 48)
				{
					Bitmap bmp = new Bitmap(48, 48);
					Graphics grp = Graphics.FromImage(bmp);
					grp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					grp.DrawImage(img, 0, 0, 48, 48);
					grp.Dispose();
					img.Dispose();

					imgData = FileUtils.imageToByteArray(bmp);
					img = FileUtils.byteArrayToImage(imgData);
					bmp.Dispose();
				}
				
				if (picBox.Image != null)
					picBox.Image.Dispose();
				picBox.Image = img;
				// picBox.Tag holds the bytes that SetEntry saves. A null Tag clears the variant's
				// image.
				picBox.Tag = imgData;

				DataChanged = true;
			}
		}

		private void bnDeleteImage_Click(object sender, EventArgs e)
		{
			picBox.Image = null;
			picBox.Tag = null;

			DataChanged = true;
		}

		public override bool SaveChangedData()
		{
			if (!SetEntry())
				return false;

			DataChanged = false;
			return true;
		}

		public override void LoadData()
		{
			// Setting the controls below fires handlers such as cb_SelectedIndexChanged, which set
			// DataChanged. The flag is saved here and restored at the end, so that loading alone
			// does not mark the dialog as changed.
			bool isDataChanged = DataChanged;

			txtName.Text = selectedVariant.Name;
			txtNotEmpty_KeyUp(txtName, null);
			txtSalePrice.Text = PriceToString(selectedVariant.SalesPrice);
			txtNo.Text = selectedVariant.No.ToString();
			txtCount.Text = selectedVariant.Quantity.ToString();

			// The radio button is chosen by the length of the stored EAN. Any other length, an
			// empty EAN included, clears both fields and shows zero-filled barcodes.
			if (!String.IsNullOrEmpty(selectedVariant.EAN) && selectedVariant.EAN.Length == 13)
			{
				rbEAN13.Checked = true;
				txtEAN.Text = selectedVariant.EAN;
				ean.FullEAN = txtEAN.Text;
			}
			else
			{
				if (!String.IsNullOrEmpty(selectedVariant.EAN) && selectedVariant.EAN.Length == 8)
				{
					rbEAN8.Checked = true;
					txtEAN8.Text = selectedVariant.EAN;
					ean8.FullEAN = txtEAN8.Text;
				}
				else
				{
					txtEAN.Text = "";
					txtEAN8.Text = "";
					ean.FullEAN = "0000000000000";
					ean8.FullEAN = "00000000";
				}
			}

			ean.Invalidate();
			ean8.Invalidate();

			int taxID = selectedVariant.TaxID;
			IDBO[] taxList = (IDBO[])cbTax.Tag ?? new IDBO[0];
			int index = 0;
			// cbTax has the "-" entry at index 0, so the tax at position i in the Tag array shows
			// at index i+1. With no match, index stays 0 and "-" is selected.
			for (int i = 0; i < taxList.Length; i++)
			{
				ITax tax = (ITax)taxList[i];
				if (tax.Dbid == taxID)
				{
					index = i + 1;
					break;
				}
			}
			cbTax.SelectedIndex = index < cbTax.Items.Count ? index : -1;

			int unitID = selectedVariant.UnitID;
			IDBO[] unitList = (IDBO[])cbUnits.Tag ?? new IDBO[0];
			index = 0;
			// Units have no placeholder entry, so array and combo indices are the same. With no
			// match, index stays 0 and the first unit is selected.
			for (int i = 0; i < unitList.Length; i++)
			{
				IUnits unit = (IUnits)unitList[i];
				if (unit.Dbid == unitID)
				{
					index = i;
					break;
				}
			}
			cbUnits.SelectedIndex = index < cbUnits.Items.Count ? index : -1;

			chbPriceCalculate.Checked = selectedVariant.IsFlagExists(PRICE_CALCULATE);
			chbUnitCalculate.Checked = selectedVariant.IsFlagExists(UNIT_CALCULATE);
			// The minute flag is only shown as checked when the quantity flag is also set.
			chbMinute.Checked = chbUnitCalculate.Checked && selectedVariant.IsFlagExists(UNIT_MIN);

			picBox.Image = FileUtils.byteArrayToImage(selectedVariant.GetImageData());
			picBox.Tag = selectedVariant.GetImageData();

			DataChanged = isDataChanged;
		}

		public override bool SetEntry()
		{
			// Every check and every parse happens before the first setter is called. When SetEntry
			// returns false, the variant has not been changed.
			if (string.IsNullOrEmpty(txtName.Text.Trim()))
			{
				MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text),
					LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (rbEAN13.Checked && !string.IsNullOrEmpty(txtEAN.Text) && txtEAN.Text.Length != 13)
			{
				MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 62)),
					LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (rbEAN8.Checked && !string.IsNullOrEmpty(txtEAN8.Text) && txtEAN8.Text.Length != 8)
			{
				MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), LanMgr.Text(LanMgr.Section.Label, 309)),
					LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (cbUnits.SelectedIndex < 0)
			{
				MessageBox.Show(String.Format(LanMgr.Text(LanMgr.Section.Info, 21), linkCount.Text),
					LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Index 0 is the "-" entry, meaning no tax. The user is asked to confirm, and
			// answering No stops the save.
			if (cbTax.SelectedIndex == 0)
			{
				DialogResult dialogResult = MessageBox.Show(LanMgr.Text(LanMgr.Section.Question, 33),
					LanMgr.Text(LanMgr.Section.Title, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.No)
					return false;
			}

			float salePrice;
			int no;
			float count;
			try
			{
				salePrice = (float)Convert.ToDouble(txtSalePrice.Text);
				no = Convert.ToInt32(txtNo.Text);
				count = (float)Convert.ToInt32(txtCount.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			selectedVariant.SetName(App.GUID, txtName.Text.Trim());

			// Only the EAN of the selected type is saved. An incomplete entry is saved as an empty
			// string.
			if (rbEAN13.Checked)
				selectedVariant.SetEAN(App.GUID, txtEAN.Text.Length == 13 ? txtEAN.Text.Trim() : "");
			else
				selectedVariant.SetEAN(App.GUID, txtEAN8.Text.Length == 8 ? txtEAN8.Text.Trim() : "");

			selectedVariant.SetSalesPrice(App.GUID, salePrice); 
			selectedVariant.SetNo(App.GUID, no);
			selectedVariant.SetQuantity(App.GUID, count); 
			
			if (picBox.Tag != null)
				selectedVariant.SetImageData(App.GUID, (byte[])picBox.Tag);
			else 
				selectedVariant.SetImageData(App.GUID, null);

			IDBO[] taxList = (IDBO[])cbTax.Tag;
			ITax tax = null;
			// SelectedIndex minus one undoes the placeholder offset. Index 0 or -1 saves a tax ID
			// of 0.
			if (cbTax.SelectedIndex > 0)
				tax = (ITax)taxList[cbTax.SelectedIndex - 1];
			selectedVariant.SetTaxID(App.GUID, tax == null ? 0 : tax.Dbid);

			IDBO[] unitList = (IDBO[])cbUnits.Tag;
			IUnits unit = (IUnits)unitList[cbUnits.SelectedIndex];
			selectedVariant.SetUnitID(App.GUID, unit.Dbid);

			// Each SetFlag reads the Flag value written by the call before it, so the changes add
			// up. For example, Flag 0 with quantity and minute checked becomes 0|4=4, then
			// 4|16=20. With price unchecked, 20&~32 keeps it at 20.
			if (chbUnitCalculate.Checked)
			{
				selectedVariant.SetFlag(App.GUID, selectedVariant.Flag | UNIT_CALCULATE);
				if (chbMinute.Checked)
					selectedVariant.SetFlag(App.GUID, selectedVariant.Flag | UNIT_MIN);
				else 
					selectedVariant.SetFlag(App.GUID, selectedVariant.Flag & ~UNIT_MIN);
			}
			else
			{
				selectedVariant.SetFlag(App.GUID, selectedVariant.Flag & ~UNIT_CALCULATE);
				selectedVariant.SetFlag(App.GUID, selectedVariant.Flag & ~UNIT_MIN);
			}

			if (chbPriceCalculate.Checked)
				selectedVariant.SetFlag(App.GUID, selectedVariant.Flag | PRICE_CALCULATE);
			else 
				selectedVariant.SetFlag(App.GUID, selectedVariant.Flag & ~PRICE_CALCULATE);

			return true;
		}

		private void LoadTax()
		{
			cbTax.Items.Clear();
			try
			{
				ITaxList taxList = App.GetObjectMgr().GetTaxList();
				IDBO[] tempList = taxList.GetAllClientsObj(App.GUID);
				// The "-" entry is added only after the list fetch succeeds. If the fetch throws,
				// cbTax stays empty and its Tag keeps its earlier value.
				cbTax.Items.Add("-");

				for (int i = 0; i < tempList.Length; i++)
				{
					ITax tax = (ITax)tempList[i];
					cbTax.Items.Add(String.Format("{0} % {1}", tax.Percent, tax.Sign));
				}
				// The Tag array has no placeholder entry, so it is one shorter than Items.
				// LoadData and SetEntry both rely on this offset of one.
				cbTax.Tag = tempList;
				cbTax.Update();
			}
			catch (CashDeskException ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadUnits()
		{
			cbUnits.Items.Clear();
			try
			{
				IUnitsList unitsList = App.GetObjectMgr().GetUnitsList();
				IDBO[] tempList = unitsList.GetAllClientsObj(App.GUID);

				for (int i = 0; i < tempList.Length; i++)
				{
					IUnits units = (IUnits)tempList[i];
					cbUnits.Items.Add(units.Name);
				}
				// Here Tag and Items line up index for index, with no placeholder entry.
				cbUnits.Tag = tempList;
				cbUnits.Update();
			}
			catch (CashDeskException ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (System.Runtime.Remoting.RemotingException ex)
			{
				LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void rbEAN_CheckedChanged(object sender, EventArgs e)
		{
			// The EAN-8 and EAN-13 controls sit at the same positions, so only the pair for the
			// checked radio button is shown. This handler runs for both radio buttons.
			if (rbEAN8.Checked)
			{
				ean8.Visible = true;
				txtEAN8.Visible = true;
				ean.Visible = txtEAN.Visible = false;
			}
			else
			{
				ean8.Visible = false;
				txtEAN8.Visible = false;
				ean.Visible = txtEAN.Visible = true;
			}
			ean8.Invalidate();
			ean.Invalidate();
		}
	}
}
