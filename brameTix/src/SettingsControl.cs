/*
 * Builds the settings overview, a set of clickable tiles that each open a modal settings dialog.
 * The constructor lays out the tiles and then runs SetText. SetText fills in the localized texts
 * and decides whether the bonus and e-mail tiles are enabled, using the licence manager and the
 * current user's permissions. Each click handler creates its dialog when clicked and blocks in
 * ShowDialog until that dialog closes.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;
using brameTix.ctrlSettings;

namespace brameTix
{
    public partial class SettingsControl : UserControl
    {
        /// <summary>
        /// Casts the shared application object once, when the control is built; if it is not a
        /// BrameTixApplication the cast throws and the control cannot be created. Field
        /// initializers run before the constructor body, so SetText can rely on it.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        public SettingsControl()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because SetText writes into the label and tiles
            // that it creates.
            SetText();
        }

        /// <summary>
        /// The designer binds each handler to the tile's caption and to both description lines, so
        /// a click on any of the tile's text opens the dialog.
        /// </summary>
        private void global_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_Global dlg = new S_Global())
            {
                dlg.ShowDialog();
            }
        }

        private void changeMoney_HeaderCaptionClick(object sender, EventArgs e)
        {
            // Taken from GetSChangeMoneyDlg instead of a constructor, so that method chooses which
            // concrete dialog is shown.
            using (S_ChangeMoneyTemplateDlg dlg = S_ChangeMoneyTemplateDlg.GetSChangeMoneyDlg())
            {
                dlg.ShowDialog();
            }
        }

        private void database_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_Database dlg = new S_Database())
            {
                dlg.ShowDialog();
            }
        }

        private void cashDesk_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_CashDesk dlg = new S_CashDesk())
            {
                dlg.ShowDialog();
            }
        }

        private void display_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_Display dlg = new S_Display())
            {
                dlg.ShowDialog();
            }
        }

        private void bonus_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_Bonus dlg = new S_Bonus())
            {
                dlg.ShowDialog();
            }
        }

        private void email_HeaderCaptionClick(object sender, EventArgs e)
        {
            using (S_Email dlg = new S_Email())
            {
                dlg.ShowDialog();
            }
        }

        public void SetText()
        {
            laCaption.Text = LanMgr.Text(LanMgr.Section.ToolBar, 8);

            global.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 2);
            global.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 107);
            global.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 108);

            changeMoney.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 4);
            changeMoney.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Label, 135);
            changeMoney.HeaderDescription2.Text = "";

            database.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 5);
            database.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 109);
            database.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 110);

            cashDesk.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 6);
            cashDesk.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 111);
            cashDesk.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 112);

            display.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 3);
            display.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 113);
            display.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 114);

            bonus.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 7);
            bonus.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 113);
            bonus.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 116);
            // Enabled state is set only in SetText, so a licence or permission change shows only
            // after SetText runs again; with a failed licence check the permission is never
            // queried.
            bonus.Enabled = app.GetLicenseMgr().IsValid((cashDESKi.ILicenseConst.LID)16) && app.User.IsFunctionAllowed(10209);

            email.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.HeaderT, 15);
            email.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 117);
            email.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 118);
            email.Enabled = app.GetLicenseMgr().IsValid((cashDESKi.ILicenseConst.LID)2) && app.User.IsFunctionAllowed(10107);
        }
    }
}
