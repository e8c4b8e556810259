/*
 * Shows a modal export dialog whose captions are loaded from the localisation library by section
 * and number, with the header image picked by the export object. The export button checks that a
 * file name is present. If one is, it shows a success message and closes with OK. If not, or on
 * any exception, it shows an error message and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;
using System.IO;

namespace brameTix
{
    /// <summary>
    /// Exportdialog
    /// </summary>
    public class ExportDlg : QUAVEFENDialog
    {
        private System.ComponentModel.IContainer components;
        private Label labFile;
        private TextBox txtFile;
        private Button bnSave;
        private CheckBox chbExistsFlag;
        private QUAVEFENHeader header;
        private PictureBox picProducts;
        private PictureBox picEmployee;
        private SaveFileDialog saveFileDialog;

        private BrameTixApplication app = (BrameTixApplication)cashDESKi.Application.App;

        /// <summary>
        /// Die Exportobjekte
        /// </summary>
        public enum EXPORT_OBJ
        { 
             /// <summary>
             /// The only export object defined; SetText compares exportObj against it to pick the
             /// header image and caption.
             /// </summary>
             Products = 0
        }

        /// <summary>
        /// Assigned in the constructor before SetText runs, because SetText branches on it.
        /// </summary>
        private EXPORT_OBJ exportObj;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="exportObj">Das Exportobject</param>
        public ExportDlg(EXPORT_OBJ exportObj)
        {
            // Creates the controls with the placeholder captions set off by # signs, which SetText
            // replaces, and routes the inherited bnOk button's Click to bnExport_Click.
            InitializeComponent();

            this.closeByOkClick = false;

            this.exportObj = exportObj;

            // Must follow the assignment of exportObj and InitializeComponent, since it reads the
            // field and writes to the controls created there.
            SetText();
        }

        /// <summary>
        /// Endknopf Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when disposing is true, meaning a call from
            // Dispose() rather than from a finalizer; base.Dispose runs in either case so the
            // inherited dialog can release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDlg));
            this.labFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.bnSave = new System.Windows.Forms.Button();
            this.chbExistsFlag = new System.Windows.Forms.CheckBox();
            this.header = new cashDESKi.QUAVEFEN.QUAVEFENHeader();
            this.picProducts = new System.Windows.Forms.PictureBox();
            this.picEmployee = new System.Windows.Forms.PictureBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // link
            // 
            this.link.Size = new System.Drawing.Size(124, 23);
            // 
            // bnResume
            // 
            this.bnResume.Location = new System.Drawing.Point(334, 5);
            this.bnResume.Visible = false;
            // 
            // bnOk
            // 
            this.bnOk.Location = new System.Drawing.Point(124, 5);
            this.bnOk.Text = "#Exportieren#";
            this.bnOk.Click += new System.EventHandler(this.bnExport_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(229, 5);
            // 
            // labFile
            // 
            this.labFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFile.Location = new System.Drawing.Point(0, 179);
            this.labFile.Name = "labFile";
            this.labFile.Size = new System.Drawing.Size(138, 20);
            this.labFile.TabIndex = 145;
            this.labFile.Text = "#Dateiname#";
            this.labFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFile
            // 
            this.txtFile.BackColor = System.Drawing.SystemColors.Control;
            this.txtFile.Location = new System.Drawing.Point(144, 179);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(256, 20);
            this.txtFile.TabIndex = 1;
            // 
            // bnSave
            // 
            this.bnSave.Location = new System.Drawing.Point(406, 177);
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size(28, 23);
            this.bnSave.TabIndex = 146;
            this.bnSave.Text = "...";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            // 
            // chbExistsFlag
            // 
            this.chbExistsFlag.AutoSize = true;
            this.chbExistsFlag.Checked = true;
            this.chbExistsFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExistsFlag.Location = new System.Drawing.Point(144, 205);
            this.chbExistsFlag.Name = "chbExistsFlag";
            this.chbExistsFlag.Size = new System.Drawing.Size(179, 17);
            this.chbExistsFlag.TabIndex = 147;
            this.chbExistsFlag.Text = "#existierte Datei überschreiben#";
            this.chbExistsFlag.UseVisualStyleBackColor = true;
            // 
            // header
            // 
            this.header.Alignment = cashDESKi.QUAVEFEN.QUAVEFENVerticalAlignment.Horizontal;
            this.header.BackGradientColor = System.Drawing.SystemColors.ControlDark;
            this.header.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.ForwardDiagonal;
            this.header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.Caption = "#Mitarbeiter exportieren#";
            this.header.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.CaptionForeColor = System.Drawing.Color.Black;
            this.header.CaptionHeight = -1;
            this.header.Controls.Add(this.picProducts);
            this.header.Controls.Add(this.picEmployee);
            this.header.Description = "#Alle Objekte werden in eine CSV-Datei exportiert.#";
            this.header.DescriptionSpace = 10;
            this.header.Image = ((System.Drawing.Image)(resources.GetObject("header.Image")));
            this.header.ImageInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.header.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.header.ImageWidth = 50;
            this.header.ImageZoom = 1F;
            this.header.Location = new System.Drawing.Point(12, 12);
            this.header.Name = "header";
            this.header.OffsetRight = 0;
            this.header.Size = new System.Drawing.Size(420, 49);
            this.header.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.BottomOnly;
            this.header.TabIndex = 148;
            // 
            // picProducts
            // 
            this.picProducts.Image = ((System.Drawing.Image)(resources.GetObject("picProducts.Image")));
            this.picProducts.Location = new System.Drawing.Point(381, 0);
            this.picProducts.Name = "picProducts";
            this.picProducts.Size = new System.Drawing.Size(32, 32);
            this.picProducts.TabIndex = 1;
            this.picProducts.TabStop = false;
            this.picProducts.Visible = false;
            // 
            // picEmployee
            // 
            this.picEmployee.Image = ((System.Drawing.Image)(resources.GetObject("picEmployee.Image")));
            this.picEmployee.Location = new System.Drawing.Point(343, 0);
            this.picEmployee.Name = "picEmployee";
            this.picEmployee.Size = new System.Drawing.Size(32, 32);
            this.picEmployee.TabIndex = 0;
            this.picEmployee.TabStop = false;
            this.picEmployee.Visible = false;
            // 
            // ExportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 272);
            this.Controls.Add(this.header);
            this.Controls.Add(this.bnSave);
            this.Controls.Add(this.chbExistsFlag);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.labFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportDlg";
            this.StdSize = cashDESKi.QUAVEFEN.STDSize.MINOR;
            this.Text = "#Exportieren#";
            this.Controls.SetChildIndex(this.labFile, 0);
            this.Controls.SetChildIndex(this.txtFile, 0);
            this.Controls.SetChildIndex(this.chbExistsFlag, 0);
            this.Controls.SetChildIndex(this.bnSave, 0);
            this.Controls.SetChildIndex(this.header, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Textsetzung
        /// </summary>
        public override void SetText()
        {
            // The window title comes from entry 41 of the ToolBar section and replaces the
            // designer caption "#Exportieren#".
            this.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.ToolBar, 41);

            // picProducts stays hidden in the header and only supplies the image that is copied
            // into the header here.
            if (exportObj == EXPORT_OBJ.Products)
            {
                header.Image = picProducts.Image;
                // Caption entry 162 is applied only for Products; for any other value the header
                // keeps the designer image and the caption "#Mitarbeiter exportieren#".
                header.Caption = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 162);
            }

            // These three texts are set for every export object, after the branch above.
            header.Description = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 163);
            chbExistsFlag.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 164);
            labFile.Text = cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 267);
        }

        private void bnSave_Click(object sender, EventArgs e)
        {
        }

        private void bnExport_Click(object sender, EventArgs e)
        {
            // Both the empty-name check and any failure of the success message end in the same
            // catch block below.
            try
            {
                // An empty name is raised as an exception so that the catch block below is the
                // single place that reports errors.
                if (txtFile.Text == string.Empty)
                {
                    // The parameterless constructor leaves the framework's default message, and
                    // that text is what the catch block appends below the localised error.
                    throw new FileNotFoundException();
                }

                // Reached only with a non-empty file name; it shows Info entry 165 under Title
                // entry 1 and blocks until the user confirms, before DialogResult is set.
                MessageBox.Show(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Info, 165), cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A DialogResult of OK tells the code that called ShowDialog that the action
                // succeeded, and Close then ends the modal loop.
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
            catch (Exception ex)
            {
                // Localised error text 110010 is followed on a new line by the exception message,
                // and the dialog stays open so the user can retry.
                MessageBox.Show(cashDESKlan.LanMgr.ErrorText(110010) + "\n" + ex.Message, cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
