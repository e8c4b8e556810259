/*
 * A dialog edits one table of a table plan: LoadData copies the table's name, maximum persons and
 * flag bits into the controls, and SetEntry writes them back through the table's setters, each
 * call passing the application's GUID. While editing, the change handlers mirror the name, person
 * count and shape onto the bnTable preview figure and set DataChanged. SaveChangedData runs
 * SetEntry and clears DataChanged only when it succeeds. The three constants are separate bit
 * values within the table's Flag field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using cashDESKlan;
using cashDESKi;

namespace brameTix
{
    public partial class TablePlanEditDlg : cashDESKi.QUAVEFEN.QUAVEFENDialog
    {
        private const int FlagEllipse = 2;
        private const int FlagRectangle = 4;
        private const int FlagReservation = 8;

        private ITablePlan selectedTable;
        /// <summary>
        /// The global application object, cast to BrameTixApplication so its GUID can be passed to
        /// every table setter in SetEntry.
        /// </summary>
        BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>
        /// Ctor
        /// </summary>
        public TablePlanEditDlg(ITablePlan table)
        {
            InitializeComponent();
            this.selectedTable = table;
            // init keyboard
            bnKeybord.Visible = true;
            // Runs after InitializeComponent, so the localized texts replace the placeholder texts
            // set by the designer.
            SetText();
        }

        /// <summary>
        /// Set control text
        /// </summary>
        override public void SetText() {
            this.Text = LanMgr.Text(LanMgr.Section.Label, 313);
            laName.Text = LanMgr.Text(LanMgr.Section.Label, 17);
            labCount.Text = LanMgr.Text(LanMgr.Section.Label, 314);
            labForm.Text = LanMgr.Text(LanMgr.Section.Label, 315);
            chbReservation.Text = LanMgr.Text(LanMgr.Section.Label, 316);
            cbForm.Items.Clear();
            cbForm.Items.Add(LanMgr.Text(LanMgr.Section.Label, 318));
            cbForm.Items.Add(LanMgr.Text(LanMgr.Section.Label, 317));
            // Format string for the person count shown on the preview figure.
            bnTable.PersonFormat = LanMgr.Text(LanMgr.Section.Info, 200);
        }

        /// <summary>
        /// Load dialog data
        /// </summary>
        private void VariantEditDlg_Load(object sender, EventArgs e) {
            LoadData();
        }

        /// <summary>
        /// Digit only
        /// </summary>
        private void txtDigit_KeyPress(object sender, KeyPressEventArgs e) {
            // Setting Handled swallows every key for which IsDigitContext returns false, so that
            // character never reaches txtCount.
            e.Handled = !IsDigitContext(e.KeyChar);
        }

        /// <summary>
        /// Data changed handler
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null) DataChanged = true;
        }

        /// <summary>
        /// Data changed handler, Non-empty handler
        /// </summary>
        private void txtNotEmpty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null) DataChanged = true;
            // Blank or whitespace-only text gets NotEmptyBkgColor to mark the required field; any
            // other text turns the box white.
            if (((TextBox)sender).Text.Trim().Equals(""))
            {
                ((TextBox)sender).BackColor = NotEmptyBkgColor;
                return;
            }
            ((TextBox)sender).BackColor = Color.White;
        }

        /// <summary>
        /// Data changed handler, Non-empty, Value Changed
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            if (e != null) DataChanged = true;
            if (sender.Equals(chbReservation))
            {
                txtCount.Enabled = labCount.Enabled = chbReservation.Checked;
                if (chbReservation.Checked)
                {
                    // The handler ignores its arguments, so null is passed here just to copy
                    // txtCount into the preview count.
                    txtCount_TextChanged(null, null);
                }
                else
                {
                    bnTable.Count = 0;
                }
            }
        }

        /// <summary>
        ///  Data changed handler
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (e != null) DataChanged = true;
            // Index 0 is drawn as a rectangle and any other index as an ellipse, matching the
            // index LoadData picks from FlagEllipse.
            bnTable.Ellipse = cbForm.SelectedIndex != 0;
        }

        /// <summary>
        /// Start onscreen keyboard
        /// </summary>
        private void bnKeybord_Click(object sender, EventArgs e)
        {
            GlobalUtils.StartKeyboard();
        }

        /// <summary>
        /// Save plan data in class
        /// </summary>
        override public bool SaveChangedData()
        {
            if (!SetEntry()) return false;
            // Cleared only after SetEntry succeeds; on a validation failure DataChanged stays
            // true.
            this.DataChanged = false;
            return true;
        }

        /// <summary>
        /// Load plan data into dialog
        /// </summary>
        override public void LoadData()
        {
            // Assigning Text and SelectedIndex below fires the change handlers, and
            // cb_SelectedIndexChanged sets DataChanged, so the prior value is saved and restored
            // at the end.
            bool lastChanged = this.DataChanged;
            txtName.Text = selectedTable.Name;
            // A null event argument colors the name box without marking the data as changed.
            txtNotEmpty_KeyUp(txtName, null);
            txtCount.Text = selectedTable.MaxPerson.ToString();
            if (selectedTable.IsFlagExists(FlagEllipse)) 
            {
                cbForm.SelectedIndex = 1;
            } 
            else 
            {
                cbForm.SelectedIndex = 0;
            }
            chbReservation.Checked = selectedTable.IsFlagExists(FlagReservation);
            this.DataChanged = lastChanged;
        }

        /// <summary>
        /// Set plan data in table
        /// </summary>
        override public bool SetEntry()
        {
            // An empty or whitespace-only name shows an error naming the label and aborts before
            // anything is written to the table.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 21), laName.Text),
                    LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            selectedTable.SetName(App.GUID, txtName.Text.Trim());
            int maxPerson;
            // Empty or non-numeric text is stored as 0, e.g. "abc" gives 0 and "12" gives 12; the
            // count is saved even when reservation is unchecked.
            if (!int.TryParse(txtCount.Text, out maxPerson)) maxPerson = 0;
            selectedTable.SetMaxPerson(App.GUID, maxPerson);
            // The two shape bits are switched as a pair: with Flag 12 and ellipse chosen, 12 & ~4
            // = 8, then 8 | 2 = 10.
            if (cbForm.SelectedIndex > 0)
            {
                selectedTable.SetFlag(App.GUID, selectedTable.Flag & (~FlagRectangle));
                selectedTable.SetFlag(App.GUID, selectedTable.Flag | FlagEllipse);
            }
            else
            {
                selectedTable.SetFlag(App.GUID, selectedTable.Flag & (~FlagEllipse));
                selectedTable.SetFlag(App.GUID, selectedTable.Flag | FlagRectangle);
            }
            if (chbReservation.Checked)
            {
                selectedTable.SetFlag(App.GUID, selectedTable.Flag | FlagReservation);
            }
            else
            {
                selectedTable.SetFlag(App.GUID, selectedTable.Flag & (~FlagReservation));
            }
            return true;
        }

        /// <summary>
        /// Control text changed
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            bnTable.Caption = txtName.Text;
        }

        /// <summary>
        /// Control text changed
        /// </summary>
        private void txtCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or overflowing text such as "" or
                // "99999999999", and the catch shows 0 persons instead.
                bnTable.Count = Convert.ToInt32(txtCount.Text);
            }
            catch
            {
                bnTable.Count = 0;
            }
        }
    }
}
