using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Base of the report dialogs: header, on the left the filter area (splitMain.Panel1 with
	/// paData), on the right the buttons (panel3) above the page preview (ppControl). A subclass's
	/// Reload computes its data, sets maxPage, ppControl.Columns and currentPage, then calls
	/// base.Reload(), which renews the preview. The receipt button prints the report on a receipt
	/// printer through BonPrint (QUAVEFENReportDialog.BonPrint.cs).
	/// </summary>
	public partial class QUAVEFENReportDialog : RWTPrintDialog
	{
		/// <summary>Last line of the receipt report header.</summary>
		protected const string CASH_DESK_STR = "cashDESK";

		protected QUAVEFENHeader header;
		protected SplitContainer splitMain;
		protected Panel paData;
		protected Panel panel3;
		protected PrintPreviewControl ppControl;
		protected Button bnReload;
		protected Button bnBonPrint;

		public bool DataChanged { get; set; }

		public QUAVEFENReportDialog()
		{
			InitializeComponent();
			InitBonPrint();
		}

		partial void InitBonPrint();

		private void InitializeComponent()
		{
			header = new QUAVEFENHeader();
			splitMain = new SplitContainer();
			paData = new Panel();
			panel3 = new Panel();
			ppControl = new PrintPreviewControl();
			bnReload = new Button();
			bnBonPrint = new Button();
			splitMain.Panel1.SuspendLayout();
			splitMain.Panel2.SuspendLayout();
			splitMain.SuspendLayout();
			panel3.SuspendLayout();
			SuspendLayout();

			header.Caption = "";
			header.Description = "";
			header.Dock = DockStyle.Top;
			header.Image = new Bitmap(48, 48);
			header.ImageWidth = 60;
			header.Name = "header";
			header.Size = new Size(774, 50);
			header.SpecialBorderStyle = QUAVEFENBorderStyle.BottomOnly;

			paData.Dock = DockStyle.Fill;
			paData.Name = "paData";
			paData.Size = new Size(310, 467);

			bnPrint.Location = new Point(5, 3);
			bnPrint.Size = new Size(100, 29);
			bnReload.Location = new Point(110, 3);
			bnReload.Name = "bnReload";
			bnReload.Size = new Size(100, 29);
			bnReload.Text = LanMgr.Text(LanMgr.Section.Menu, 131);
			bnReload.Click += new EventHandler(bnReload_Click);
			bnBonPrint.Location = new Point(215, 3);
			bnBonPrint.Name = "bnBonPrint";
			bnBonPrint.Size = new Size(100, 29);
			bnBonPrint.Text = LanMgr.Text(LanMgr.Section.Label, 102);
			panel3.Controls.Add(bnPrint);
			panel3.Controls.Add(bnReload);
			panel3.Controls.Add(bnBonPrint);
			panel3.Dock = DockStyle.Top;
			panel3.Name = "panel3";
			panel3.Size = new Size(460, 35);

			ppControl.AutoZoom = false;
			ppControl.Dock = DockStyle.Fill;
			ppControl.Document = printDocument;
			ppControl.Name = "ppControl";
			ppControl.Size = new Size(458, 465);
			ppControl.Zoom = 0.4;

			splitMain.Dock = DockStyle.Fill;
			splitMain.Name = "splitMain";
			splitMain.Panel1.Controls.Add(paData);
			splitMain.Panel1.Padding = new Padding(0, 35, 0, 0);
			splitMain.Panel2.Controls.Add(ppControl);
			splitMain.Panel2.Controls.Add(panel3);
			splitMain.Size = new Size(774, 502);
			splitMain.SplitterDistance = 310;

			ClientSize = new Size(774, 552);
			Controls.Add(splitMain);
			Controls.Add(header);
			Controls.SetChildIndex(splitMain, 0);
			Name = "QUAVEFENReportDialog";
			splitMain.Panel1.ResumeLayout(false);
			splitMain.Panel2.ResumeLayout(false);
			splitMain.ResumeLayout(false);
			panel3.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>Renews the preview after a subclass has loaded its data.</summary>
		public virtual void Reload()
		{
			ppControl.InvalidatePreview();
			DataChanged = false;
		}

		private void bnReload_Click(object sender, EventArgs e)
		{
			Reload();
		}
	}
}
