/*
 * Change-money dialog that loads its data when it opens.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace brameTix.ctrlSettings
{
    public partial class S_CMEuroDlg : S_ChangeMoneyTemplateDlg
    {
        public S_CMEuroDlg()
        {
            this.InitializeComponent();
        }

        private void S_CMEuroDlg_Load(Object sender, EventArgs e)
        {
            this.LoadData();

            // Cleared after LoadData so the loaded values do not count as changes.
            this.DataChanged = false;
        }
    }
}
