/*
 * Lets the user count change money in sixteen coin and note slots and shows the total. The base
 * constructor lays out the slots with the euro table. Currency subclasses run afterwards and
 * overwrite face values and pack values through the protected valutaDisplayN fields, and
 * GetChangeMoneyDlg picks the subclass for the configured currency. On Load, LoadData presets the
 * counts and the roll/single choice from the settings, and every change recomputes the sum into
 * ChangeMoney and the result box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix.dlg.changeMoney
{
	/// <summary>
	/// Wechselgeld zählen (Kassenabschluss): Anzahl je Münze/Schein, als Rolle oder einzeln; vorbelegt mit der
	/// Wechselgeldvorlage der Einstellungen (change.money.N, change.money.pack). OK gibt die Summe in ChangeMoney
	/// zurück, ohne etwas zu speichern. Die Werte des Formulars sind die der Euro-Münzen und -Scheine (in Cent);
	/// die Formulare der anderen Währungen setzen ihre eigenen.
	/// </summary>
	public class CMTemplateDlg : QUAVEFENDialog
	{
		/// <summary>
		/// The two tables are parallel by index: display i gets face value EURO_VALUES[i] and pack
		/// value EURO_PACK[i]. The zero in the last position hides that display.
		/// </summary>
		private static readonly int[] EURO_VALUES = { 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 0 };
		private static readonly int[] EURO_PACK = { 50, 50, 50, 40, 40, 40, 25, 25, 1, 1, 1, 1, 1, 1, 1, 0 };

		/// <summary>
		/// Named aliases of the displays array, assigned after creation, so subclasses can reach
		/// each slot.
		/// </summary>
		protected ValutaDisplay valutaDisplay1, valutaDisplay2, valutaDisplay3, valutaDisplay4, valutaDisplay5, valutaDisplay6, valutaDisplay7, valutaDisplay8,
			valutaDisplay9, valutaDisplay10, valutaDisplay11, valutaDisplay12, valutaDisplay13, valutaDisplay14, valutaDisplay15, valutaDisplay16;
		private readonly ValutaDisplay[] displays;
		private readonly QUAVEFENHeader header = new QUAVEFENHeader();
		private readonly RadioButton rbPack = new RadioButton();
		private readonly RadioButton rbUnit = new RadioButton();
		private readonly TextBox txtResult = new TextBox();

		public float ChangeMoney { get; private set; }

		public CMTemplateDlg()
		{
			displays = new ValutaDisplay[16];
			for (int i = 0; i < displays.Length; i++)
			{
				ValutaDisplay d = new ValutaDisplay();
				d.Name = "valutaDisplay" + (i + 1);
				// The displays form two rows of eight. x = 180 + 56 × (i mod 8); y is 112 for i
				// 0–7 and 241 for i 8–15, so i = 9 lands at (236, 241).
				d.SetBounds(180 + 56 * (i % 8), i < 8 ? 112 : 241, 50, 73);
				d.ValutaImageLayout = ImageLayout.Center;
				d.ValutaValue = EURO_VALUES[i];
				d.ValutaPackValue = EURO_PACK[i];
				d.Visible = EURO_VALUES[i] != 0;
				// Any count change marks the form dirty and recomputes the total.
				d.ValutaChanged += (s, e) => { DataChanged = true; Calculate(); };
				displays[i] = d;
				Controls.Add(d);
			}
			valutaDisplay1 = displays[0]; valutaDisplay2 = displays[1]; valutaDisplay3 = displays[2]; valutaDisplay4 = displays[3];
			valutaDisplay5 = displays[4]; valutaDisplay6 = displays[5]; valutaDisplay7 = displays[6]; valutaDisplay8 = displays[7];
			valutaDisplay9 = displays[8]; valutaDisplay10 = displays[9]; valutaDisplay11 = displays[10]; valutaDisplay12 = displays[11];
			valutaDisplay13 = displays[12]; valutaDisplay14 = displays[13]; valutaDisplay15 = displays[14]; valutaDisplay16 = displays[15];

			header.SetBounds(12, 12, 610, 90);
			header.Alignment = QUAVEFENVerticalAlignment.Horizontal;
			header.Caption = LanMgr.Text(LanMgr.Section.Title, 26);
			header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 4);
			rbPack.SetBounds(180, 191, 200, 20);
			rbPack.Text = LanMgr.Text(LanMgr.Section.Info, 35);
			rbPack.Checked = true;
			rbUnit.SetBounds(180, 214, 200, 20);
			rbUnit.Text = LanMgr.Text(LanMgr.Section.Info, 36);
			// Only rbPack is subscribed. Both radio buttons share the form as container, so
			// checking rbUnit unchecks rbPack and fires this handler too.
			rbPack.CheckedChanged += (s, e) => { DataChanged = true; Calculate(); };
			Label labResult = new Label();
			labResult.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
			labResult.SetBounds(180, 321, 274, 23);
			labResult.Text = LanMgr.Text(LanMgr.Section.Label, 92);
			labResult.TextAlign = ContentAlignment.MiddleRight;
			txtResult.Font = labResult.Font;
			txtResult.SetBounds(460, 320, 106, 29);
			txtResult.ReadOnly = true;
			txtResult.TextAlign = HorizontalAlignment.Right;
			Label labValuta = new Label();
			labValuta.Font = labResult.Font;
			labValuta.SetBounds(572, 317, 50, 29);
			labValuta.Text = ValutaMgr.Instance.Sign;
			Controls.AddRange(new Control[] { header, rbPack, rbUnit, labResult, txtResult, labValuta });
			ClientSize = new Size(634, 400);
			Text = LanMgr.Text(LanMgr.Section.Title, 26);
			// LoadData runs on Load, after any subclass constructor has set its values.
			// DataChanged is reset because presetting can fire the change handlers.
			Load += (s, e) => { LoadData(); DataChanged = false; };
		}

		/// <summary>Das Formular der eingestellten Währung.</summary>
		public static CMTemplateDlg GetChangeMoneyDlg()
		{
			// Rubel, Swiss franc and US dollar get their own forms; any other currency uses this
			// class's euro values.
			switch (ValutaMgr.Instance.Current)
			{
				case ValutaMgr.Type.Rubel:
					return new CMRubDlg();
				case ValutaMgr.Type.SFranken:
					return new CMSFrDlg();
				case ValutaMgr.Type.USDollar:
					return new CMDollarDlg();
				default:
					return new CMTemplateDlg();
			}
		}

		private void Calculate()
		{
			float sum = 0;
			// Each display contributes its GetValuta for the current mode, so switching between
			// roll and single recomputes every slot. Hidden displays are included in the loop.
			foreach (ValutaDisplay d in displays)
				sum += d.GetValuta(rbPack.Checked);
			ChangeMoney = sum;
			// Shown with two decimals in the current culture's number format.
			txtResult.Text = ChangeMoney.ToString("0.00");
		}

		/// <summary>Vorbelegung aus der Wechselgeldvorlage der Einstellungen.</summary>
		public override void LoadData()
		{
			try
			{
				ISettingsList settings = cashDESKi.Application.App.GetObjectMgr().GetSettingsList();
				for (int i = 0; i < displays.Length; i++)
					displays[i].Value = settings.GetIntValue("change.money." + (i + 1), 0);
				// A missing pack setting counts as 1, which selects roll mode; any other value
				// selects single units.
				bool pack = settings.GetIntValue("change.money.pack", 1) == 1;
				rbPack.Checked = pack;
				rbUnit.Checked = !pack;
			}
			catch (Exception ex)
			{
				LogMgr.Error(ex.Message);
				// A CashDeskException's message or the remote-error text is shown. Calculate still
				// runs with whatever counts were set before the failure.
				MessageBox.Show(ex is CashDeskException ? ex.Message : LanMgr.ErrorMessage(EXC.RC_REMOTE_ERROR), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			Calculate();
		}
	}

	/// <summary>Wechselgeld in US-Dollar: Cent-Münzen 1-100, Scheine 1-500 (Werte wie die Einstellungsseite S_CMDollarDlg).</summary>
	public class CMDollarDlg : CMTemplateDlg
	{
		/// <summary>
		/// Runs after the base constructor and overwrites each slot's face value. Slots 7 and 8
		/// (value 0) are hidden and get pack 0, and slot 16 gets pack 1. All other slots keep the
		/// euro pack value; for example, slot 4 (25) keeps 40.
		/// </summary>
		public CMDollarDlg()
		{
			int[] values = { 1, 5, 10, 25, 50, 100, 0, 0, 100, 200, 500, 1000, 2000, 5000, 10000, 50000 };
			ValutaDisplay[] d = { valutaDisplay1, valutaDisplay2, valutaDisplay3, valutaDisplay4, valutaDisplay5, valutaDisplay6, valutaDisplay7, valutaDisplay8,
				valutaDisplay9, valutaDisplay10, valutaDisplay11, valutaDisplay12, valutaDisplay13, valutaDisplay14, valutaDisplay15, valutaDisplay16 };
			for (int i = 0; i < d.Length; i++)
			{
				d[i].ValutaValue = values[i];
				d[i].Visible = values[i] != 0;
				if (values[i] == 0 || i == 15)
					d[i].ValutaPackValue = values[i] == 0 ? 0 : 1;
			}
		}
	}
}
