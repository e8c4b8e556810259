/*
 * Shows the registers of the branch chosen in mainCtrl as a row of buttons and fills an info panel
 * and a comparison chart for the chosen one. LoadKasse rebuilds the buttons and picks a register.
 * Setting SelectedKasse runs LoadEntry, which fills the day's figures and messages and then calls
 * LoadStatistic. LoadStatistic picks one of six loaders from the kind toggles (change money or
 * difference) and the period toggles (day, month, year). The control shares selectedKasse and
 * selectedButton with mainCtrl's SelectedFiliale and calendar, so mainCtrl must be assigned before
 * any selection can load data. Dialogs that return OK call Reload to rebuild everything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using cashDESKi.QUAVEFEN;

using cashDESKlan;

using cashDESKi;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

using brameTix.dlg;
using brameTix.dlg.report;

namespace brameTix
{
	public partial class CashControl : UserControl
	{
		/// <summary>
		/// Button currently highlighted in fpaFavorite; bnTemplate_Click and LoadKasse keep it in
		/// step with selectedKasse.
		/// </summary>
		private QUAVEFENHeaderItem selectedButton;
		/// <summary>
		/// Backing field of SelectedKasse; LoadKasse writes it directly when it reselects a
		/// register, which skips the setter's reload.
		/// </summary>
		private ICashStation selectedKasse;

		/// <summary>
		/// Read once when the control is constructed; a null application stays null, and
		/// CashControl_Load checks for that.
		/// </summary>
		private BrameTixApplication App = (BrameTixApplication) cashDESKi.Application.App;
		/// <summary>
		/// Assigned by the owner. While it is null, setting SelectedKasse loads nothing and
		/// LoadStatistic clears the chart.
		/// </summary>
		public MainControl mainCtrl;
		private int maxCashStation;

		public CashControl()
		{
			InitializeComponent();

			// Runs after InitializeComponent so the localized texts replace the designer's
			// placeholder texts.
			SetText();
		}

		/// <summary>
		/// Every value is reassigned and the tooltips are cleared first, so this can be called
		/// again to re-apply the language.
		/// </summary>
		public void SetText()
		{
			tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);
			tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
			tbbFavorite.ToolTipText = LanMgr.Text(LanMgr.Section.Label, 76);
			headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107);
			headerCalendar.Description = "";

			gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.Label, 46);
			gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);

			headerHistory.Text = LanMgr.Text(LanMgr.Section.Label, 113);

			headerCustomer.Caption = "0";
			headerCustomer.Description = LanMgr.Text(LanMgr.Section.Label, 114);
			// The currency sign is set only when the currency manager exists; otherwise the
			// designer's caption and Valuta stay.
			if (ValutaMgr.Instance != null)
			{
				headerSales.Caption = "0,00" + ValutaMgr.Instance.Sign;
			}
			headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 106);
			headerProduct.Caption = "0";
			headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 56);

			tbbKasseMgr.ToolTipText = LanMgr.Text(LanMgr.Section.Title, 15);
			tbbCheck.ToolTipText = LanMgr.Text(LanMgr.Section.Label, 205);

			headerHistory.Caption = LanMgr.Text(LanMgr.Section.Label, 113);
			statisticBar.ValueTopCaption = LanMgr.Text(LanMgr.Section.Label, 88);
			statisticBar.ValueLeftCaption = LanMgr.Text(LanMgr.Section.Label, 122);
			statisticBar.ValueRightCaption = LanMgr.Text(LanMgr.Section.Label, 121);
			statisticBar.ValueDifferentCaption = LanMgr.Text(LanMgr.Section.Label, 91);
			if (ValutaMgr.Instance != null)
			{
				statisticBar.Valuta = ValutaMgr.Instance.Sign;
			}

			chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
			chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
			chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

			// Clears every tooltip first, so repeated calls start from an empty set.
			toolTipView.RemoveAll();

			toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
			toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
			toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
			toolTipView.SetToolTip(chbChangeMoney, LanMgr.Text(LanMgr.Section.Label, 88));
			toolTipView.SetToolTip(chbDifferent, LanMgr.Text(LanMgr.Section.Label, 91));

			statistic.MaxCaption = LanMgr.Text(LanMgr.Section.Label, 147);
			// Joins two texts with a single space.
			statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 45) + " " + LanMgr.Text(LanMgr.Section.Label, 53);
			statistic.ValueCaption = "";
			statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);
			statistic.DifferentCaption = "";
		}

		/// <summary>
		/// When App is null, the license limit stays 0 and tbbPrint keeps its designer state.
		/// </summary>
		private void CashControl_Load(object sender, EventArgs e)
		{
			if (App != null)
			{
				maxCashStation = App.GetLicenseMgr().GetMaxCashStation();
				tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
			}
		}

		private void tbbKasseMgr_Click(object sender, EventArgs e)
		{
			ShowKassenDialog();
		}

		private void bnTemplate_Click(object sender, EventArgs e)
		{
			// The sender is a button built by CreateCashStationButton, whose Tag holds its
			// register; assigning the property triggers LoadEntry.
			selectedButton = (QUAVEFENHeaderItem)sender;
			SelectedKasse = (ICashStation)selectedButton.Tag;
			// The buttons are created with AutoDeselected false, so every other button is cleared
			// here by hand.
			for (int i = 0; i < fpaFavorite.Controls.Count; i++)
			{
				if (!fpaFavorite.Controls[i].Equals(sender))
				{
					((QUAVEFENHeaderItem)fpaFavorite.Controls[i]).Selected = false;
				}
			}
		}

		private void bnTemplate_DoubleClick(object sender, EventArgs e)
		{
			ShowKassenDialog();
		}

		private void tbbCheck_Click(object sender, EventArgs e)
		{
			// Needs mainCtrl set. On OK, Reload rebuilds the buttons so icons and figures reflect
			// the closing.
			KasseAbschlussDlg dlg = new KasseAbschlussDlg(mainCtrl.SelectedFiliale, SelectedKasse);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				Reload();
			}
			dlg.Dispose();
		}

		private void tbbFavorite_Click(object sender, EventArgs e)
		{
			// The dialog's result is ignored, so nothing is reloaded afterwards.
			FavoriteDlg dlg = new FavoriteDlg(mainCtrl.SelectedFiliale, SelectedKasse, null);
			dlg.ShowDialog();
			dlg.Dispose();
		}

		/// <summary>
		/// Setting null disables the closing and favourite buttons. Favourites also need a
		/// permission and a valid license entry. When mainCtrl is set, LoadEntry then recomputes
		/// tbbCheck.Enabled from permissions.
		/// </summary>
		public ICashStation SelectedKasse
		{
			get { return selectedKasse; }
			set
			{
				selectedKasse = value;
				tbbCheck.Enabled = !(value == null);
				tbbFavorite.Enabled = App.User.IsFunctionAllowed(10205) && ((cashDESKi.Application)App).GetLicenseMgr().IsValid(ILicenseConst.LID.CashStationOnOff) && value != null;

				if (mainCtrl != null)
				{
					LoadEntry();
				}
			}
		}

		/// <summary>
		/// Rebuilds the buttons and selects toSelect if it is in the list, otherwise the first
		/// register. Example: list [A,B,C] with toSelect B gives selectedIndex 1, and the field is
		/// set without the setter. If toSelect is C2 (not in the list) or null, the setter selects
		/// A and runs LoadEntry. An empty list leaves nothing selected.
		/// </summary>
		public void LoadKasse(ICashStation toSelect)
		{
			try
			{
				// Refreshes activity before the buttons are built, so each register's Inactive
				// flag picks the right icon.
				App.GetObjectMgr().GetCompanyList().CheckCashStationActivity();
				gbFavorite.HeaderText = String.Format("{0} '{1}'", LanMgr.Text(LanMgr.Section.Label, 46), mainCtrl.SelectedFiliale.GetPerson().Company);

				fpaFavorite.Controls.Clear();
				// Going through the setter runs LoadEntry with null, so the panel shows its empty
				// state while the list is rebuilt.
				SelectedKasse = null;
				selectedButton = null;

				IKasseList kasseList = mainCtrl.SelectedFiliale.GetCashStationList();
				int selectedIndex = -1;
    
				ICashStation firstKasse = null;
				QUAVEFENHeaderItem firstButton = null;
				for (int i = 0; i < kasseList.Count; i++)
				{
					ICashStation k = (ICashStation)kasseList[i];
					QUAVEFENHeaderItem btn = CreateCashStationButton(k);
					btn.Tag = k;
					fpaFavorite.Controls.Add(btn);
					if (i == 0)
					{
						firstKasse = k;
						firstButton = btn;
					}

					// Only the first match is taken; later equal registers are not selected.
					if ((selectedIndex < 0) && (toSelect != null))
					{
						if (toSelect.Equals(k))
						{
							selectedIndex = i;
							// Writes the field, not the property, so the buttons' enabled states
							// and the panel are not refreshed here; Reload calls LoadEntry
							// afterwards.
							selectedKasse = k;
							selectedButton = btn;
							selectedButton.Selected = true;
						}
					}
				}

				// Falls back to the first register; this path goes through the setter and so loads
				// the panel.
				if ((selectedIndex < 0) && (firstKasse != null))
				{
					SelectedKasse = firstKasse;
					selectedButton = firstButton;
					selectedButton.Selected = true;
				}
			}
			catch (CashDeskException dbe)
			{
				// Buttons added before the exception stay in the panel. Register errors show their
				// own message; any other error is logged with a prefix and shown through message
				// 110002.
				cashDESKi.LogMgr.Error(dbe.Message);
				MessageBox.Show(dbe.Message,
							LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				cashDESKi.LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message),
							LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Uses the hidden picture boxes as its image source and the size of the hidden hSample
		/// template. The name is "bn" plus the Dbid. A click selects the register, and a
		/// double-click opens the closing dialog through tbbCheck_Click.
		/// </summary>
		private QUAVEFENHeaderItem CreateCashStationButton(ICashStation kasse)
		{
			QUAVEFENHeaderItem btn = new QUAVEFENHeaderItem();
			btn.Alignment = QUAVEFENVerticalAlignment.Vertical;
			btn.AutoDeselected = false;
			btn.Description = "";
			btn.Image = picCashStation.Image;
			if (kasse.Inactive)
			{
				btn.Image = picCashStationError.Image;
			}
			btn.ImageWidth = 37;
			btn.Caption = kasse.Name;
			btn.Name = "bn" + kasse.Dbid;
			btn.Selected = false;
			btn.Size = new System.Drawing.Size(107, 72);
			btn.Click += new EventHandler(bnTemplate_Click);
			btn.DoubleClick += new EventHandler(tbbCheck_Click);
			return btn;
		}

		/// <summary>
		/// Null case: resets figures to "-" and clears history. Non-null case: needs mainCtrl,
		/// because it reads the calendar and the branch.
		/// </summary>
		public void LoadEntry()
		{
			gbInfo.Enabled = !(selectedKasse == null);

			// Any one of the three function permissions is enough, and this overrides the value
			// the setter chose.
			tbbCheck.Enabled = selectedKasse != null && (App.User.IsFunctionAllowed(10302) || App.User.IsFunctionAllowed(10303) || App.User.IsFunctionAllowed(10304));

			if (selectedKasse == null)
			{
				gbInfo.HeaderText = " ";
				lbHistory.Items.Clear();

				headerCustomer.Caption = "-";
				headerProduct.Caption = "-";
				headerSales.Caption = "-";

				statisticBar.ValueTop = 0.00f;
				statisticBar.ValueLeft = 0.00f;
				statisticBar.ValueRight = 0.00f;

				headerSession.Caption = String.Format(LanMgr.Text(LanMgr.Section.Info, 63), "");
				headerSession.Description = "-";

				statistic.ValueCaption = "";
			}
			else
			{
				gbInfo.HeaderText = selectedKasse.Name;
				statistic.ValueCaption = gbInfo.HeaderText;
				lbHistory.Items.Clear();

				// Only messages for the calendar's selected day are loaded; each is listed as
				// "HH:mm:ss > text".
				foreach (ICashStationMsg msg in selectedKasse.GetMsgList().GetMessages(mainCtrl.calendar.SelectionStart))
				{
					lbHistory.Items.Add(String.Format("{0:HH:mm:ss} > {1}", msg.CreateDateTime, msg.Text));
				}

				headerSession.Caption = String.Format(LanMgr.Text(LanMgr.Section.Info, 63), selectedKasse.Name);
				// A closing time with a year of 1900 or earlier counts as "never closed" and shows
				// "-".
				if(selectedKasse.ClosedTime.Year > 1900)
				{
					headerSession.Description = selectedKasse.ClosedTime.ToLongDateString() + " " + selectedKasse.ClosedTime.ToShortTimeString();
				}else{
					headerSession.Description = "-";
				}
				// Top is change money, right is debit, left is credit.
				statisticBar.ValueTop = selectedKasse.ChangeMoney;
				statisticBar.ValueRight = selectedKasse.Debit;
				statisticBar.ValueLeft = selectedKasse.Credit;

				// The window spans one day: from dtStart to dtStart plus 24 hours.
				DateTime dtStart = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
				DateTime dtEnd = dtStart.AddDays(1);

				// Only the register's Dbid narrows the query; the other filter arguments are fixed
				// at 0 and null.
				Statistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, 0, selectedKasse.Dbid, 0, 0, null);
				headerCustomer.Caption = stat.Customer.ToString();
				// Example: 12.5 is shown as 12.50 (decimal separator from the current culture),
				// then a space and the currency sign.
				headerSales.Caption = stat.Sales.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
				headerProduct.Caption = stat.Products.ToString();
			}

			// Runs last so the chart follows the same selection, including the cleared state.
			LoadStatistic();
		}

		/// <summary>
		/// LoadKasse alone leaves the panel in the empty state when it reselects through the field,
		/// so LoadEntry must follow. On the fallback path the panel loads twice.
		/// </summary>
		public void Reload()
		{
			LoadKasse(SelectedKasse);
			LoadEntry();
		}

		private void ShowKassenDialog()
		{
			// On OK the registers are reloaded, keeping the current one selected if it still
			// exists.
			KassenDlg dlg = new KassenDlg(mainCtrl.SelectedFiliale, SelectedKasse);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				Reload();
			}
			dlg.Dispose();
		}

		/// <summary>
		/// The two kind toggles act as a pair: setting both explicitly keeps exactly one checked,
		/// even when the checked one is clicked again.
		/// </summary>
		private void chbDifferent_Click(object sender, EventArgs e)
		{
			chbDifferent.Checked = true;
			chbChangeMoney.Checked = false;
			LoadStatistic();
		}

		private void chbChangeMoney_Click(object sender, EventArgs e)
		{
			chbDifferent.Checked = false;
			chbChangeMoney.Checked = true;
			LoadStatistic();
		}

		/// <summary>
		/// The three period toggles allow only one at a time. Each also sets the label of the
		/// previous-period value. SetText starts with the month label, matching chbMonth being
		/// checked in the designer.
		/// </summary>
		private void chbDay_Click(object sender, EventArgs e)
		{
			chbDay.Checked = true;
			chbMonth.Checked = false;
			chbYear.Checked = false;

			statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 144);
			LoadStatistic();
		}

		private void chbMonth_Click(object sender, EventArgs e)
		{
			chbDay.Checked = false;
			chbMonth.Checked = true;
			chbYear.Checked = false;

			statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);
			LoadStatistic();
		}

		private void chbYear_Click(object sender, EventArgs e)
		{
			chbDay.Checked = false;
			chbMonth.Checked = false;
			chbYear.Checked = true;

			statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 146);
			LoadStatistic();
		}

		/// <summary>
		/// Without a branch or register the chart is zeroed. Otherwise chbChangeMoney picks the
		/// kind, and day, then month, then year picks the period; year is the fallback when neither
		/// of the others is checked.
		/// </summary>
		public void LoadStatistic()
		{
			if (mainCtrl == null || mainCtrl.SelectedFiliale == null || SelectedKasse == null)
			{
				headerStatisticName.Caption = "";
				headerStatisticName.Description = "";

				statistic.Max = 0.00f;
				statistic.Total = 0.00f;
				statistic.Value = 0.00f;
				statistic.DefaultValue = 0.00f;
				return;
			}

			if (chbChangeMoney.Checked)
			{
				if (chbDay.Checked)
				{
					LoadCMDayStatistic();
				}
				else if (chbMonth.Checked)
				{
					LoadCMMonthStatistic();
				}
				else
				{
					LoadCMYearStatistic();
				}
			}
			else
			{
				if (chbDay.Checked)
				{
					LoadDiffDayStatistic();
				}
				else if (chbMonth.Checked)
				{
					LoadDiffMonthStatistic();
				}
				else
				{
					LoadDiffYearStatistic();
				}
			}
		}
		/// <summary>
		/// Total is the day's change money, Value is its saved change money, and DefaultValue is
		/// the previous day's saved change money. The description says "today" when the selection
		/// is today.
		/// </summary>
		private void LoadCMDayStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 88); // Wechselgeld
			// Matching both Year and DayOfYear compares calendar dates and ignores the time of
			// day.
			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
			{
				headerStatisticName.Description = String.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
			}
			else
			{
				headerStatisticName.Description = String.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);
			}

			statistic.UseDifferent = false;
			statistic.DifferentSmallerColor = System.Drawing.Color.Green;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			// Integer setting; 0 when it is missing.
			statistic.Max = ((BrameTixApplication)cashDESKi.Application.App).GetObjectMgr().GetSettingsList().GetIntValue("stat.change.day", 0);
			DateTime dtStart = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			DateTime dtEnd = dtStart.AddDays(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			// The window is shifted back one day, e.g. [D, D+1) becomes [D-1, D).
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddDays(-1), dtEnd.AddDays(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.ChangeMoney;
			statistic.Value = stat.SaveChangeMoney;
			statistic.DefaultValue = statp.SaveChangeMoney;
		}
		/// <summary>
		/// Same as the day view, but over a calendar month.
		/// </summary>
		private void LoadCMMonthStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 88); // Wechselgeld
			headerStatisticName.Description = String.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart);


			statistic.UseDifferent = false;
			statistic.DifferentSmallerColor = System.Drawing.Color.Green;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			statistic.Max = ((BrameTixApplication)cashDESKi.Application.App).GetObjectMgr().GetSettingsList().GetIntValue("stat.change.month", 0);
			// Example: a selection on the 17th gives a window from the 1st, 00:00, to the 1st of
			// the next month. The comparison window is the month before.
			DateTime dtStart = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
			DateTime dtEnd = dtStart.AddMonths(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddMonths(-1), dtEnd.AddMonths(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.ChangeMoney;
			statistic.Value = stat.SaveChangeMoney;
			statistic.DefaultValue = statp.SaveChangeMoney;
		}

		/// <summary>
		/// Same as the month view, over a calendar year: 1 January of the selected year to 1
		/// January of the next, compared with the year before.
		/// </summary>
		private void LoadCMYearStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 88); // Wechselgeld
			headerStatisticName.Description = String.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart);


			statistic.UseDifferent = false;
			statistic.DifferentSmallerColor = System.Drawing.Color.Green;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			statistic.Max = ((BrameTixApplication)cashDESKi.Application.App).GetObjectMgr().GetSettingsList().GetIntValue("stat.change.year", 0);
			DateTime dtStart = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
			DateTime dtEnd = dtStart.AddYears(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddYears(-1), dtEnd.AddYears(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.ChangeMoney;
			statistic.Value = stat.SaveChangeMoney;
			statistic.DefaultValue = statp.SaveChangeMoney;
		}

		/// <summary>
		/// Difference view of the day: UseDifferent is on, and a smaller value is drawn Maroon
		/// where the change-money views use Green. Total is the day's Different, Value is
		/// SaveDifferent, and DefaultValue is the previous day's SaveDifferent.
		/// </summary>
		private void LoadDiffDayStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 91); // Differenz
			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
			{
				headerStatisticName.Description = String.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107));
			}
			else
			{
				headerStatisticName.Description = String.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart);
			}


			statistic.UseDifferent = true;
			statistic.DifferentSmallerColor = System.Drawing.Color.Maroon;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			// Unlike the change-money views, the limit is a float setting, read through the base
			// application without a cast.
			statistic.Max = cashDESKi.Application.App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.day", 0.00f);
			DateTime dtStart = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			DateTime dtEnd = dtStart.AddDays(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddDays(-1), dtEnd.AddDays(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.Different;
			statistic.Value = stat.SaveDifferent;
			statistic.DefaultValue = statp.SaveDifferent;
		}
		/// <summary>
		/// Monthly difference, with the same window as the monthly change-money view.
		/// </summary>
		private void LoadDiffMonthStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 91); // Differenz
			headerStatisticName.Description = String.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart);


			statistic.UseDifferent = true;
			statistic.DifferentSmallerColor = System.Drawing.Color.Maroon;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			statistic.Max = cashDESKi.Application.App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.month", 0.00f);
			DateTime dtStart = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
			DateTime dtEnd = dtStart.AddMonths(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddMonths(-1), dtEnd.AddMonths(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.Different;
			statistic.Value = stat.SaveDifferent;
			statistic.DefaultValue = statp.SaveDifferent;
		}

		/// <summary>
		/// Yearly difference, with the same window as the yearly change-money view.
		/// </summary>
		private void LoadDiffYearStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 91); // Differenz
			headerStatisticName.Description = String.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart);

			statistic.UseDifferent = true;
			statistic.DifferentSmallerColor = System.Drawing.Color.Maroon;
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;

			statistic.Max = cashDESKi.Application.App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.year", 0.00f);
			DateTime dtStart = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
			DateTime dtEnd = dtStart.AddYears(1);

			DiffStatistic stat = mainCtrl.SelectedFiliale.GetStatistic(dtStart, dtEnd, SelectedKasse.Dbid, null);
			DiffStatistic statp = mainCtrl.SelectedFiliale.GetStatistic(dtStart.AddYears(-1), dtEnd.AddYears(-1), SelectedKasse.Dbid, null);

			statistic.Total = stat.Different;
			statistic.Value = stat.SaveDifferent;
			statistic.DefaultValue = statp.SaveDifferent;
		}

		/// <summary>
		/// Also wired to the main part of tbbPrint. Chooses the interval the same way LoadStatistic
		/// does, with year as the fallback. It always passes DifferentChangeMoney and the
		/// calendar's selected date, whatever the kind toggles show.
		/// </summary>
		private void tbmStatisticPrint_Click(object sender, EventArgs e)
		{
			StatisticPrintDlg.ST_INTERVAL intv;

			if (chbDay.Checked)
			{
				intv = StatisticPrintDlg.ST_INTERVAL.Day;
			}
			else if (chbMonth.Checked)
			{
				intv = StatisticPrintDlg.ST_INTERVAL.Month;
			}
			else
			{
				intv = StatisticPrintDlg.ST_INTERVAL.Year;
			}

			StatisticPrintDlg dlg = new StatisticPrintDlg(mainCtrl.SelectedFiliale,
				SelectedKasse, StatisticPrintDlg.ST_DATA.DifferentChangeMoney, intv, mainCtrl.calendar.SelectionStart);
			dlg.ShowDialog();
			dlg.Dispose();
		}

		private void fpaFavorite_Paint(object sender, PaintEventArgs e)
		{

		}
	}
}
