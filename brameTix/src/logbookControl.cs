/*
 * Fills a grid of designer-built log tiles with localized captions, enables each tile from the
 * signed-in user's function rights, and answers the three click areas of a tile by opening that
 * log's dialog modally. The constructor builds the controls first and only then sets texts and
 * rights, because SetText needs every tile to exist already. The app field is cast from the shared
 * application object when the control is created and is read only during that setup. Each handler
 * creates a new dialog and blocks in ShowDialog until the user closes it.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using cashDESKlan;
using static cashDESKi.IDBC;

namespace brameTix
{
    public partial class LogbookControl : UserControl
    {
        /// <summary>
        /// The cast throws InvalidCastException when the control is created if the running
        /// application object is not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        public LogbookControl()
	    {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer's placeholder caption "#Logbücher#"
            // and any other designer texts are overwritten.
            this.SetText();
        }

        private void SetText()
        {
            this.laCaption.Text = LanMgr.Text(LanMgr.Section.ToolBar, 12);

            this.alarm.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.Label, 116);
            this.alarm.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 103);
            this.alarm.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
            // Either right enables the alarm tile, and the message tile follows the same pattern
            // with its own right. Price, revision and coupon need 10305 alone, so 10305 by itself
            // enables every tile.
            this.alarm.Enabled = app.User.IsFunctionAllowed(10306) || app.User.IsFunctionAllowed(10305);

            this.message.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.Label, 113);
            this.message.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Menu, 102);
            this.message.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 103);
            this.message.Enabled = app.User.IsFunctionAllowed(10307) || app.User.IsFunctionAllowed(10305);

            this.price.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.Label, 231);
            this.price.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Label, 232);
            this.price.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
            this.price.Enabled = app.User.IsFunctionAllowed(10305);

            this.revision.HeaderCaption.Text = "Revision";
            this.revision.HeaderDescription1.Text = "erstellte Objekte";
            this.revision.HeaderDescription2.Text = "gelöschte Objekte";
            this.revision.Enabled = app.User.IsFunctionAllowed(10305);
            // A hidden control takes no place in a FlowLayoutPanel, so the coupon tile moves left
            // into this tile's slot. These captions are fixed strings and do not come from LanMgr.
            this.revision.Visible = false;

            this.coupon.HeaderCaption.Text = LanMgr.Text(LanMgr.Section.Label, 224);
            this.coupon.HeaderDescription1.Text = LanMgr.Text(LanMgr.Section.Label, 234);
            this.coupon.HeaderDescription2.Text = LanMgr.Text(LanMgr.Section.Menu, 104);
            this.coupon.Enabled = app.User.IsFunctionAllowed(10305);
        }

        /// <summary>
        /// The caption opens the log with no filter, and the two description areas each pass a
        /// preset. The description texts in SetText match these presets: Menu entry 104 labels
        /// every ThisMonth link and entry 103 labels every Today link.
        /// </summary>
        private void alarm_HeaderCaptionClick(object sender, EventArgs e)
        {
            AlarmLogDlg dlg = new AlarmLogDlg();
            dlg.ShowDialog();
        }

        private void alarm_HeaderDescription1Click(object sender, EventArgs e)
        {
            AlarmLogDlg dlg = new AlarmLogDlg(Filter.Today);
            dlg.ShowDialog();
        }

        private void alarm_HeaderDescription2Click(object sender, EventArgs e)
        {
            AlarmLogDlg dlg = new AlarmLogDlg(Filter.ThisMonth);
            dlg.ShowDialog();
        }

        private void message_HeaderCaptionClick(object sender, EventArgs e)
        {
            MsgLogDlg dlg = new MsgLogDlg();
            dlg.ShowDialog();
        }

        private void message_HeaderDescription1Click(object sender, EventArgs e)
        {
            MsgLogDlg dlg = new MsgLogDlg(Filter.Opened);
            dlg.ShowDialog();
        }

        private void message_HeaderDescription2Click(object sender, EventArgs e)
        {
            MsgLogDlg dlg = new MsgLogDlg(Filter.Today);
            dlg.ShowDialog();
        }

        /// <summary>
        /// The designer attaches the price tile's clicks to these three handlers, even though their
        /// name prefixes differ.
        /// </summary>
        private void priceChanges_HeaderCaptionClick(object sender, EventArgs e)
        {
            PriceChangeLogDlg dlg = new PriceChangeLogDlg();
            dlg.ShowDialog();
        }

        private void priceChange_HeaderDescription1Click(object sender, EventArgs e)
        {
            PriceChangeLogDlg dlg = new PriceChangeLogDlg(Filter.Opened);
            dlg.ShowDialog();
        }

        private void priceChange_HeaderDescription2Click(object sender, EventArgs e)
        {
            PriceChangeLogDlg dlg = new PriceChangeLogDlg(Filter.ThisMonth);
            dlg.ShowDialog();
        }

        /// <summary>
        /// The coupon tile's clicks arrive here, because the designer attaches them under the bonus
        /// prefix.
        /// </summary>
        private void bonus_HeaderCaptionClick(object sender, EventArgs e)
        {
            BonusLogDlg dlg = new BonusLogDlg();
            dlg.ShowDialog();
        }

        private void bonus_HeaderDescription1Click(object sender, EventArgs e)
        {
            BonusLogDlg dlg = new BonusLogDlg(Filter.Opened);
            dlg.ShowDialog();
        }

        private void bonus_HeaderDescription2Click(object sender, EventArgs e)
        {
            BonusLogDlg dlg = new BonusLogDlg(Filter.ThisMonth);
            dlg.ShowDialog();
        }
    }
}
