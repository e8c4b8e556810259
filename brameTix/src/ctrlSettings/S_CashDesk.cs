/*
 * A settings dialog that binds six on/off cash-desk options and an optional second tax percentage
 * to the application's shared settings list. On Load, LoadData fills the tax combo box through
 * LoadTax, reads each key with its default, and selects the tax entry whose percent matches the
 * stored value. Any edit to a checkbox or to the combo box sets the inherited DataChanged flag.
 * SaveChangedData first copies the controls into the settings list through SetEntry and only then
 * saves the list. Errors are logged and shown in a message box instead of being rethrown.
 */
namespace brameTix.ctrlSettings
{
    using cashDESKi;
    using cashDESKi.QUAVEFEN;
    using cashDESKlan;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;

    public class S_CashDesk : QUAVEFENDialog
    {
        private CheckBox chbDifferentShow;
        private CheckBox chbLogChangeMoney;
        private CheckBox chbLogLogin;
        private CheckBox chbLogPayBack;
        /// <summary>
        /// The cast runs when the dialog is constructed and throws if the global application object
        /// is not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication) cashDESKi.Application.App;
        private IContainer components;
        private QUAVEFENHeader header;
        private Label labTax;
        private ComboBox cbTax;
        private CheckBox chbGroup;
        private CheckBox chbVariantClose;

        public BrameTixApplication App
        {
            get
            {
                return this.app;
            }
        }

        public S_CashDesk()
        {
            InitializeComponent();
            SetText();
            // The tax controls appear only when the license option is valid. Because SetEntry
            // reads the tax only while cbTax is visible, an unlicensed desk always stores 0 for
            // "tax.second".
            labTax.Visible = cbTax.Visible = cashDESKi.Application.App.GetLicenseMgr().IsValid(ILicenseConst.LID.OPTION_PRIVATE_POINT);
        }

