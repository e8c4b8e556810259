/*
 * Edits the janitor contact of one branch. The constructor stacks nine label and text box rows
 * below a header, loads the janitor's values into them and then clears DataChanged. SetEntry
 * writes the boxes back into the janitor object, SaveChangedData saves the whole company list, and
 * ResetChangedData resets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
	/// <summary>
	/// Hausmeister (Ansprechpartner) einer Filiale bearbeiten: ICompany.GetJanitor(); OK speichert über die Filialliste.
	/// </summary>
	public class JanitorDlg : QUAVEFENDialog
	{
		private BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

		private readonly ICompany filiale;
		private readonly QUAVEFENHeader header = new QUAVEFENHeader();
		private readonly TextBox txtTitle, txtFName, txtLName, txtStreet, txtPostCode, txtCity, txtPhone, txtMobile, txtEmail;
		/// <summary>
		/// Y position of the next row. Starting at 64 keeps the rows below the 56 px header, and
		/// AddText moves it down 28 px per row.
		/// </summary>
		private int top = 64;

		public JanitorDlg(ICompany filiale)
		{
			this.filiale = filiale;
			header.Dock = DockStyle.Top;
			header.Height = 56;
			header.Caption = LanMgr.Text(LanMgr.Section.Label, 115);
			header.Description = filiale.GetPerson().Company;
			Controls.Add(header);
			txtTitle = AddText(11);
			txtFName = AddText(9);
			txtLName = AddText(10);
			txtStreet = AddText(13);
			txtPostCode = AddText(14);
			txtCity = AddText(15);
			txtPhone = AddText(26);
			txtMobile = AddText(43);
			txtEmail = AddText(42);
			// After nine rows, top is 64 + 9 × 28 = 316, so the client area is 362 px high.
			ClientSize = new Size(444, top + 46);
			Text = LanMgr.Text(LanMgr.Section.Label, 115);
			LoadData();
			// Filling the boxes fires TextChanged, which sets DataChanged, so the flag is cleared
			// after loading.
			DataChanged = false;
		}

		private TextBox AddText(int labelKey)
		{
			Label la = new Label();
			la.Text = LanMgr.Text(LanMgr.Section.Label, labelKey);
			// The label is placed 3 px lower than its text box.
			la.SetBounds(12, top + 3, 110, 20);
			TextBox txt = new TextBox();
			txt.SetBounds(125, top, 300, 22);
			txt.TextChanged += (s, e) => DataChanged = true;
			Controls.Add(la);
			Controls.Add(txt);
			top += 28;
			return txt;
		}

		public override void LoadData()
		{
			IPerson janitor = filiale.GetJanitor();
			txtTitle.Text = janitor.Title;
			txtFName.Text = janitor.FirstName;
			txtLName.Text = janitor.LastName;
			txtStreet.Text = janitor.Street;
			txtPostCode.Text = janitor.Postcode;
			txtCity.Text = janitor.City;
			txtPhone.Text = janitor.Fon;
			txtMobile.Text = janitor.Fon2;
			txtEmail.Text = janitor.Email;
		}

		public override bool SetEntry()
		{
			IPerson janitor = filiale.GetJanitor();
			janitor.SetTitle(App.GUID, txtTitle.Text);
			janitor.SetFirstName(App.GUID, txtFName.Text);
			janitor.SetLastName(App.GUID, txtLName.Text);
			janitor.SetStreet(App.GUID, txtStreet.Text);
			janitor.SetPostcode(App.GUID, txtPostCode.Text);
			janitor.SetCity(App.GUID, txtCity.Text);
			janitor.SetFon(App.GUID, txtPhone.Text);
			janitor.SetFon2(App.GUID, txtMobile.Text);
			janitor.SetEmail(App.GUID, txtEmail.Text);
			return true;
		}

		public override bool SaveChangedData()
		{
			try
			{
				SetEntry();
				// The janitor belongs to the branch, so the whole company list is saved. If an
				// error occurs, DataChanged stays set.
				App.GetObjectMgr().GetCompanyList().Save(App.GUID);
				DataChanged = false;
				return true;
			}
			catch (Exception ex)
			{
				LogMgr.Error(ex.Message);
				// A CashDeskException's message is shown as it is; any other exception is wrapped
				// as an internal error.
				MessageBox.Show(ex is CashDeskException ? ex.Message : LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		public override void ResetChangedData()
		{
			// A failing reset is only logged, and DataChanged is cleared either way.
			try { App.GetObjectMgr().GetCompanyList().Reset(App.GUID); }
			catch (Exception ex) { LogMgr.Error(ex.Message); }
			DataChanged = false;
		}
	}
}
