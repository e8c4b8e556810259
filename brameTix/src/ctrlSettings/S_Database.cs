/*
 * A settings page that edits three backup options kept in the application's settings list: daily
 * automatic backup on or off, automatic or manual deletion of old backups, and the backup folder.
 * The constructor builds the controls and applies localized texts, and the Load event then reads
 * the stored values into them. SetEntry writes the control values into the settings list under the
 * application GUID without persisting, SaveChangedData calls it and then saves, and
 * ResetChangedData discards pending changes. User clicks on the options, or choosing a folder, set
 * DataChanged to mark unsaved edits.
 */
using System;
using System.Windows.Forms;
using cashDESKi;

namespace brameTix.ctrlSettings
{
    public class S_Database : cashDESKi.QUAVEFEN.QUAVEFENDialog

    {
        private System.ComponentModel.IContainer components;
        private cashDESKi.QUAVEFEN.QUAVEFENHeader header;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.CheckBox chbAutoSave;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.Label labPath;

        public BrameTixApplication App
        {
            get { return app; }
        }
        /// <summary>
        /// Runs before the constructor body; the cast throws if the global application object is
        /// not a BrameTixApplication.
        /// </summary>
        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Constructor
        /// </summary>
        public S_Database()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes to the controls created there.
            SetText();
        }

