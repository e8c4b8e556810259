/*
 * Drives the employee panel: it fills a grid with employees filtered by branch membership and by
 * the user's rights. Each change of the selected row goes through the SelectedEmployee setter into
 * LoadEntry, which fills the contact labels and the day figures. LoadEntry then calls
 * LoadStatistic, which picks one of nine loaders from the data toggle (customers, sales, items)
 * and the interval toggle (day, month, year). Each loader queries the selected branch twice, for
 * the chosen period and the one before it, and feeds the comparison chart. The owner must set
 * mainCtrl before rows are loaded, because the loaders read its selected branch and calendar.
 * Adding an employee to the branch or removing one saves at once and repaints only that row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;
using brameTix.dlg.report;

namespace brameTix
{
	public partial class EmployeeControl : UserControl
	{
		/// <summary>
		/// Backing field for SelectedEmployee; set only through the property so the toolbar state
		/// and detail pane stay in step with it.
		/// </summary>
		private IEmployee selectedEmployee = null;
		/// <summary>
		/// Stored and exposed through FilterEmployee; the row filter in LoadEmployee reads the
		/// checked state of tbbmCompanyOnly instead.
		/// </summary>
		private int filterEmployee = 0;
		/// <summary>
		/// Resolved once when the control is created; the explicit cast yields null when the
		/// application object is null and throws if it is another application type, hence the null
		/// check in the constructor.
		/// </summary>
		private BrameTixApplication App = (BrameTixApplication) cashDESKi.Application.App;

		/// <summary>
		/// Must be assigned by the hosting control before LoadEmployee, LoadEntry or the toolbar
		/// handlers run; apart from the setter and LoadStatistic, nothing here checks it for null.
		/// </summary>
		public MainControl mainCtrl;
			
		/// <summary>
		/// Every assignment, including null, refreshes the add/remove buttons and their tooltips
		/// and reloads the detail pane, but only once mainCtrl is set.
		/// </summary>
		public IEmployee SelectedEmployee
		{
			get { return selectedEmployee; }
			set 
			{
				selectedEmployee = value;
				if(mainCtrl != null)
				{
					// Add/remove need a selected branch, a selected employee and the right checked
					// with 10202; missing any one disables both buttons.
					bool b = (mainCtrl.SelectedFiliale != null && SelectedEmployee != null && App.User.IsFunctionAllowed(10202));

					tbbEmployeeAdd.Enabled = tbbEmployeeRemove.Enabled = b;

					// The localized text is a format string whose {0} receives the company of the
					// branch's person, or an empty string when no branch is selected.
					tbbEmployeeAdd.ToolTipText = string.Format(LanMgr.Text(LanMgr.Section.Info, 22), 
						(mainCtrl.SelectedFiliale == null)?"":(mainCtrl.SelectedFiliale.GetPerson().Company));

					tbbEmployeeRemove.ToolTipText = string.Format(LanMgr.Text(LanMgr.Section.Info, 23), 
						(mainCtrl.SelectedFiliale == null)?"":(mainCtrl.SelectedFiliale.GetPerson().Company));

					// LoadEntry in turn calls LoadStatistic, so one assignment redraws the whole
					// right side and the chart.
					LoadEntry();
				}
			}
		}

		public int FilterEmployee
		{
			get { return filterEmployee; }
			set { filterEmployee = value; }
		}

		#region Construction

		/// <summary>
		/// InitializeComponent has to run before SetText, which writes into the designer-created
		/// controls.
		/// </summary>
		public EmployeeControl()
		{
			InitializeComponent();
			SetText();

			// The grid's first column must end up as the one holding the membership image, because
			// the add/remove handlers and LoadEmployee address Cells[0]. Without WIN_7 the custom
			// ColName is swapped for a plain text column, leaving ColStateImage at index 0 and the
			// name at index 1. With WIN_7 the image column is dropped, and the custom cell draws
			// the image itself.
			if (!cashDESKi.Application.WIN_7)
			{
				DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
				col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
				style.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
				col.DefaultCellStyle = style;
				col.FillWeight = 250F;
				// Copies the designer header text so the replacement column keeps the localized
				// header.
				col.HeaderText = ColName.HeaderText;
				col.MinimumWidth = 30;
				col.Name = "ColNameXP";
				col.ReadOnly = true;
				col.Resizable = DataGridViewTriState.False;

				// Removing before adding keeps the new text column after ColStateImage.
				tabEmployee.Columns.Remove(ColName);
				tabEmployee.Columns.Add(col);
			}
			else
			{
				tabEmployee.Columns.Remove(ColStateImage);
			}

			if(App != null)
			{
				// Printing and every employee-management button depend on the user's rights; the
				// buttons stay as designed when App is null.
				tbbPrint.Enabled = App.User.IsFunctionAllowed(10101);
				tbbEmployeeFilter.Enabled = tbbEmployeeMgr.Enabled = tbbEmployeeAdd.Enabled = tbbEmployeeRemove.Enabled = App.User.IsFunctionAllowed(10202);

				if(!App.User.IsFunctionAllowed(10202))
				{
					//ohne Berechtigung keine die Mitarbeiter fremder Filialen sehen
					FilterEmployee = 1;
					// Checking tbbmCompanyOnly is what actually limits LoadEmployee to rows of the
					// selected branch.
					tbbmCompanyOnly.Checked = true;
				}
			}
		}

		#endregion

	


		/// <summary>
		/// Can be called again to switch language; the headers get neutral placeholders until
		/// LoadEntry fills them.
		/// </summary>
		public void SetText()
		{
			tbbPrint.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 40);
			tbmStatisticPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 50);
			tbmEmployeeListPrint.Text = LanMgr.Text(LanMgr.Section.ToolBar, 52);

			gbFavorite.HeaderText = LanMgr.Text(LanMgr.Section.Label, 30);
			gbStatistic.HeaderText = LanMgr.Text(LanMgr.Section.Label, 111);

			headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107);

			tbbEmployeeFilter.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 44);
			tbbEmployeeMgr.ToolTipText = LanMgr.Text(LanMgr.Section.Title, 9);

			tbbmAllEmployee.Text = LanMgr.Text(LanMgr.Section.Menu, 101);
			tbbmCompanyOnly.Text = LanMgr.Text(LanMgr.Section.Menu, 100);

			headerCustomer.Caption = "0";
			headerCustomer.Description = LanMgr.Text(LanMgr.Section.Label, 114);
			if (ValutaMgr.Instance != null)
				headerSales.Caption = "0,00" + ValutaMgr.Instance.Sign;
			headerSales.Description = LanMgr.Text(LanMgr.Section.Label, 106);
			headerProduct.Caption = "0";
			headerProduct.Description = LanMgr.Text(LanMgr.Section.Label, 56);

			headerAddress.Caption = LanMgr.Text(LanMgr.Section.Label, 108);

			chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
			chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
			chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

			// Clearing first means repeated calls replace the tooltips instead of piling up stale
			// ones.
			toolTipView.RemoveAll();
			toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
			toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
			toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));

			toolTipView.SetToolTip(chbCustomer, LanMgr.Text(LanMgr.Section.Label, 114));
			toolTipView.SetToolTip(chbSales, LanMgr.Text(LanMgr.Section.Label, 106));
			toolTipView.SetToolTip(chbProduct, LanMgr.Text(LanMgr.Section.Label, 56));

			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.ToolBar, 58);
			headerStatisticName.Description = "";

			statistic.MaxCaption = LanMgr.Text(LanMgr.Section.Label, 147);
			statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 45) + " " + LanMgr.Text(LanMgr.Section.Label, 53);
			statistic.ValueCaption = "";
			// Matches the month interval that the designer checks initially; the interval handlers
			// overwrite this caption.
			statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);// "Monatsdurchschnitt"
			statistic.DifferentCaption = "";
		}
		
		#region Event handlers

		private void tabEmployee_SelectionChanged(object sender, EventArgs e)
		{
			// MultiSelect is off, so there is at most one row; its Tag holds the IEmployee put
			// there by LoadEmployee. Rows.Clear and ClearSelection also fire this handler and so
			// set null.
			if (tabEmployee.SelectedRows.Count > 0)
				SelectedEmployee = (IEmployee) tabEmployee.SelectedRows[0].Tag;
			else
				SelectedEmployee = null;
		}


		private void tbbEmployeeMgr_Click(object sender, EventArgs e)
		{
			ShowEmployeeDialog();
		}

		private void tabEmployee_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The toolbar button is disabled without this right, and the double click repeats that
			// rule.
			if (App.User.IsFunctionAllowed(10202))
				ShowEmployeeDialog();
		}

		/// <summary>
		/// Sets the membership flag and saves, then patches only the selected row's image instead
		/// of reloading the whole list, so the row stays even when the branch-only filter is on.
		/// </summary>
		private void tbbEmployeeAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// The button is enabled only with a branch selected (see the setter), so
				// SelectedFiliale is not checked again here.
				if (SelectedEmployee != null)
				{
					SelectedEmployee.SetFilialeActive(App.GUID, mainCtrl.SelectedFiliale.Dbid, true);
					// If Save throws, the row image is left unchanged and the error is shown by
					// the handlers below.
					SelectedEmployee.Save(App.GUID);

					if (!cashDESKi.Application.WIN_7)
					{
						// Images[1] marks membership and nullImage marks none, matching what
						// LoadEmployee puts in the same cell.
						tabEmployee.SelectedRows[0].Cells[0].Value = mainCtrl.MainCtrlImages.Images[1];
					}
					else
					{
						cashDESKi.QUAVEFEN.RWTdgvAffiliationCell cell = (cashDESKi.QUAVEFEN.RWTdgvAffiliationCell)tabEmployee.SelectedRows[0].Cells[0];
						cell.ValueImage = mainCtrl.MainCtrlImages.Images[1];
					}

					// The custom cell keeps the image in its own property, so the grid is
					// repainted explicitly to show the change.
					tabEmployee.Invalidate();

					// Membership can change the branch figures of this employee, so the chart is
					// queried again.
					LoadStatistic();
				}
			}
			catch (CashDeskException cdex)
			{
				LogMgr.Error(cdex.Message);
				MessageBox.Show(cdex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Mirror of the add handler: clears the membership flag, saves, and shows the empty image
		/// in the same cell.
		/// </summary>
		private void tbbEmployeeRemove_Click(object sender, EventArgs e)
		{
			try
			{
				if (SelectedEmployee != null)
				{
					SelectedEmployee.SetFilialeActive(App.GUID, mainCtrl.SelectedFiliale.Dbid, false);
					SelectedEmployee.Save(App.GUID);

					if (!cashDESKi.Application.WIN_7)
					{
						tabEmployee.SelectedRows[0].Cells[0].Value = mainCtrl.nullImage;
					}
					else
					{
						cashDESKi.QUAVEFEN.RWTdgvAffiliationCell cell = (cashDESKi.QUAVEFEN.RWTdgvAffiliationCell)tabEmployee.SelectedRows[0].Cells[0];
						cell.ValueImage = mainCtrl.nullImage;
					}
					
					tabEmployee.Invalidate();

					LoadStatistic();
				}
			}
			catch (CashDeskException cdex)
			{
				LogMgr.Error(cdex.Message);
				MessageBox.Show(cdex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void tbbmAllEmployee_Click(object sender, EventArgs e)
		{
			// Both menu items check on click, so the states are forced here to make them behave as
			// a pair where exactly one is checked.
			tbbmCompanyOnly.Checked = false;
			tbbmAllEmployee.Checked = true;
			// The list is rebuilt at once, which also clears the selection and the detail pane.
			FilterEmployee = 1;
			LoadEmployee();
		}

		private void tbbmFilialeOnly_Click(object sender, EventArgs e)
		{
			tbbmAllEmployee.Checked = false;
			tbbmCompanyOnly.Checked = true;
			FilterEmployee = 0;
			LoadEmployee();
		}


		private void tbmStatisticPrint_Click(object sender, EventArgs e)
		{
			StatisticPrintDlg.ST_INTERVAL iv;

			// The click handlers keep exactly one interval toggle checked, so the final branch
			// stands for year. The print split button's main part is also wired to this handler.
			if (chbDay.Checked) iv = StatisticPrintDlg.ST_INTERVAL.Day;
			else if (chbMonth.Checked) iv = StatisticPrintDlg.ST_INTERVAL.Month;
			else iv = StatisticPrintDlg.ST_INTERVAL.Year; // chbYear.Checked

			// The employee may be null when no row is selected; the dialog receives the branch,
			// the employee, the interval and the calendar's selected date.
			StatisticPrintDlg dlg = new StatisticPrintDlg(mainCtrl.SelectedFiliale, SelectedEmployee, StatisticPrintDlg.ST_DATA.UserSalesProduct, iv, mainCtrl.calendar.SelectionStart);
			dlg.ShowDialog();
		}

		private void tbmEmployeeListPrint_Click(object sender, EventArgs e)
		{
			TablePrintDlg dlg = new TablePrintDlg(mainCtrl.SelectedFiliale, TablePrintDlg.ST_DATA.EmployeeList);
			dlg.ShowDialog();
		}

		private void chbDay_Click(object sender, EventArgs e)
		{
			// A checkbox flips its own state before Click runs, so clicking the checked one would
			// uncheck it; forcing all three states keeps exactly one interval selected.
			chbDay.Checked = true;
			chbMonth.Checked = false;
			chbYear.Checked = false;

			// The chart's comparison caption follows the interval: previous day, month or year.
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


		private void chbCustomer_Click(object sender, EventArgs e)
		{
			// The same forced single choice as the interval toggles, here for the kind of figure
			// charted.
			chbCustomer.Checked = true;
			chbSales.Checked = false;
			chbProduct.Checked = false;
			LoadStatistic();
		}

		private void chbSales_Click(object sender, EventArgs e)
		{
			chbCustomer.Checked = false;
			chbSales.Checked = true;
			chbProduct.Checked = false;
			LoadStatistic();
		}

		private void chbProduct_Click(object sender, EventArgs e)
		{
			chbCustomer.Checked = false;
			chbSales.Checked = false;
			chbProduct.Checked = true;
			LoadStatistic();
		}

		#endregion

		#region Helper method

		// Aktiviert / Download alle Mitarbeiter der Filiale
		public void LoadEmployee()
		{
			// Any error, including a missing selected branch, ends in the message boxes below with
			// the grid possibly half filled.
			try
			{
				gbFavorite.HeaderText = string.Format("'{0}' {1}", mainCtrl.SelectedFiliale.GetPerson().Company, LanMgr.Text(LanMgr.Section.Label, 30));
				tabEmployee.Rows.Clear();
				// Clearing first resets the detail pane and the buttons before the rows are
				// rebuilt.
				SelectedEmployee = null;

				IEmployeeList wl = App.GetObjectMgr().GetEmployeeList();

				for (int i = 0; i < wl.Count; i++)
				{
					IEmployee w = (IEmployee)wl[i];
					// True when the employee is marked active for the selected branch; it decides
					// both the filter and the row image.
					bool b = w.IsFilialeActive(mainCtrl.SelectedFiliale.Dbid);

					// nur FilialMitarbeiter
					if (!tbbmCompanyOnly.Checked || b)
					{
						// An employee with no active branch at all is treated as unassigned, and
						// non-admins may still see that employee.
						bool bOrphan = w.GetAllActiveFilialID().Length == 0;

						// hast du die Berechtigung ...
						if (App.IsUserAdmin || b || bOrphan)
						{
							if (App.IsUserAdmin || App.IsUserManager || w.Dbid == App.Employee.Dbid)
							{
								// A title is put before the name only when it is not blank, e.g.
								// title "Dr." gives "Dr. " followed by the name.
								string name = w.GetPerson().Title;

								if (name.Trim() == string.Empty)
									name = w.GetPerson().NameBeginFirst;
								else
									name = name + " " + w.GetPerson().NameBeginFirst;

								int index = 0;

								// Row shape must follow the column layout chosen in the
								// constructor: image and name without WIN_7, just the name with
								// it.
								if (!cashDESKi.Application.WIN_7)
								{
									index = tabEmployee.Rows.Add(b ? mainCtrl.MainCtrlImages.Images[1] : mainCtrl.nullImage, name);
								}
								else
								{
									index = tabEmployee.Rows.Add(name);
									cashDESKi.QUAVEFEN.RWTdgvAffiliationCell cell = (cashDESKi.QUAVEFEN.RWTdgvAffiliationCell)tabEmployee.Rows[index].Cells[0];
									cell.ValueImage = b ? mainCtrl.MainCtrlImages.Images[1] : mainCtrl.nullImage;
									// Start dates up to year 1900 count as unset and get no
									// description line.
									if (w.Start.Year > 1900)
										cell.ValueDescription = string.Format(LanMgr.Text(LanMgr.Section.Info, 61), w.Start);
								}

								// SelectionChanged reads the employee back from this Tag.
								tabEmployee.Rows[index].Tag = w;
							}
						}
					}
				}

				// Leaves no row selected after a reload, so the empty detail pane set above stays
				// consistent with the grid.
				tabEmployee.ClearSelection();
			}
			catch (CashDeskException cdex)
			{
				LogMgr.Error(cdex.Message);
				MessageBox.Show(cdex.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void LoadEntry()
		{
			// Comparing year and day of year matches calendar dates while ignoring the time of
			// day.
			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
			{
				headerCalendar.Caption = LanMgr.Text(LanMgr.Section.Label, 107);
				headerCalendar.Description = mainCtrl.calendar.SelectionStart.ToShortDateString();
			}
			else
			{
				headerCalendar.Caption = mainCtrl.calendar.SelectionStart.ToShortDateString();
				headerCalendar.Description = "";
			}


			// With no employee every figure and contact field shows a placeholder, and
			// LoadStatistic then takes its own empty path and zeroes the chart.
			if (SelectedEmployee == null)
			{
				gbInfo.HeaderText = " ";

				headerCustomer.Caption = "-";
				headerSales.Caption = "-";
				headerProduct.Caption = "-";

				labStreet.Text = "-";
				labStreet2.Text = "";
				labCity.Text = "";
				labCountry.Text = "";

				labFon.Text = "-";
				labFon2.Text = "-";
				labEmail.Text = "-";

				LoadStatistic();
				return;
			}

			// Name anzeigen
			gbInfo.HeaderText = SelectedEmployee.GetPerson().NameBeginLast;

			// The chart labels its bar with the same name as the group box header.
			statistic.ValueCaption = gbInfo.HeaderText;

			// Kunden, Verkäufe anzeigen
			DateTime ts = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			// The query window runs from ts to exactly one day later, the same day window the day
			// loaders use.
			DateTime te = ts.AddDays(1);

			Statistic stat = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);

			headerCustomer.Caption = stat.SaveCustomer.ToString();
			// Two decimals in the current culture followed by the currency sign, e.g. 1234.5 gives
			// "1234.50" or "1234,50" plus a space and the sign.
			headerSales.Caption = stat.SaveSales.ToString("0.00") + " " + ValutaMgr.Instance.Sign;
			headerProduct.Caption = stat.SaveProducts.ToString();

			// Adressdaten des Benutzers anzeigen
			labStreet.Text = SelectedEmployee.GetPerson().Street;
			// Only the first street line, the phones and the e-mail fall back to "-"; the other
			// address lines may stay blank.
			if (labStreet.Text == string.Empty) labStreet.Text = "-";
			labStreet2.Text = SelectedEmployee.GetPerson().Street2;
			// Postcode and city are always joined with a space, so an empty pair shows as a single
			// space.
			labCity.Text = SelectedEmployee.GetPerson().Postcode + " " + SelectedEmployee.GetPerson().City;
			labCountry.Text = SelectedEmployee.GetPerson().Country;

			labFon.Text = SelectedEmployee.GetPerson().Fon;
			if (labFon.Text == string.Empty) labFon.Text = "-";

			labFon2.Text = SelectedEmployee.GetPerson().Fon2;
			if (labFon2.Text == string.Empty) labFon2.Text = "-";

			labEmail.Text = SelectedEmployee.GetPerson().Email;
			if (labEmail.Text == string.Empty) labEmail.Text = "-";

			// Statistik anzeigen
			LoadStatistic();
		}

		/// <summary>
		/// LoadEmployee ends with no selection, so LoadEntry then shows the empty detail state for
		/// the current calendar date.
		/// </summary>
		public void Reload()
		{
			LoadEmployee();
			LoadEntry();
		}

		private void ShowEmployeeDialog()
		{
			// Opened with the current selection, which may be null; the list is rebuilt only when
			// the dialog returns OK.
			EmployeeDlg dlg = new EmployeeDlg(SelectedEmployee);

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				LoadEmployee();
			}
		}

		public void LoadStatistic()
		{
			// Without a branch or an employee there is nothing to query, so the chart is zeroed
			// instead.
			if (mainCtrl == null || mainCtrl.SelectedFiliale == null || SelectedEmployee == null)
			{
				headerStatisticName.Caption = "";
				headerStatisticName.Description = "";
				statistic.Max = 0;
				statistic.Total = 0;
				statistic.Value = 0;
				statistic.DefaultValue = 0;

				return;
			}
			
			// The data toggle picks the figure and the interval toggle picks the period; an else
			// branch stands for the one remaining toggle, since the click handlers keep one of
			// each checked.
			if(chbCustomer.Checked)
			{
				if (chbDay.Checked) LoadCustomerDayStatistic();
				else if (chbMonth.Checked) LoadCustomerMonthStatistic();
				else LoadCustomerYearStatistic(); // chbYear.Checked
			}
			else if (chbSales.Checked)
			{
				if (chbDay.Checked) LoadSaleDayStatistic();
				else if (chbMonth.Checked) LoadSaleMonthStatistic();
				else LoadSaleYearStatistic(); // chbYear.Checked
			}
			else // chbProduct.Checked
			{
				if (chbDay.Checked) LoadProductDayStatistic();
				else if (chbMonth.Checked) LoadProductMonthStatistic();
				else LoadProductYearStatistic(); // chbYear.Checked
			}
		}

		/// <summary>
		/// Each loader sets the header, the chart units and the configured maximum, then queries
		/// the selected period and the one just before it. Max comes from the settings key and is 0
		/// when the key is missing.
		/// </summary>
		private void LoadCustomerDayStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);	//"Kunden"

			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
				headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107)); // Anzeige: Heute
			else
				headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.day", 0);

			DateTime ts = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			DateTime te = ts.AddDays(1);

			// Ergebnis der heutigen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);

			// Ergebnis des gestrigen Tages der Auswertung
			Statistic yestedayStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddDays(-1), te.AddDays(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			// Total is the branch-wide Customer field; Value and the previous-day DefaultValue use
			// the SaveCustomer field of each result.
			statistic.Total = (float)statistics.Customer;
			statistic.Value = (float)statistics.SaveCustomer;
			statistic.DefaultValue = (float)yestedayStats.SaveCustomer;
		}

		private void LoadCustomerMonthStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);	//"Kunden";
			headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.month", 0);

			// The window always starts on the first of the month at midnight, whatever day is
			// selected. For example, 15 March gives 1 March to 1 April, and the comparison runs
			// from 1 February to 1 March.
			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
			DateTime te = ts.AddMonths(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vormonats
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddMonths(-1), te.AddMonths(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			statistic.Total = (float)statistics.Customer;
			statistic.Value = (float)statistics.SaveCustomer;
			statistic.DefaultValue = (float)lastStats.SaveCustomer;
		}

		private void LoadCustomerYearStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 114);	// "Kunden";
			headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.year", 0);

			// 1 January of the selected year to 1 January of the next year; AddYears(-1) moves
			// both ends back for the comparison.
			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
			DateTime te = ts.AddYears(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vorjahres
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddYears(-1), te.AddYears(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			statistic.Total = (float)statistics.Customer;
			statistic.Value = (float)statistics.SaveCustomer;
			statistic.DefaultValue = (float)lastStats.SaveCustomer;
		}

		private void LoadSaleDayStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);	// "Umsatz";
			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
				headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107)); // Anzeige: Heute
			else
				headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			// Sales charts are money values, so the currency sign is shown as postfix and
			// ValutaValues is switched on.
			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;
			// Sales limits are read as float settings, unlike the integer limits for customers and
			// items.
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.day", 0);

			DateTime ts = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			DateTime te = ts.AddDays(1);

			// Ergebnis der heutigen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			
			// Ergebnis des gestrigen Tages der Auswertung
			Statistic yestedayStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddDays(-1), te.AddDays(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			// Same pattern as the customer loaders, using the Sales and SaveSales fields.
			statistic.Total = statistics.Sales;
			statistic.Value = statistics.SaveSales;
			statistic.DefaultValue = yestedayStats.SaveSales;
		}

		private void LoadSaleMonthStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);	// "Umsatz";
			headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.month", 0);

			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
			DateTime te = ts.AddMonths(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vormonats
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddMonths(-1), te.AddMonths(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			statistic.Total = statistics.Sales;
			statistic.Value = statistics.SaveSales;
			statistic.DefaultValue = lastStats.SaveSales;
		}

		private void LoadSaleYearStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 106);	// "Umsatz";
			headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = ValutaMgr.Instance.Sign;
			statistic.ValutaValues = true;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.year", 0);

			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
			DateTime te = ts.AddYears(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vorjahres
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddYears(-1), te.AddYears(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			statistic.Total = statistics.Sales;
			statistic.Value = statistics.SaveSales;
			statistic.DefaultValue = lastStats.SaveSales;
		}

		private void LoadProductDayStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);	// "Artikel";
			if (mainCtrl.calendar.SelectionStart.Year == mainCtrl.calendar.TodayDate.Year && mainCtrl.calendar.SelectionStart.DayOfYear == mainCtrl.calendar.TodayDate.DayOfYear)
				headerStatisticName.Description = string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.ToolBar, 57), LanMgr.Text(LanMgr.Section.Label, 107)); // Anzeige: Heute
			else
				headerStatisticName.Description = string.Format("{0}: {1:dd.MM.yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 57), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			// Item limits are integer settings, converted to float for the chart.
			statistic.Max = (float)App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.day", 0);

			DateTime ts = GlobalUtils.GetWithMinTimeRange(mainCtrl.calendar.SelectionStart);
			DateTime te = ts.AddDays(1);

			// Ergebnis der heutigen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			
			// Ergebnis des gestrigen Tages der Auswertung
			Statistic yestedayStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddDays(-1), te.AddDays(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			// Same pattern again with the Products and SaveProducts fields.
			statistic.Total = statistics.Products;
			statistic.Value = statistics.SaveProducts;
			statistic.DefaultValue = yestedayStats.SaveProducts;
		}

		private void LoadProductMonthStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);	//"Artikel";
			headerStatisticName.Description = string.Format("{0}: {1:MMMM yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 58), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			statistic.Max = (float)App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.month", 0);

			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, mainCtrl.calendar.SelectionStart.Month, 1, 0, 0, 0);
			DateTime te = ts.AddMonths(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vormonats
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddMonths(-1), te.AddMonths(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			statistic.Total = statistics.Products;
			statistic.Value = statistics.SaveProducts;
			statistic.DefaultValue = lastStats.SaveProducts;
		}

		private void LoadProductYearStatistic()
		{
			headerStatisticName.Caption = LanMgr.Text(LanMgr.Section.Label, 56);	//"Artikel";
			headerStatisticName.Description = string.Format("{0}: {1:yyyy}", LanMgr.Text(LanMgr.Section.ToolBar, 59), mainCtrl.calendar.SelectionStart); // Anzeige: Datum

			statistic.Postfix = "";
			statistic.ValutaValues = false;
			// DefaultValue is assigned again below from the previous year's result.
			statistic.DefaultValue = 0;
			statistic.Max = App.GetObjectMgr().GetSettingsList().GetIntValue("stat.product.year", 0);

			DateTime ts = new DateTime(mainCtrl.calendar.SelectionStart.Year, 1, 1, 0, 0, 0);
			DateTime te = ts.AddYears(1);

			// Ergebnis der aktuellen Auswertung
			Statistic statistics = mainCtrl.SelectedFiliale.GetStatistic(ts, te, 0, 0, 0, SelectedEmployee.Dbid, null);
			// Ergebnis des Vorjahres
			Statistic lastStats = mainCtrl.SelectedFiliale.GetStatistic(ts.AddYears(-1), te.AddYears(-1), 0, 0, 0, SelectedEmployee.Dbid, null);

			// As in the other year loaders, the comparison value comes from the year before the
			// selected one.
			statistic.Total = statistics.Products;
			statistic.Value = statistics.SaveProducts;
			statistic.DefaultValue = lastStats.SaveProducts;
		}

		#endregion
	}
}
