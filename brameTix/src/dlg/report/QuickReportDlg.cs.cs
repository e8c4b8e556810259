/*
 * Shows and prints sales figures for one branch over a day, month or year, chosen with three
 * exclusive toggle buttons and a date picker. Any change to the period, date, company toggle or
 * the three optional checkboxes calls Reload, which clears the figures and resets the print cursor
 * currentCtrlIndex to -1. Printing, both on paper through printDocument and on a receipt printer
 * through BonPrint, walks that cursor over up to five statistics: sales, difference, change money,
 * customers and products. For each one, GetNextStatisticControl reconfigures the single shared
 * statistic control, and LoadFigures fills the total, value and previous fields it reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKi.device;
using cashDESKlan;

namespace brameTix.dlg.report
{
	public partial class QuickReportDlg : QUAVEFENReportDialog
	{
        /// <summary>
        /// Hides the base dialog's app field with the same application object cast to
        /// BrameTixApplication, so the members used here are reachable.
        /// </summary>
        protected new BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>
        /// Branch whose figures are shown. The constructor rejects null, so later code dereferences
        /// it without checks.
        /// </summary>
        private ICompany company;

        /// <summary>
        /// Print cursor over the statistics: 0 sales, 1 difference, 2 change money, 3 customers, 4
        /// products. It is -1 before the first one; Reload and EndPrint set it back to -1.
        /// </summary>
        private int currentCtrlIndex;
        /// <summary>
        /// Scratch figures written by LoadFigures and read right after by GetNextStatisticControl:
        /// all branches, this branch, and this branch in the period before.
        /// </summary>
        private float total, value, previous;

		public QuickReportDlg(ICompany filiale)
		{
            // Fails early, because company is dereferenced in SetText-related handlers,
            // LoadFigures and every statistic caption.
            if (filiale == null)
                throw new InvalidArgumentException("company object");

            company = filiale;

			InitializeComponent();

            SetText();

            // Printing is allowed only if the user holds function 10101. Switching between
            // own-branch and all-branch figures is allowed only for admins.
            bnPrint.Enabled = app.User.IsFunctionAllowed(10101);
            bnCompanyOnly.Enabled = app.IsUserAdmin;

            DateTime dtNow = DateTime.Now;

            // Caps the picker at the last millisecond of today, so no future date can be chosen.
            // MaxDate is set before Value so that the current time lies inside the allowed range.
            DateTime dtMax = new DateTime(dtNow.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 999);
            dtFrom.MaxDate = dtMax;
            dtFrom.Value = DateTime.Now;
		}
		private void QuickDlg_Load(object sender, EventArgs e)
		{
            // Without function 10301, the dialog tells the user and closes before any data is
            // loaded.
            if (!app.User.IsFunctionAllowed(10301))
            {
                app.ShowFunctionNotAllowed(10301);
                Close();
                return;
            }

            try
            {
                // The finally block restores the cursor even when loading throws.
                Cursor = Cursors.WaitCursor;

                LoadData();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
		}
        public void SetText()
        {
            // Replaces every design-time placeholder text with the localized text looked up by
            // section and number.
            Text = LanMgr.Text(LanMgr.Section.Title, 35);

            header.Caption = LanMgr.Text(LanMgr.Section.Label, 117);
            header.Description = "";

            chbDay.Text = LanMgr.Text(LanMgr.Section.ToolBar, 54);
            chbMonth.Text = LanMgr.Text(LanMgr.Section.ToolBar, 55);
            chbYear.Text = LanMgr.Text(LanMgr.Section.ToolBar, 56);

            // Clears the existing tooltips before assigning them again.
            toolTipView.RemoveAll();
            toolTipView.SetToolTip(chbDay, LanMgr.Text(LanMgr.Section.ToolBar, 57));
            toolTipView.SetToolTip(chbMonth, LanMgr.Text(LanMgr.Section.ToolBar, 58));
            toolTipView.SetToolTip(chbYear, LanMgr.Text(LanMgr.Section.ToolBar, 59));
            toolTipView.SetToolTip(bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));

            labFrom.Text = LanMgr.Text(LanMgr.Section.Label, 36);
            chbChangeMoney.Text = LanMgr.Text(LanMgr.Section.Label, 88);
            chbCustomer.Text = LanMgr.Text(LanMgr.Section.Label, 114);
            chbProducts.Text = LanMgr.Text(LanMgr.Section.Label, 162);

            info.Caption = LanMgr.Text(LanMgr.Section.HeaderD, 55);

            // Only the max caption is set here. The other statistic captions are set per statistic
            // in GetNextStatisticControl.
            statistic.MaxCaption = LanMgr.Text(LanMgr.Section.Label, 147);
        }

        #region Data Handling
        /// <summary>
        /// Day mode. The three period buttons act as radio buttons: each click handler forces its
        /// own button on and the other two off, so clicking an already checked button leaves it
        /// checked instead of toggling it off. A null sender, as in LoadData, applies the mode
        /// without reloading.
        /// </summary>
        private void chbDay_Click(object sender, EventArgs e)
        {
            DataChanged = true;

            chbDay.Checked = true;
            chbMonth.Checked = false;
            chbYear.Checked = false;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 57);

            // Day mode shows the full long date. Month and year modes switch to custom formats.
            dtFrom.Format = DateTimePickerFormat.Long;

            // The caption for the previous-period value differs per mode (label 144 day, 145
            // month, 146 year).
            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 144);

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Month mode: same pattern as chbDay_Click, with a month-and-year picker format and label
        /// 145.
        /// </summary>
        private void chbMonth_Click(object sender, EventArgs e)
        {
            DataChanged = true;

            chbDay.Checked = false;
            chbMonth.Checked = true;
            chbYear.Checked = false;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 58);

            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "MMMM yyyy";

            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 145);

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Year mode: same pattern, with a year-only picker format and label 146.
        /// </summary>
        private void chbYear_Click(object sender, EventArgs e)
        {
            DataChanged = true;

            chbDay.Checked = false;
            chbMonth.Checked = false;
            chbYear.Checked = true;

            header.Description = LanMgr.Text(LanMgr.Section.ToolBar, 59);

            dtFrom.Format = DateTimePickerFormat.Custom;
            dtFrom.CustomFormat = "yyyy";

            statistic.DefaultValueCaption = LanMgr.Text(LanMgr.Section.Label, 146);

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// A null sender only marks the data as changed. A real picker change also reloads.
        /// </summary>
        private void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            DataChanged = true;

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Shared by the change-money, customer and product checkboxes, which only decide which
        /// statistics get printed. Unlike the period handlers, it does not set DataChanged.
        /// </summary>
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null)
                Reload();
        }
        /// <summary>
        /// When checked, the header names this branch and the tooltip offers the alternative text
        /// (label 161). When unchecked, the two swap. GetNextStatisticControl reads the same
        /// Checked state to decide which figure goes into Value.
        /// </summary>
        private void bnCompanyOnly_Click(object sender, EventArgs e)
        {
            if (bnCompanyOnly.Checked)
            {
                headerCompany.Caption = company.GetPerson().Company;
                toolTipView.SetToolTip(bnCompanyOnly, LanMgr.Text(LanMgr.Section.Label, 161));
            }
            else
            {
                headerCompany.Caption = LanMgr.Text(LanMgr.Section.Label, 161);
                toolTipView.SetToolTip(bnCompanyOnly, company.GetPerson().Company);
            }

            if (sender != null)
                Reload();
        }
        /// <summary>
        /// Opens topic 400 of the cashdesk.chm help file.
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "400");
        }
        #endregion

        #region Database Functions
        /// <summary>
        /// Call order matters. Day mode and the date are applied with a null sender, so neither
        /// reloads. The company toggle is called with the real button as sender, so it syncs the
        /// header caption and triggers exactly one Reload at the end.
        /// </summary>
        public void LoadData()
        {
            chbDay_Click(null, null);
            dtFrom_ValueChanged(null, null);
            bnCompanyOnly_Click(bnCompanyOnly, null);
        }
        public override void Reload()
        {
            // Everything shown comes from a print or preview pass. Reload therefore clears the
            // figures and the description labels, shows the picker text under the branch header,
            // and restarts at page 1 with the cursor at -1 before base.Reload runs.
            total = value = previous = 0.0f;
            labSData.Text = "";
            lbDesc.Items.Clear();
            headerCompany.Description = dtFrom.Text;
            maxPage = 1;
            ppControl.Columns = maxPage;
            currentPage = 1;
            currentCtrlIndex = -1;

            base.Reload();
        }
        #endregion

        #region Print functions
        /// <summary>
        /// Prints the same statistic sequence as printDocument_PrintPage to a receipt printer, with
        /// no paging. It starts from the current currentCtrlIndex, so it expects -1, as left by
        /// Reload.
        /// </summary>
        public override void BonPrint(CashDESKPrinter bonPrinter)
        {
            List<string> value = new List<string>();
            value.Add(header.Caption);
            value.Add("");

            bonPrinter.PrintReportHeader(value.ToArray(),
                headerCompany.Caption,
                header.Description,
                headerCompany.Description, CASH_DESK_STR);

            QUAVEFENStatistic stat = null;
            ReportObj[] items = null;

            // The post-increment tests the old value: starting from -1, the body runs for 0
            // through 4 and the cursor ends at 6. Statistics 0 and 1 are always included.
            // Statistics 2 to 4 are skipped unless their checkbox is checked.
            while (currentCtrlIndex++ < 5)
            {
                if (currentCtrlIndex > 1)
                    if (!(currentCtrlIndex == 2 && chbChangeMoney.Checked) &&
                        !(currentCtrlIndex == 3 && chbCustomer.Checked) &&
                        !(currentCtrlIndex == 4 && chbProducts.Checked))
                        continue;

                stat = GetNextStatisticControl();
                items = GetNextStatisticItems();

                for (int i = 0; items != null && i < items.Length; i++)
                {
                    bonPrinter.PrintReportItem(
                        items[i].IDNo,
                        items[i].Caption,
                        "",
                        items[i].Flag);
                }

                string formatString = "0";
                string post = "";

                // Sales, difference and change money are amounts, formatted like 12.50 plus the
                // currency sign. Customers and products are counts, formatted as whole numbers.
                if (currentCtrlIndex <= 2)
                {
                    formatString = "0.00";
                    post = " " + ValutaMgr.Instance.Sign;
                }

                // The branch value is printed with the caption font and the underline flag. The
                // max and total lines follow only when they are at least the value, and the
                // previous-period line only when it is non-zero. For example, if total is 0 and
                // value is 500, the total line is left out.
                bonPrinter.PrintReportItem("", stat.ValueCaption, stat.Value.ToString(formatString) + post, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U);

                if (stat.Max >= stat.Value)
                    bonPrinter.PrintReportItem("", stat.MaxCaption, stat.Max.ToString(formatString) + post, 0);

                if (stat.Total >= stat.Value)
                    bonPrinter.PrintReportItem("", stat.TotalCaption, stat.Total.ToString(formatString) + post, 0);

                if (stat.DefaultValue != 0)
                    bonPrinter.PrintReportItem("", stat.DefaultValueCaption, stat.DefaultValue.ToString(formatString) + post, 0);

                bonPrinter.PrintReportItem("", "", "", 0);
            }
        }
        /// <summary>
        /// Draws one page. It continues from currentCtrlIndex, so statistics that did not fit on an
        /// earlier page are printed here. It also rebuilds lbDesc and labSData from the printed
        /// figures, which is how the on-screen summary gets filled.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            lbDesc.Items.Clear();
            labSData.Text = "";

            // FreeArea tracks the space still unused on the page. It shrinks from the top as each
            // block is drawn.
            FreeArea = new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height);

            Brush brush = new SolidBrush(ForeColor);
            Pen pen = new Pen(brush, 2.0f);

            PrintHeader(g, brush, header.Image,
                string.Format("{0}. {1}", header.Caption, headerCompany.Caption),
                string.Format("{0}, {1}", header.Description, headerCompany.Description));
            PrintLine(true, g, pen);
            PrintLine(false, g, pen);

            // After the header, content starts 20 units lower and is shifted right by the header
            // image width plus 20.
            FreeArea = new Rectangle(
                FreeArea.Left + header.Image.Width + 20,
                FreeArea.Top + 20,
                FreeArea.Width - header.Image.Width - 20,
                FreeArea.Height - 20);

            QUAVEFENStatistic stat = null;
            ReportObj[] items = null;

            while (currentCtrlIndex++ < 5)
            {
                if (currentCtrlIndex > 1)
                    if (!(currentCtrlIndex == 2 && chbChangeMoney.Checked) &&
                        !(currentCtrlIndex == 3 && chbCustomer.Checked) &&
                        !(currentCtrlIndex == 4 && chbProducts.Checked))
                        continue;

                stat = GetNextStatisticControl();
                items = GetNextStatisticItems();

                int height = (stat != null) ? stat.Height : 0;
                // Estimated block height: the statistic control height plus one text line
                // (measured with "0") per report item.
                height += (items != null) ? (int)(items.Length * g.MeasureString("0", Font).Height) : 0;

                // If the block does not fit in the remaining height minus a 10-unit margin, the
                // cursor steps back one. The loop increment then lands on this same statistic
                // again on the next page, and HasMorePages asks for that page.
                if (FreeArea.Bottom - FreeArea.Top - height - 10 < 0)
                {
                    currentCtrlIndex--;
                    e.HasMorePages = true;
                    break;
                }

                for (int i = 0; items != null && i < items.Length; i++)
                {
                    // Only the first item, the heading, goes into the on-screen summary: its
                    // caption into lbDesc and the statistic value into labSData. Indices 3 and 4
                    // are plain counts; the rest are amounts with two decimals and the currency
                    // sign.
                    if (i == 0)
                    {
                        lbDesc.Items.Add(items[i].Caption);

                        if (currentCtrlIndex == 3 || currentCtrlIndex == 4)
                            labSData.Text += string.Format("{0}{1}", stat.Value, "\n");
                        else
                            labSData.Text += string.Format("{0} {1}{2}", stat.Value.ToString("0.00"), ValutaMgr.Instance.Sign, "\n");
                    }

                    PrintItem(g, brush, pen,
                        items[i].IDNo, items[i].Caption, "",
                        items[i].Flag);
                }
                // After the difference statistic, a blank row is added to both columns, so
                // captions and values stay aligned line by line.
                if (currentCtrlIndex == 1)
                {
                    labSData.Text += "\n";
                    lbDesc.Items.Add("");
                }

                // Draws the shared statistic control into a band inset 50 units on each side.
                // FreeArea then moves down by the control height for the next block.
                stat.OnCopyTo(g, new Rectangle(
                    FreeArea.Left + 50,
                    FreeArea.Top,
                    FreeArea.Width - 100,
                    statistic.Height));

                FreeArea = new Rectangle(
                    FreeArea.Left,
                    FreeArea.Top + statistic.Height,
                    FreeArea.Width,
                    FreeArea.Height - statistic.Height);
            }

            currentPage++;

            pen.Dispose();
            brush.Dispose();
        }
        /// <summary>
        /// Resets the cursor after a print job, so the next job or preview starts again from the
        /// first statistic.
        /// </summary>
        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            currentCtrlIndex = -1;
        }
        #endregion
        #region Other Functions
        /// <summary>
        /// Reconfigures the one statistic control for the statistic selected by currentCtrlIndex
        /// and returns it. Only indices 0 to 4 change it; any other index returns the control
        /// unchanged.
        /// </summary>
        private QUAVEFENStatistic GetNextStatisticControl()
        {
            if (currentCtrlIndex == 0)
            {
                // Sales: currency values, no difference coloring, and max taken from the stat.sale
                // setting for the active period (default 0).
                statistic.ValutaValues = true;
                statistic.Postfix = ValutaMgr.Instance.Sign;
                statistic.UseDifferent = false;
                statistic.DifferentSmallerColor = Color.Green;
                statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);

                statistic.ValueCaption = company.GetPerson().Company;
                statistic.DifferentCaption = "";

                if (chbDay.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.day", 0);
                else if (chbMonth.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.month", 0);
                else if (chbYear.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.sale.year", 0);

                LoadFigures();

                statistic.Total = total;
                statistic.Value = value;
                statistic.DefaultValue = previous;

                // When the company-only button is off, the all-branch figure is shown as the value
                // under the label 161 caption, and Total is zeroed. For example, total 500 and
                // value 120 become value 500 and total 0.
                if (!bnCompanyOnly.Checked)
                {
                    statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 161);

                    statistic.Value = statistic.Total;
                    statistic.Total = 0.0f;
                }
            }
            else if (currentCtrlIndex == 1)
            {
                // Difference: the only statistic with UseDifferent on. Smaller differences are
                // colored maroon here instead of green, and max comes from the stat.diff settings.
                statistic.ValutaValues = true;
                statistic.Postfix = ValutaMgr.Instance.Sign;
                statistic.UseDifferent = true;
                statistic.DifferentSmallerColor = Color.Maroon;
                statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);

                statistic.ValueCaption = company.GetPerson().Company;
                statistic.DifferentCaption = "";

                if (chbDay.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.day", 0);
                else if (chbMonth.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.month", 0);
                else if (chbYear.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.diff.year", 0);

                LoadFigures();

                if (chbDay.Checked) statistic.Total = total;
                statistic.Value = value;
                statistic.DefaultValue = previous;

                if (!bnCompanyOnly.Checked)
                {
                    statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 161);

                    statistic.Value = statistic.Total;
                    statistic.Total = 0.0f;
                }
            }
            else if (currentCtrlIndex == 2)
            {
                // Change money: currency values with max from the stat.change settings.
                // LoadFigures reads the ChangeMoney field for this index.
                statistic.ValutaValues = true;
                statistic.Postfix = ValutaMgr.Instance.Sign;
                statistic.UseDifferent = false;
                statistic.DifferentSmallerColor = Color.Green;
                statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);

                statistic.ValueCaption = company.GetPerson().Company;
                statistic.DifferentCaption = "";

                if (chbDay.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.change.day", 0);
                else if (chbMonth.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.change.month", 0);
                else if (chbYear.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetFloatValue("stat.change.year", 0);

                LoadFigures();

                if (chbDay.Checked) statistic.Total = total;
                statistic.Value = value;
                statistic.DefaultValue = previous;

                if (!bnCompanyOnly.Checked)
                {
                    statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 161);

                    statistic.Value = statistic.Total;
                    statistic.Total = 0.0f;
                }
            }
            else if (currentCtrlIndex == 3)
            {
                // Customers: counts without currency, max read as an int setting. The figures are
                // truncated to int, so 12.7 becomes 12.
                statistic.ValutaValues = false;
                statistic.Postfix = "";
                statistic.UseDifferent = false;
                statistic.DifferentSmallerColor = Color.Green;
                statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);

                statistic.ValueCaption = company.GetPerson().Company;
                statistic.DifferentCaption = "";

                if (chbDay.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.day", 0);
                else if (chbMonth.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.month", 0);
                else if (chbYear.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.customer.year", 0);

                LoadFigures();

                if (chbDay.Checked) statistic.Total = (int)total;
                statistic.Value = (int)value;
                statistic.DefaultValue = (int)previous;

                if (!bnCompanyOnly.Checked)
                {
                    statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 161);

                    statistic.Value = statistic.Total;
                    statistic.Total = 0.0f;
                }
            }
            else if (currentCtrlIndex == 4)
            {
                // Products: same handling as customers, with max from the stat.product settings.
                statistic.ValutaValues = false;
                statistic.Postfix = "";
                statistic.UseDifferent = false;
                statistic.DifferentSmallerColor = Color.Green;
                statistic.TotalCaption = LanMgr.Text(LanMgr.Section.Label, 53);

                statistic.ValueCaption = company.GetPerson().Company;
                statistic.DifferentCaption = "";

                if (chbDay.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.product.day", 0);
                else if (chbMonth.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.product.month", 0);
                else if (chbYear.Checked)
                    statistic.Max = (app as BrameTixApplication).GetObjectMgr().GetSettingsList().GetIntValue("stat.product.year", 0);

                LoadFigures();

                if (chbDay.Checked) statistic.Total = (int)total;
                statistic.Value = (int)value;
                statistic.DefaultValue = (int)previous;

                if (!bnCompanyOnly.Checked)
                {
                    statistic.ValueCaption = LanMgr.Text(LanMgr.Section.Label, 161);

                    statistic.Value = statistic.Total;
                    statistic.Total = 0.0f;
                }
            }

            return statistic;
        }
        /// <summary>
        /// Figures of the current statistic in the chosen day, month or year: all branches (total),
        /// this branch (value) and this branch in the period before (previous)
        /// </summary>
        private void LoadFigures()
        {
            // Builds the half-open range [begin, end) and the preceding range [before, begin) of
            // the same length. For example, with month mode and a picker value of 15 March: begin
            // is 1 March, end is 1 April, before is 1 February. Day mode uses one-day steps from
            // GlobalUtils.GetWithMinTimeRange of the picker value.
            DateTime begin = GlobalUtils.GetWithMinTimeRange(dtFrom.Value);
            DateTime end = begin.AddDays(1);
            DateTime before = begin.AddDays(-1);
            if (chbMonth.Checked)
            {
                begin = new DateTime(begin.Year, begin.Month, 1);
                end = begin.AddMonths(1);
                before = begin.AddMonths(-1);
            }
            else if (chbYear.Checked)
            {
                begin = new DateTime(begin.Year, 1, 1);
                end = begin.AddYears(1);
                before = begin.AddYears(-1);
            }
            // The company list provides the all-branch statistics.
            IStatistic all = (IStatistic)app.GetObjectMgr().GetCompanyList();
            // Difference and change money come from DiffStatistic. The all-branch figure is
            // queried on the company list, while the own and previous figures are queried on the
            // company object itself. Index 1 reads Different and index 2 reads ChangeMoney.
            if (currentCtrlIndex == 1 || currentCtrlIndex == 2)
            {
                DiffStatistic stat = all.GetStatistic(begin, end, 0, (DiffStatistic)null);
                DiffStatistic own = ((IStatistic)company).GetStatistic(begin, end, 0, (DiffStatistic)null);
                DiffStatistic last = ((IStatistic)company).GetStatistic(before, begin, 0, (DiffStatistic)null);
                total = currentCtrlIndex == 1 ? stat.Different : stat.ChangeMoney;
                value = currentCtrlIndex == 1 ? own.Different : own.ChangeMoney;
                previous = currentCtrlIndex == 1 ? last.Different : last.ChangeMoney;
            }
            else
            {
                // Sales, customers and products come from Statistic queries on the company list,
                // filtered by company.Dbid for own and previous. Total reads
                // Sales/Customer/Products, while own and previous read the
                // SaveSales/SaveCustomer/SaveProducts fields.
                Statistic stat = all.GetStatistic(begin, end, 0, 0, 0, 0, null);
                Statistic own = all.GetStatistic(begin, end, company.Dbid, 0, 0, 0, null);
                Statistic last = all.GetStatistic(before, begin, company.Dbid, 0, 0, 0, null);
                total = currentCtrlIndex == 0 ? stat.Sales : currentCtrlIndex == 3 ? stat.Customer : stat.Products;
                value = currentCtrlIndex == 0 ? own.SaveSales : currentCtrlIndex == 3 ? own.SaveCustomer : own.SaveProducts;
                previous = currentCtrlIndex == 0 ? last.SaveSales : currentCtrlIndex == 3 ? last.SaveCustomer : last.SaveProducts;
            }
        }
        /// <summary>
        /// Returns the heading row printed above the current statistic, using the caption font.
        /// Products also gets FLAG_U2. An index outside 0 to 4 yields an empty array, which the
        /// print loops treat as no rows.
        /// </summary>
        private ReportObj[] GetNextStatisticItems()
        {
            List<ReportObj> res = new List<ReportObj>();

            if (currentCtrlIndex == 0)
                res.Add(new ReportObj("",
                    LanMgr.Text(LanMgr.Section.Label, 106),
                    0.0f, 0.0f,
                    ReportObj.FLAG_CAPTION_FONT));
            else if (currentCtrlIndex == 1)
                res.Add(new ReportObj("",
                    LanMgr.Text(LanMgr.Section.Label, 91),
                    0.0f, 0.0f,
                    ReportObj.FLAG_CAPTION_FONT));
            else if (currentCtrlIndex == 2)
                res.Add(new ReportObj("",
                    LanMgr.Text(LanMgr.Section.Label, 88),
                    0.0f, 0.0f,
                    ReportObj.FLAG_CAPTION_FONT));
            else if (currentCtrlIndex == 3)
                res.Add(new ReportObj("",
                    LanMgr.Text(LanMgr.Section.Label, 114),
                    0.0f, 0.0f,
                    ReportObj.FLAG_CAPTION_FONT));
            else if (currentCtrlIndex == 4)
                res.Add(new ReportObj("",
                    LanMgr.Text(LanMgr.Section.Label, 162),
                    0.0f, 0.0f,
                    ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2));

            return res.ToArray();
        }
        #endregion
	}
}