        /// <summary>
        /// Load
        /// </summary>
        private void S_Database_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Hilfe
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "640");
        }

        /// <summary>
        /// Text - aktualisieren
        /// </summary>
        public override void SetText()
        {
            this.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 25);

            /* Kopfzeile setzen*/
            this.header.Caption = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.HeaderT, 5);
            this.header.Description = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.HeaderD, 5);

            this.chbAutoSave.Text      = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 52);
            this.radioButton2.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 53);
            this.radioButton3.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 54);
            this.labPath.Text     = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 136);
            // Replaces the designer's default folder with an empty box, so the path stays empty
            // until LoadData fills it from the stored value.
            this.txtPath.Text     = "";
        }

        /// <summary>
        /// Daten einlesen
        /// </summary>
        public override void LoadData()
        {
            try
            {
                ISettingsList sl = App.GetObjectMgr().GetSettingsList();

                //Pfad
                txtPath.Text = sl.GetValue("save.path", "");
                // Only a non-empty stored path that does not exist is created; a failure is only
                // logged, so the delete and auto-save options below still load.
                if (!string.IsNullOrEmpty(txtPath.Text) && !System.IO.Directory.Exists(txtPath.Text))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(txtPath.Text);
                    }
                    catch (Exception ex)
                    {
                        LogMgr.Error(ex.Message);
                    }
                }

                //Löschen 
                int intTest = sl.GetIntValue("save.deleteflag", 0);
                // Value 1 selects automatic deletion and 0 manual deletion; any other value, e.g.
                // 2, sets both to false and leaves neither option selected.
                radioButton2.Checked = intTest == 1;
                radioButton3.Checked = intTest == 0;
                
                //autoSave
                bool boolTest = sl.GetBoolValue("save.autoflag", true);
                // Default true matches the designer state, so nothing changes and both radio
                // buttons stay enabled; a stored false raises CheckedChanged and disables them.
                chbAutoSave.Checked = boolTest;

            }
            catch (cashDESKlan.CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, e.Message),
                    cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// in Objekt speichern, ohne zu persistieren
        /// </summary>
        public override bool SetEntry()
        {
            try
            {
                ISettingsList sl = App.GetObjectMgr().GetSettingsList();
                sl.SetBoolValue(App.GUID, "save.autoflag", chbAutoSave.Checked, true);
                sl.SetValue(App.GUID, "save.path", txtPath.Text, true);
                // When neither radio button is selected, 0 (manual deletion) is stored.
                int delete = 0;
                if (radioButton2.Checked)
                {
                    delete = 1;
                }
                sl.SetIntValue(App.GUID, "save.deleteflag", delete, true);
                    

                // Reached only after all three writes succeed; if one throws, values written
                // before it stay in the settings list.
                return true;
            }
            catch (cashDESKlan.CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, e.Message),
                    cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Eingaben prüfen und IDBO persistieren
        /// </summary>
        public override bool SaveChangedData()
        {
            // A failed SetEntry has already shown its error, so nothing is saved and the failure
            // is passed on.
            if (!SetEntry())
            {
                return false;
            }

            try
            {
                App.GetObjectMgr().GetSettingsList().Save(App.GUID);
                // Cleared only after Save succeeds, so a failed save keeps the page marked as
                // changed.
                DataChanged = false;
                return true;
            }
            catch (cashDESKlan.CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, e.Message),
                    cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Daten - Zurücksetzen
        /// </summary>
        public override void ResetChangedData()
        {
            try
            {
                App.GetObjectMgr().GetSettingsList().Reset(App.GUID);
            }
            catch (cashDESKlan.CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(cashDESKlan.LanMgr.ErrorMessage(110002, e.Message),
                    cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even when Reset throws, so the page is marked unchanged in either case.
            DataChanged = false;
        }

        /// <summary>
        /// enable
        /// </summary>
        private void chbAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            // The deletion choice is only editable while automatic backup is on; because this is
            // wired to CheckedChanged, it also runs when LoadData sets the checkbox.
            this.radioButton2.Enabled = this.radioButton3.Enabled = this.chbAutoSave.Checked;
        }

        /// <summary>
        /// Ordner öffnen
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the browser at the current folder; on OK the path is replaced and the page
            // marked changed, while Cancel leaves both untouched. The text box is read-only, so
            // this is the only way to edit the path here.
            this.folderDialog.SelectedPath = txtPath.Text;
            if (this.folderDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = this.folderDialog.SelectedPath;
                this.DataChanged = true;
            }
        }
        /// <summary>
        /// Shared by the checkbox and both radio buttons; it is tied to Click rather than
        /// CheckedChanged, so values set by LoadData do not mark the page as changed.
        /// </summary>
        private void chbAutoSave_Click(object sender, EventArgs e)
        {
            this.DataChanged = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts wrapped in # are design-time placeholders that SetText replaces at runtime. The
        /// pic images belong to the base dialog and are wrapped in BeginInit and EndInit while
        /// layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S_Database));
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.chbAutoSave = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.labPath = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.None;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Datenbank Einstellungen#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = 25;
            this.header.Description = "";
            this.header.DescriptionSpace = 10;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 70;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(12, 12);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(610, 55);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
            this.header.TabIndex = 28;
            this.header.TabStop = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(188, 119);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(131, 17);
            this.radioButton3.TabIndex = 38;
            this.radioButton3.Text = "#Manuelles Löschen#";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.chbAutoSave_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(188, 96);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(278, 17);
            this.radioButton2.TabIndex = 37;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "#Sicherungen älter als ein Jahr automatisch löschen#";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.chbAutoSave_Click);
            // 
            // chbAutoSave
            // 
            this.chbAutoSave.AutoSize = true;
            this.chbAutoSave.Checked = true;
            this.chbAutoSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAutoSave.Location = new System.Drawing.Point(166, 73);
            this.chbAutoSave.Name = "chbAutoSave";
            this.chbAutoSave.Size = new System.Drawing.Size(275, 17);
            this.chbAutoSave.TabIndex = 34;
            this.chbAutoSave.Text = "#tägliche Datensicherung automatisch durchführen#";
            this.chbAutoSave.UseVisualStyleBackColor = true;
            this.chbAutoSave.CheckedChanged += new System.EventHandler(this.chbAutoSave_CheckedChanged);
            this.chbAutoSave.Click += new System.EventHandler(this.chbAutoSave_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(600, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 20);
            this.button1.TabIndex = 39;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(188, 168);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(406, 20);
            this.txtPath.TabIndex = 40;
            this.txtPath.Text = "C:\\ProgramData\\cashDESK\\Backup";
            // 
            // labPath
            // 
            this.labPath.AutoSize = true;
            this.labPath.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labPath.Location = new System.Drawing.Point(163, 152);
            this.labPath.Name = "labPath";
            this.labPath.Size = new System.Drawing.Size(104, 13);
            this.labPath.TabIndex = 41;
            this.labPath.Text = "#Sicherungsordner#";
            // 
            // S_Database
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.labPath);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.chbAutoSave);
            this.Controls.Add(this.header);
            this.HelpButton = true;
            this.Name = "S_Database";
            this.ShowIcon = false;
            this.Text = "#Einstellungen#";
            this.Load += new System.EventHandler(this.S_Database_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.formHelpRequested);
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.chbAutoSave, 0);
            this.Controls.SetChildIndex(this.radioButton2, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.txtPath, 0);
            this.Controls.SetChildIndex(this.radioButton3, 0);
            this.Controls.SetChildIndex(this.labPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