        private void S_CashDesk_Load(object sender, EventArgs e)
        {
            // The controls are filled from the settings list each time the form loads, which
            // replaces the checked states set by InitializeComponent.
            LoadData();
        }

        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            // A call that passes null event args leaves the dirty flag unchanged. Real control
            // events always pass non-null args.
            if (e != null)
            {
                base.DataChanged = true;
            }
        }

        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "650");
        }

        /// <summary>
        /// This runs after InitializeComponent, because it overwrites the placeholder texts that
        /// InitializeComponent gives the controls with localized strings.
        /// </summary>
        public override void SetText()
        {
            this.Text = LanMgr.Text(LanMgr.Section.Title, 0x19);
            this.header.Caption = LanMgr.Text(LanMgr.Section.HeaderT, 6);
            this.header.Description = LanMgr.Text(LanMgr.Section.HeaderD, 6);
            this.chbLogLogin.Text = LanMgr.Text(LanMgr.Section.Info, 0x2f);
            this.chbLogPayBack.Text = LanMgr.Text(LanMgr.Section.Info, 0x30);
            this.chbLogChangeMoney.Text = LanMgr.Text(LanMgr.Section.Info, 0x31);
            this.chbDifferentShow.Text = LanMgr.Text(LanMgr.Section.Info, 0x75);
            this.chbGroup.Text = LanMgr.Text(LanMgr.Section.Info, 0xd5);
            this.chbVariantClose.Text = LanMgr.Text(LanMgr.Section.Info, 0xd6);          
            this.labTax.Text = LanMgr.Text(LanMgr.Section.Info, 0xd3);
        }

        public override void LoadData()
        {
            try
            {
               
                    // This must run first, because the loop below reads cbTax.Tag, and LoadTax
                    // sets Tag to the tax array.
                    LoadTax();
                    ISettingsList settingsList = this.App.GetObjectMgr().GetSettingsList();
                    // A key that is missing falls back to its default: login logging, the
                    // difference report, regrouping and manual variant close are off, and payback
                    // and change-money logging are on.
                    this.chbLogLogin.Checked = settingsList.GetBoolValue("log.login.info", false);
                    this.chbLogPayBack.Checked = settingsList.GetBoolValue("log.payback.info", true);
                    this.chbLogChangeMoney.Checked = settingsList.GetBoolValue("log.changemoney.info", true);
                    this.chbDifferentShow.Checked = settingsList.GetBoolValue("show.report.different", false);
                    this.chbGroup.Checked = settingsList.GetBoolValue("product.regroup", false);
                    this.chbVariantClose.Checked = settingsList.GetBoolValue("dlg.variant.close", false);
                    // A value of 0 means no second tax. The s2 > 0 condition then skips the
                    // search, so index stays -1 and the combo shows nothing. Example: a stored
                    // value of 10 with tax percents [20, 10] gives index 1. Matching uses exact
                    // float equality.
                    float s2 = settingsList.GetFloatValue("tax.second", 0);
                    IDBO[] tag = (IDBO[])this.cbTax.Tag;
                    int index = -1;
                    for (int i = 0; s2 > 0 && i < tag.Length; i++)
                    {
                        ITax t = (ITax)tag[i];
                        if (t.Percent == s2)
                        {
                            index = i;
                            break;
                        }
                    }

                    // Setting SelectedIndex, like the Checked assignments above, raises the change
                    // handler with non-null args and so sets DataChanged.
                    this.cbTax.SelectedIndex = index;
                    this.cbTax.SelectedIndex = index;


                    // This clears the dirty flag that the programmatic assignments above have just
                    // set, so a freshly loaded dialog counts as unchanged.
                    base.DataChanged = false;
                    
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exception2.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// This writes the control values only into the in-memory settings list and does not
        /// persist them. It returns false after showing the error when any step throws.
        /// </summary>
        public override bool SetEntry()
        {
            try
            {
                
                    ISettingsList settingsList = this.App.GetObjectMgr().GetSettingsList();
                    settingsList.SetBoolValue(this.App.GUID, "log.login.info", this.chbLogLogin.Checked, true);
                    settingsList.SetBoolValue(this.App.GUID, "log.payback.info", this.chbLogPayBack.Checked, true);
                    settingsList.SetBoolValue(this.App.GUID, "log.changemoney.info", this.chbLogChangeMoney.Checked, true);
                    settingsList.SetBoolValue(this.App.GUID, "show.report.different", this.chbDifferentShow.Checked, true);
                    settingsList.SetBoolValue(this.App.GUID, "product.regroup", this.chbGroup.Checked, true);
                    settingsList.SetBoolValue(this.App.GUID, "dlg.variant.close", this.chbVariantClose.Checked, true);

                    // 0 is stored when the combo is hidden or has no selection, and LoadData maps
                    // 0 back to "nothing selected".
                    float num = 0;
                    if (this.cbTax.Visible)
                    {
                        IDBO[] tag = (IDBO[])this.cbTax.Tag;
                        if (this.cbTax.SelectedIndex >= 0)
                        {
                            // The combo index maps straight to the Tag array, because LoadTax adds
                            // the items in the array's order.
                            ITax t = (ITax)tag[this.cbTax.SelectedIndex];
                            num = t != null ? t.Percent : 0;
                        }
                    }

                    settingsList.SetFloatValue(this.App.GUID, "tax.second", num, true);

                    return true;
                
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exception2.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        public override bool SaveChangedData()
        {
            // A failed SetEntry has already reported its error, so nothing is saved.
            if (!this.SetEntry())
            {
                return false;
            }
            try
            {
                ((IDBO) this.App.GetObjectMgr().GetSettingsList()).Save(this.App.GUID);
                // The dirty flag is cleared only after a successful Save, so after a failure the
                // dialog still counts as changed.
                base.DataChanged = false;
                return true;
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exception2.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        public override void ResetChangedData()
        {
            try
            {
                
                    ISettingsList settingsList = this.App.GetObjectMgr().GetSettingsList();
                    ((IDBO) settingsList).Reset(this.App.GUID);
                
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exception2.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // This is reached even when Reset threw, so the dialog counts as unchanged afterwards
            // in either case.
            base.DataChanged = false;
        }

   
        /// <summary>
        /// LoadTax fills the combo with one entry per client tax, formatted as percent, "%" and
        /// sign, so percent 7 with sign "B" shows "7 % B". Items are cleared first. If the lookup
        /// throws, the list stays empty and Tag keeps its previous value.
        /// </summary>
        private void LoadTax()
        {
            this.cbTax.Items.Clear();

            try
            {

                ITaxList objMgr = (ITaxList)App.GetObjectMgr().GetTaxList();
                IDBO[] ret = objMgr.GetAllClientsObj(App.GUID);

                for (int i = 0; i < ret.Length; ++i)
                {
                    ITax t = (ITax)ret[i];
                    this.cbTax.Items.Add(String.Format("{0} % {1}", t.Percent, t.Sign));
                }
                // The raw array is kept in Tag so that LoadData and SetEntry can turn a combo
                // index back into its tax object.
                this.cbTax.Tag = ret;
                this.cbTax.Update();
            }
            catch (CashDeskException exception)
            {
                LogMgr.Error(exception.Message);
                MessageBox.Show(exception.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                LogMgr.Error("Unerwarteter Fehler. " + exception2.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, exception2.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region diverse


        /// <summary>
        /// The components container is disposed only when disposing is true, not when this is
        /// called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the layout. The pic* image fields are not declared here and are wrapped in
        /// BeginInit/EndInit around the setup. The placeholder texts are replaced by SetText.
        /// chbDifferentShow starts hidden and reports edits through Click rather than
        /// CheckedChanged. The DropDownList style lets the user pick only from the listed taxes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(S_CashDesk));
            this.header = new QUAVEFENHeader();
            this.chbLogLogin = new CheckBox();
            this.chbLogPayBack = new CheckBox();
            this.chbLogChangeMoney = new CheckBox();
            this.chbDifferentShow = new CheckBox();
            this.cbTax = new ComboBox();
            this.labTax = new Label();
            this.chbGroup = new CheckBox();
            this.chbVariantClose = new CheckBox();
            ((ISupportInitialize)this.picOk).BeginInit();
            ((ISupportInitialize)this.picLock).BeginInit();
            ((ISupportInitialize)this.picProductAdd).BeginInit();
            ((ISupportInitialize)this.picOkGrey).BeginInit();
            ((ISupportInitialize)this.picStateRed).BeginInit();
            ((ISupportInitialize)this.picCancel).BeginInit();
            ((ISupportInitialize)this.picStateYellow).BeginInit();
            ((ISupportInitialize)this.picStateBlue).BeginInit();
            ((ISupportInitialize)this.picStateGreen).BeginInit();
            base.SuspendLayout();
            this.header.Alignment = QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = SystemColors.ControlDark;
            this.header.BackGradientMode = QUAVEFENGradientMode.Vertical;
            this.header.BackgroundImageLayout = ImageLayout.Center;
            this.header.Caption = "#Kasseneinstellungen#";
            this.header.CaptionFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.header.CaptionForeColor = Color.Black;
            this.header.CaptionHeight = 0x19;
            this.header.Description = "";
            this.header.DescriptionSpace = 10;
            this.header.Image = (Image)resources.GetObject("header.Image");
            this.header.ImageInterpolationMode = InterpolationMode.High;
            this.header.ImageLayout = ImageLayout.Center;
            this.header.ImageWidth = 70;
            this.header.ImageZoom = 1f;
            this.header.Location = new Point(12, 12);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new Size(610, 0x37);
            this.header.SpecialBorderStyle = QUAVEFENBorderStyle.None;
            this.header.TabIndex = 0x1d;
            this.header.TabStop = false;
            this.chbLogLogin.AutoSize = true;
            this.chbLogLogin.Checked = true;
            this.chbLogLogin.CheckState = CheckState.Checked;
            this.chbLogLogin.Location = new Point(0xa6, 0x49);
            this.chbLogLogin.Name = "chbLogLogin";
            this.chbLogLogin.Size = new Size(210, 0x11);
            this.chbLogLogin.TabIndex = 30;
            this.chbLogLogin.Text = "#Anmeldeinformationen protokollieren#";
            this.chbLogLogin.UseVisualStyleBackColor = true;
            this.chbLogLogin.CheckedChanged += new EventHandler(this.chb_CheckedChanged);
            this.chbLogPayBack.AutoSize = true;
            this.chbLogPayBack.Checked = true;
            this.chbLogPayBack.CheckState = CheckState.Checked;
            this.chbLogPayBack.Location = new Point(0xa6, 0x60);
            this.chbLogPayBack.Name = "chbLogPayBack";
            this.chbLogPayBack.Size = new Size(0xa2, 0x11);
            this.chbLogPayBack.TabIndex = 0x1f;
            this.chbLogPayBack.Text = "#Rückgaben protokollieren#";
            this.chbLogPayBack.UseVisualStyleBackColor = true;
            this.chbLogPayBack.CheckedChanged += new EventHandler(this.chb_CheckedChanged);
            this.chbLogChangeMoney.AutoSize = true;
            this.chbLogChangeMoney.Checked = true;
            this.chbLogChangeMoney.CheckState = CheckState.Checked;
            this.chbLogChangeMoney.Location = new Point(0xa6, 0x77);
            this.chbLogChangeMoney.Name = "chbLogChangeMoney";
            this.chbLogChangeMoney.Size = new Size(0xa8, 0x11);
            this.chbLogChangeMoney.TabIndex = 0x20;
            this.chbLogChangeMoney.Text = "#Wechselgeld protokollieren#";
            this.chbLogChangeMoney.UseVisualStyleBackColor = true;
            this.chbLogChangeMoney.CheckedChanged += new EventHandler(this.chb_CheckedChanged);
            this.chbDifferentShow.AutoSize = true;
            this.chbDifferentShow.Location = new Point(0xa6, 0xbc);
            this.chbDifferentShow.Name = "chbDifferentShow";
            this.chbDifferentShow.Size = new Size(0xf9, 0x11);
            this.chbDifferentShow.TabIndex = 0x24;
            this.chbDifferentShow.Text = "#Kassendifferenz im Umsatzbericht aufweisen#";
            this.chbDifferentShow.UseVisualStyleBackColor = true;
            this.chbDifferentShow.Visible = false;
            this.chbDifferentShow.Click += new EventHandler(this.chb_CheckedChanged);
            this.cbTax.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTax.FormattingEnabled = true;
            this.cbTax.Location = new Point(0xa6, 0xea);
            this.cbTax.Name = "cbTax";
            this.cbTax.Size = new Size(0x94, 0x15);
            this.cbTax.TabIndex = 0x8a;
            this.cbTax.Visible = false;
            this.cbTax.SelectedIndexChanged += new EventHandler(this.chb_CheckedChanged);
            this.labTax.AutoSize = true;
            this.labTax.Location = new Point(0xa3, 0xda);
            this.labTax.Name = "labTax";
            this.labTax.Size = new Size(0x94, 13);
            this.labTax.TabIndex = 0x8b;
            this.labTax.Text = "#Steuersatz zum Mitnehmen#";
            this.labTax.Visible = false;
            this.chbGroup.AutoSize = true;
            this.chbGroup.Location = new Point(0xa6, 142);
            this.chbGroup.Name = "chbGroup";
            this.chbGroup.Size = new Size(128, 0x11);
            this.chbGroup.TabIndex = 140;
            this.chbGroup.Text = "#Artikeln gruppieren#";
            this.chbGroup.UseVisualStyleBackColor = true;
            this.chbGroup.CheckedChanged += new EventHandler(this.chb_CheckedChanged);

            this.chbVariantClose.AutoSize = true;
            this.chbVariantClose.Location = new Point(0xa6, 165);
            this.chbVariantClose.Name = "chbVariantClose";
            this.chbVariantClose.Size = new Size(188, 17);
            this.chbVariantClose.TabIndex = 141;
            this.chbVariantClose.Text = "#Variantdialog manuell schließen#";
            this.chbVariantClose.UseVisualStyleBackColor = true; ;
            this.chbVariantClose.CheckedChanged += new EventHandler(this.chb_CheckedChanged);
            
            
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27a, 0x19c);
            base.Controls.Add(this.chbVariantClose);
            base.Controls.Add(this.chbGroup);
            base.Controls.Add(this.cbTax);
            base.Controls.Add(this.labTax);
            base.Controls.Add(this.chbDifferentShow);
            base.Controls.Add(this.chbLogChangeMoney);
            base.Controls.Add(this.chbLogPayBack);
            base.Controls.Add(this.header);
            base.Controls.Add(this.chbLogLogin);
            base.HelpButton = true;
            base.Name = "S_CashDesk";
            base.ShowIcon = false;
            this.Text = "#Einstellungen#";
            this.Load += new EventHandler(this.S_CashDesk_Load);        
            this.HelpRequested += new HelpEventHandler(this.formHelpRequested);
            base.Controls.SetChildIndex(this.chbLogLogin, 0);
            base.Controls.SetChildIndex(this.header, 0);
            base.Controls.SetChildIndex(this.chbLogPayBack, 0);
            base.Controls.SetChildIndex(this.chbLogChangeMoney, 0);
            base.Controls.SetChildIndex(this.chbDifferentShow, 0);
            base.Controls.SetChildIndex(this.labTax, 0);
            base.Controls.SetChildIndex(this.cbTax, 0);
            base.Controls.SetChildIndex(this.chbGroup, 0);
            base.Controls.SetChildIndex(this.chbVariantClose, 0);
            ((ISupportInitialize)this.picOk).EndInit();
            ((ISupportInitialize)this.picLock).EndInit();
            ((ISupportInitialize)this.picProductAdd).EndInit();
            ((ISupportInitialize)this.picOkGrey).EndInit();
            ((ISupportInitialize)this.picStateRed).EndInit();
            ((ISupportInitialize)this.picCancel).EndInit();
            ((ISupportInitialize)this.picStateYellow).EndInit();
            ((ISupportInitialize)this.picStateBlue).EndInit();
            ((ISupportInitialize)this.picStateGreen).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
