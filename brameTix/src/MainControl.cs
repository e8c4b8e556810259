/*
 * Lists the branches the user may see in a grid and passes the selected branch to five
 * sub-controls, one per tab. The constructor gives each sub-control a reference back to this
 * control and sets the localised texts. On load, LoadFiliale fills the grid and selects the first
 * row. That selection sets SelectedFiliale, which reloads the sub-controls. Switching tabs or
 * picking a calendar date only refreshes the sub-control on the visible tab. The branch dialog
 * rebuilds the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// #Manage Admininstration Filiale Data#
    /// </summary>
    public partial class MainControl : UserControl
    {
        #region member/properties
        public readonly Image nullImage = new Bitmap(1, 1);
        /// <summary>Provides access to the application object.</summary>
        private BrameTixApplication App = (BrameTixApplication)cashDESKi.Application.App;
        /// <summary>Actually selected Filiale.</summary>
        private ICompany selectedFiliale;
        /// <summary>
        /// Image list instance with all icon set.
        /// </summary>
        public System.Windows.Forms.ImageList MainCtrlImages { get { return imageList; } }
        /// <summary>
        /// Selected Filiale.
        /// </summary>
        public ICompany SelectedFiliale
        {
            get
            {
                return selectedFiliale;
            }

            // A non-null branch triggers a full reload of the overview, staff, product and
            // register controls. The report control refreshes only when its tab is active. Setting
            // null only clears the field, so the sub-controls keep what they last showed.
            set
            {
                selectedFiliale = value;

                if (selectedFiliale != null)
                {
                    SubControlUpdate(true);
                }
            }
        }

        #endregion member/properties

        #region constructor
        public MainControl()
        {
            InitializeComponent();

            // Each sub-control gets this instance in mainCtrl so it can reach shared members such
            // as SelectedFiliale, calendar and MainCtrlImages.
            companyControl.mainCtrl = this;
            employeeControl.mainCtrl = this;
            productControl.mainCtrl = this;
            cashControl.mainCtrl = this;
            reportControl.mainCtrl = this;
            SetText();

            // Without WIN_7, the custom header column is swapped for a plain text column with the
            // same header text, fill weight and font. LoadFiliale checks the same flag before
            // casting cells to RWTdgvHeaderCell, so the two checks must stay in step or that cast
            // fails.
            if (!cashDESKi.Application.WIN_7)
            {
                DataGridViewTextBoxColumn newCol = new DataGridViewTextBoxColumn();
                newCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DataGridViewCellStyle fontStyle = new DataGridViewCellStyle();
                fontStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                newCol.DefaultCellStyle = fontStyle;
                newCol.FillWeight = 250F;
                newCol.HeaderText = ColName.HeaderText;
                newCol.MinimumWidth = 30;
                newCol.Name = "ColNameXP";
                newCol.ReadOnly = true;
                newCol.Resizable = DataGridViewTriState.False;
                tabCompany.Columns.Remove(ColName);
                tabCompany.Columns.Add(newCol);
            }
        }
        #endregion constructor

        #region control events
        /// <summary> Called on loading the Contol. </summary>
        private void FilialeControl_Load(object sender, EventArgs e)
        {
            // With no application object, no branches are loaded and the manage button keeps its
            // designer state.
            if (!ReferenceEquals(App, null))
            {
                LoadFiliale();
                // The manage button needs function right 10200. The grid double-click checks the
                // same right before opening the dialog.
                tbbFilialeMgr.Enabled = App.User.IsFunctionAllowed(10200);
            }
        }

        /// <summary>
        /// Language dependend texts.
        /// </summary>
        private void SetText()
        {
            gbCompany.HeaderText = LanMgr.Text(LanMgr.Section.Title, 12);

            tabPage1.Text = LanMgr.Text(LanMgr.Section.Tab, 8);
            tabPage2.Text = LanMgr.Text(LanMgr.Section.Tab, 9);
            tabPage3.Text = LanMgr.Text(LanMgr.Section.Tab, 10);
            tabPage4.Text = LanMgr.Text(LanMgr.Section.Tab, 11);
            tabPage5.Text = LanMgr.Text(LanMgr.Section.Tab, 12);

            tbbFilialeMgr.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 26);
        }
        #endregion control events

        #region button events

        /// <summary>
        /// tbb > Filiale > Manage
        /// </summary>
        private void tbbFilialeMgr_Click(object sender, EventArgs e)
        {
            ShowFilialDialog();
        }
        #endregion button events

        #region treeview events
        #endregion treeview events

        #region tabcontrol events
        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes false so only the newly visible tab loads, not every sub-control.
            SubControlUpdate(false);
        }
        #endregion tabcontrol events

        #region internal
        private void calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The date change also refreshes only the active tab's control.
            SubControlUpdate(false);
        }

        private void tabCompany_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (App.User.IsFunctionAllowed(10200))
            {
                ShowFilialDialog();
            }
        }

        private void tabCompany_SelectionChanged(object sender, EventArgs e)
        {
            // The row Tag holds the ICompany stored by LoadFiliale. When no row is selected, for
            // example after the grid is cleared, the selection becomes null.
            if (tabCompany.SelectedRows.Count > 0)
            {
                SelectedFiliale = (ICompany)tabCompany.SelectedRows[0].Tag;
            }
            else
            {
                SelectedFiliale = null;
            }
        }

        /// <summary>
        /// Load all available Filialen.
        /// </summary>
        private void LoadFiliale()
        {
            try
            {
                this.SuspendLayout(); // Suspendlayout to suppress repaint

                // Clean window
                tabCompany.Rows.Clear();
                tabCompany.ClearSelection();

                // Admins see every company returned for App.GUID. Other users see only the
                // companies whose Dbid the employee has active via IsFilialeActive.
                foreach (ICompany aCompany in App.GetObjectMgr().GetCompanyList().GetAllClientsObj(App.GUID))
                {
                    if (App.IsUserAdmin || App.Employee.IsFilialeActive(aCompany.Dbid))
                    {
                        // The cell value is the company name from GetPerson().Company. The Tag
                        // keeps the whole object so selection changes can recover it.
                        int index = tabCompany.Rows.Add(aCompany.GetPerson().Company);
                        tabCompany.Rows[index].Tag = aCompany;
                        if (cashDESKi.Application.WIN_7)
                        {
                            // The header cell shows the city as a description line under the name.
                            RWTdgvHeaderCell cell = (RWTdgvHeaderCell)tabCompany.Rows[index].Cells[0];
                            cell.ValueDescription = aCompany.GetPerson().City;
                        }
                    }
                }

                if (tabCompany.Rows.Count > 0)
                {
                    // Setting CurrentCell selects row 0. The direct handler call makes sure
                    // SelectedFiliale is taken from that row even if no SelectionChanged event
                    // fires. If the event does fire, the sub-controls load twice.
                    tabCompany.CurrentCell = tabCompany.Rows[0].Cells[0];
                    tabCompany_SelectionChanged(null, null);
                }
            }
            catch (CashDeskException cdEx)
            {
                // Application exceptions show their own message. Anything else is logged and
                // wrapped with EXC.RC_INTERNAL_ERROR below.
                LogMgr.Error(cdEx.Message);
                MessageBox.Show(cdEx.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                LogMgr.Error("Unerwarteter Fehler. " + ex.Message);
                MessageBox.Show(LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on either error path, so the control never stays with layout
                // suspended.
                this.ResumeLayout(); // Resume layout to allow repaint
            }
        }

        /// <summary>
        /// Show Filiale dialog.
        /// </summary>
        private void ShowFilialDialog()
        {
            // The dialog gets the current selection, which is null when the grid has no rows.
            // After OK the list is rebuilt, which moves the selection back to the first row.
            using (FilialeDlg dlg = new FilialeDlg(SelectedFiliale))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadFiliale();
                }
            }
        }

        /// <summary>
        /// Load activ SubControl
        /// </summary>
        /// <param name="reload">[in] force reload of data</param>
        private void SubControlUpdate(bool reload)
        {
            // Returns early while the tab control does not exist, so no sub-control is touched.
            if (tab == null)
            {
                return;
            }

            if (reload)
            {
                companyControl.LoadEntry();
                employeeControl.Reload();
                productControl.Reload();
                cashControl.Reload();
                if (tab.SelectedIndex == 4 && reportControl != null)
                {
                    reportControl.LoadEntry();
                }
            }
            else
            {
                // Index follows page order: 0 overview, 1 staff, 2 products, 3 registers, 4
                // reports. Reordering pages means updating this switch and GetHelpID.
                switch (tab.SelectedIndex)
                {
                    case 0:
                        if (companyControl != null)
                        {
                            companyControl.LoadEntry();
                        }
                        break;
                    case 1:
                        if (employeeControl != null)
                        {
                            employeeControl.LoadEntry();
                        }
                        break;
                    case 2:
                        if (productControl != null)
                        {
                            productControl.LoadEntry();
                        }
                        break;
                    case 3:
                        if (cashControl != null)
                        {
                            cashControl.LoadEntry();
                        }
                        break;
                    case 4:
                        if (reportControl != null)
                        {
                            reportControl.LoadEntry();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the active tab to a help ID. For example, the products tab (index 2) gives "380".
        /// The overview and any other index fall back to "360".
        /// </summary>
        public String GetHelpID
        {
            get
            {
                switch (tab.SelectedIndex)
                {
                    case 1:
                        return "370";
                    case 2:
                        return "380";
                    case 3:
                        return "390";
                    case 4:
                        return "400";
                    default:
                        return "360";
                }
            }
        }
        #endregion internal
    } // end class
}
