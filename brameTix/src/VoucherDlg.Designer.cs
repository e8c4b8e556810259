using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.QUAVEFEN;

namespace brameTix
{
  partial class VoucherDlg
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ColorDialog colorDialog;
    private System.Windows.Forms.ToolStrip toolBar;
    private System.Windows.Forms.ToolStripButton tbNew;
    private System.Windows.Forms.ToolStripButton tbDelete;
    private System.Windows.Forms.DataGridView table;
    private System.Windows.Forms.Label labMoney;
    private System.Windows.Forms.TextBox txtPrice;
    private System.Windows.Forms.Label laPrice;
    private RWTEan13 ean;
    private System.Windows.Forms.ToolStripButton tbView;
    private DataGridViewImageColumn ColIcon;
    private DataGridViewTextBoxColumn ColName;
    private DataGridViewTextBoxColumn colCreateDate;
    private Label laTime;
    private TextBox txtTime;
    private Label laFrom;
    private TextBox txtFrom;
    private Label labLic;
    protected Panel panel4;
    private Label labState;
    private PictureBox picState;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoucherDlg));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.colorDialog = new System.Windows.Forms.ColorDialog();
      this.toolBar = new System.Windows.Forms.ToolStrip();
      this.tbNew = new System.Windows.Forms.ToolStripButton();
      this.tbDelete = new System.Windows.Forms.ToolStripButton();
      this.tbView = new System.Windows.Forms.ToolStripButton();
      this.table = new System.Windows.Forms.DataGridView();
      this.ColIcon = new System.Windows.Forms.DataGridViewImageColumn();
      this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.labMoney = new System.Windows.Forms.Label();
      this.txtPrice = new System.Windows.Forms.TextBox();
      this.laPrice = new System.Windows.Forms.Label();
      this.ean = new cashDESKi.QUAVEFEN.RWTEan13();
      this.laTime = new System.Windows.Forms.Label();
      this.txtTime = new System.Windows.Forms.TextBox();
      this.laFrom = new System.Windows.Forms.Label();
      this.txtFrom = new System.Windows.Forms.TextBox();
      this.labLic = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.labState = new System.Windows.Forms.Label();
      this.picState = new System.Windows.Forms.PictureBox();
      this.splitHeader.Panel1.SuspendLayout();
      this.splitHeader.SuspendLayout();
      this.splitMain.Panel1.SuspendLayout();
      this.splitMain.Panel2.SuspendLayout();
      this.splitMain.SuspendLayout();
      this.paEntry.SuspendLayout();
      this.paData.SuspendLayout();
      this.paTool.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLock)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).BeginInit();
      this.toolBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picState)).BeginInit();
      this.SuspendLayout();
      // 
      // splitHeader.Panel2
      // 
      this.splitHeader.Panel2.Padding = new System.Windows.Forms.Padding(0, 8, 12, 0);
      this.splitHeader.SplitterDistance = 410;
      // 
      // header
      // 
      this.header.Image = null;
      this.header.ImageWidth = 25;
      this.header.Size = new System.Drawing.Size(410, 40);
      // 
      // laEntryname
      // 
      this.laEntryname.Text = "#Entryname#";
      // 
      // paEntry
      // 
      this.paEntry.Controls.Add(this.picState);
      this.paEntry.Controls.Add(this.labState);
      this.paEntry.Controls.Add(this.panel4);
      this.paEntry.Controls.Add(this.labLic);
      this.paEntry.Controls.Add(this.laTime);
      this.paEntry.Controls.Add(this.txtTime);
      this.paEntry.Controls.Add(this.laFrom);
      this.paEntry.Controls.Add(this.txtFrom);
      this.paEntry.Controls.Add(this.ean);
      this.paEntry.Controls.Add(this.labMoney);
      this.paEntry.Controls.Add(this.txtPrice);
      this.paEntry.Controls.Add(this.laPrice);
      this.paEntry.Controls.SetChildIndex(this.laPrice, 0);
      this.paEntry.Controls.SetChildIndex(this.txtPrice, 0);
      this.paEntry.Controls.SetChildIndex(this.labMoney, 0);
      this.paEntry.Controls.SetChildIndex(this.ean, 0);
      this.paEntry.Controls.SetChildIndex(this.txtFrom, 0);
      this.paEntry.Controls.SetChildIndex(this.laFrom, 0);
      this.paEntry.Controls.SetChildIndex(this.txtTime, 0);
      this.paEntry.Controls.SetChildIndex(this.laTime, 0);
      this.paEntry.Controls.SetChildIndex(this.labLic, 0);
      this.paEntry.Controls.SetChildIndex(this.panel4, 0);
      this.paEntry.Controls.SetChildIndex(this.labState, 0);
      this.paEntry.Controls.SetChildIndex(this.picState, 0);
      this.paEntry.Controls.SetChildIndex(this.laEntryname, 0);
      this.paEntry.Controls.SetChildIndex(this.panel3, 0);
      // 
      // paData
      // 
      this.paData.Controls.Add(this.table);
      // 
      // paTool
      // 
      this.paTool.Controls.Add(this.toolBar);
      // 
      // toolBar
      // 
      this.toolBar.Dock = System.Windows.Forms.DockStyle.Left;
      this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbDelete,
            this.tbView});
      this.toolBar.Location = new System.Drawing.Point(0, 0);
      this.toolBar.Name = "toolBar";
      this.toolBar.Padding = new System.Windows.Forms.Padding(0);
      this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolBar.Size = new System.Drawing.Size(31, 334);
      this.toolBar.TabIndex = 31;
      // 
      // tbNew
      // 
      this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbNew.Name = "tbNew";
      this.tbNew.Size = new System.Drawing.Size(30, 4);
      this.tbNew.ToolTipText = "#Neue#";
      this.tbNew.Visible = false;
      // 
      // tbDelete
      // 
      this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
      this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbDelete.Name = "tbDelete";
      this.tbDelete.Size = new System.Drawing.Size(30, 28);
      this.tbDelete.ToolTipText = "#Löschen#";
      // 
      // tbView
      // 
      this.tbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tbView.Image = ((System.Drawing.Image)(resources.GetObject("tbView.Image")));
      this.tbView.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbView.Name = "tbView";
      this.tbView.Size = new System.Drawing.Size(30, 28);
      this.tbView.ToolTipText = "#Ansicht#";
      this.tbView.Click += new System.EventHandler(this.tbView_Click);
      // 
      // table
      // 
      this.table.AllowUserToAddRows = false;
      this.table.AllowUserToDeleteRows = false;
      this.table.AllowUserToResizeColumns = false;
      this.table.AllowUserToResizeRows = false;
      this.table.BackgroundColor = System.Drawing.Color.DarkGray;
      this.table.BorderStyle = System.Windows.Forms.BorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.table.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIcon,
            this.ColName,
            this.colCreateDate});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.table.DefaultCellStyle = dataGridViewCellStyle2;
      this.table.Dock = System.Windows.Forms.DockStyle.Fill;
      this.table.Location = new System.Drawing.Point(0, 0);
      this.table.MultiSelect = false;
      this.table.Name = "table";
      this.table.ReadOnly = true;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.table.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.table.RowHeadersVisible = false;
      this.table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.table.Size = new System.Drawing.Size(223, 332);
      this.table.TabIndex = 32;
      // 
      // ColIcon
      // 
      this.ColIcon.FillWeight = 30F;
      this.ColIcon.Frozen = true;
      this.ColIcon.HeaderText = "";
      this.ColIcon.MinimumWidth = 30;
      this.ColIcon.Name = "ColIcon";
      this.ColIcon.ReadOnly = true;
      this.ColIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.ColIcon.Width = 30;
      // 
      // ColName
      // 
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      this.ColName.DefaultCellStyle = dataGridViewCellStyle4;
      this.ColName.FillWeight = 170.6587F;
      this.ColName.HeaderText = "#Bezeichnung#";
      this.ColName.MinimumWidth = 30;
      this.ColName.Name = "ColName";
      this.ColName.ReadOnly = true;
      this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      // 
      // colCreateDate
      // 
      this.colCreateDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colCreateDate.FillWeight = 114.3413F;
      this.colCreateDate.HeaderText = "#Erstellzeit#";
      this.colCreateDate.Name = "colCreateDate";
      this.colCreateDate.ReadOnly = true;
      this.colCreateDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      // 
      // labMoney
      // 
      this.labMoney.AutoSize = true;
      this.labMoney.Location = new System.Drawing.Point(256, 31);
      this.labMoney.Name = "labMoney";
      this.labMoney.Size = new System.Drawing.Size(13, 13);
      this.labMoney.TabIndex = 110;
      this.labMoney.Text = "€";
      // 
      // txtPrice
      // 
      this.txtPrice.BackColor = System.Drawing.SystemColors.Control;
      this.txtPrice.Location = new System.Drawing.Point(160, 28);
      this.txtPrice.Name = "txtPrice";
      this.txtPrice.Size = new System.Drawing.Size(90, 20);
      this.txtPrice.TabIndex = 108;
      // 
      // laPrice
      // 
      this.laPrice.Location = new System.Drawing.Point(8, 31);
      this.laPrice.Name = "laPrice";
      this.laPrice.Size = new System.Drawing.Size(146, 17);
      this.laPrice.TabIndex = 109;
      this.laPrice.Text = "#Gutscheinwert#";
      this.laPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ean
      // 
      this.ean.BackColor = System.Drawing.Color.Transparent;
      this.ean.BackGradientColor = System.Drawing.SystemColors.ControlDark;
      this.ean.BackGradientMode = cashDESKi.QUAVEFEN.QUAVEFENGradientMode.Horizontal;
      this.ean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ean.ChecksumDigit = "5";
      this.ean.CountryCode = "210";
      this.ean.FullEAN = "2100000000000";
      this.ean.Location = new System.Drawing.Point(237, 305);
      this.ean.ManufacturerCode = "0000";
      this.ean.Name = "ean";
      this.ean.PaintDigits = true;
      this.ean.PaintVertical = false;
      this.ean.ProductCode = "00000";
      this.ean.Size = new System.Drawing.Size(113, 22);
      this.ean.SpecialBorderStyle = cashDESKi.QUAVEFEN.QUAVEFENBorderStyle.None;
      this.ean.TabIndex = 121;
      this.ean.UseFullEAN = true;
      // 
      // laTime
      // 
      this.laTime.Location = new System.Drawing.Point(3, 248);
      this.laTime.Name = "laTime";
      this.laTime.Size = new System.Drawing.Size(151, 20);
      this.laTime.TabIndex = 127;
      this.laTime.Text = "#erstellt am#";
      this.laTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtTime
      // 
      this.txtTime.Location = new System.Drawing.Point(160, 248);
      this.txtTime.Name = "txtTime";
      this.txtTime.ReadOnly = true;
      this.txtTime.Size = new System.Drawing.Size(190, 20);
      this.txtTime.TabIndex = 126;
      // 
      // laFrom
      // 
      this.laFrom.Location = new System.Drawing.Point(12, 222);
      this.laFrom.Name = "laFrom";
      this.laFrom.Size = new System.Drawing.Size(142, 20);
      this.laFrom.TabIndex = 125;
      this.laFrom.Text = "#erstellt von#";
      this.laFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtFrom
      // 
      this.txtFrom.Location = new System.Drawing.Point(160, 222);
      this.txtFrom.Name = "txtFrom";
      this.txtFrom.ReadOnly = true;
      this.txtFrom.Size = new System.Drawing.Size(190, 20);
      this.txtFrom.TabIndex = 124;
      // 
      // labLic
      // 
      this.labLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labLic.Location = new System.Drawing.Point(27, 305);
      this.labLic.Name = "labLic";
      this.labLic.Size = new System.Drawing.Size(186, 22);
      this.labLic.TabIndex = 128;
      this.labLic.Text = "ABCDEFG";
      this.labLic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel4
      // 
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Location = new System.Drawing.Point(6, 211);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(344, 1);
      this.panel4.TabIndex = 130;
      // 
      // labState
      // 
      this.labState.Location = new System.Drawing.Point(160, 271);
      this.labState.Name = "labState";
      this.labState.Size = new System.Drawing.Size(190, 31);
      this.labState.TabIndex = 132;
      // 
      // picState
      // 
      this.picState.Location = new System.Drawing.Point(138, 271);
      this.picState.Name = "picState";
      this.picState.Size = new System.Drawing.Size(16, 31);
      this.picState.TabIndex = 133;
      this.picState.TabStop = false;
      // 
      // VoucherDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(634, 412);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.Name = "VoucherDlg";
      this.Text = "Gutscheineverwaltung";
      this.Load += new System.EventHandler(this.VoucherDlg_Load);
      this.HelpRequested += this.formHelpRequested;
      this.splitHeader.Panel1.ResumeLayout(false);
      this.splitHeader.ResumeLayout(false);
      this.splitMain.Panel1.ResumeLayout(false);
      this.splitMain.Panel2.ResumeLayout(false);
      this.splitMain.ResumeLayout(false);
      this.paEntry.ResumeLayout(false);
      this.paEntry.PerformLayout();
      this.paData.ResumeLayout(false);
      this.paTool.ResumeLayout(false);
      this.paTool.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLock)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picProductAdd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picOkGrey)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateRed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateYellow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateBlue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picStateGreen)).EndInit();
      this.toolBar.ResumeLayout(false);
      this.toolBar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picState)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
