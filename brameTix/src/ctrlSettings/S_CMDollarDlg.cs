/*
 * Change-money dialog whose designer part assigns each display a value and image; on load it loads
 * data and clears the changed flag.
 */
using System;
using System.Windows.Forms;

using cashDESKi;
using cashDESKlan;

namespace brameTix.ctrlSettings
{
    public partial class S_CMDollarDlg : S_ChangeMoneyTemplateDlg
    {
        public S_CMDollarDlg()
        {
            InitializeComponent();
        }

        private void S_CMDollarDlg_Load(object sender, EventArgs e)
        {
            LoadData();
            // Cleared after LoadData so the freshly loaded state starts out as unchanged.
            DataChanged = false;
        }
    }
}
