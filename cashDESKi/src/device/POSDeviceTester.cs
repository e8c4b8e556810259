/*
 * Dialog for choosing a POS device by logical name and trying it out. On load the combo box is
 * filled from PosDeviceFolder.Names(".txt") and its first entry is selected. Test prints two
 * centred lines on that name through PrinterDevice. OK closes with DialogResult.OK, after which
 * the caller reads DeviceName.
 */
namespace cashDESKi
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using cashDESKi.device;
	using cashDESKlan;

	/// <summary>
	/// POSDeviceTester: picks a POS device of the class asked for by its logical name, from the OPOS
	/// and/or POS for .NET devices; "Test" prints a line on it.
	/// </summary>
	public class POSDeviceTester : Form
	{
		public enum CHECK_CLASS
		{
			PRINTER,
			/// <summary>
			/// CHECKCLASS_OPOS has the same value as PRINTER, so both names compare equal.
			/// </summary>
			CHECKCLASS_OPOS = PRINTER
		}

		private readonly bool useOPOS;
		private readonly bool usePOS4NET;
		private readonly ComboBox cbDevice = new ComboBox();

		public POSDeviceTester(bool useOPOS, bool usePOS4NET)
		{
			this.useOPOS = useOPOS;
			this.usePOS4NET = usePOS4NET;
			Button bnTest = new Button();
			Button bnOk = new Button();
			Button bnCancel = new Button();
			Label laDevice = new Label();

			laDevice.Location = new Point(12, 15);
			laDevice.AutoSize = true;
			laDevice.Text = LanMgr.Text(LanMgr.Section.Label, 187);
			cbDevice.Location = new Point(12, 35);
			cbDevice.Size = new Size(260, 21);
			cbDevice.Name = "cbDevice";
			bnTest.Location = new Point(12, 70);
			bnTest.Size = new Size(80, 25);
			bnTest.Text = LanMgr.Text(LanMgr.Section.Label, 197);
			bnTest.Click += new EventHandler(bnTest_Click);
			bnOk.Location = new Point(110, 70);
			bnOk.Size = new Size(80, 25);
			bnOk.Text = LanMgr.Text(LanMgr.Section.Button, 6);
			bnOk.Click += new EventHandler(bnOk_Click);
			bnCancel.Location = new Point(192, 70);
			bnCancel.Size = new Size(80, 25);
			bnCancel.Text = LanMgr.Text(LanMgr.Section.Button, 3);
			bnCancel.DialogResult = DialogResult.Cancel;

			ClientSize = new Size(284, 107);
			Controls.AddRange(new Control[] { laDevice, cbDevice, bnTest, bnOk, bnCancel });
			AcceptButton = bnOk;
			CancelButton = bnCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = LanMgr.Text(LanMgr.Section.Label, 187);
			Load += new EventHandler(POSDeviceTester_Load);
		}

		public CHECK_CLASS CheckClass { get; set; }

		/// <summary>logical name of the device picked</summary>
		public string DeviceName
		{
			// The combo box text is used rather than the selected item, so a typed name counts
			// too; leading and trailing blanks are dropped.
			get { return cbDevice.Text.Trim(); }
		}

		private void POSDeviceTester_Load(object sender, EventArgs e)
		{
			cbDevice.Items.Clear();
			// With neither device kind enabled the list stays empty and nothing is preselected,
			// though a name can still be typed.
			if (useOPOS || usePOS4NET)
			{
				cbDevice.Items.AddRange(PosDeviceFolder.Names(".txt"));
			}
			if (cbDevice.Items.Count > 0)
			{
				cbDevice.SelectedIndex = 0;
			}
		}

		private void bnTest_Click(object sender, EventArgs e)
		{
			// POS for .NET is used only when it is enabled and OPOS is not; with both enabled,
			// OPOS is used.
			PrinterDevice printer = new PrinterDevice(usePOS4NET && !useOPOS, DeviceName);
			try
			{
				printer.ConnectToPrinter();
				printer.StartTransaction();
				printer.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 197));
				printer.PrintTextLine(PrinterDevice.SetCenter, DeviceName);
				// EndPrint feeds and cuts because the two lines above set its printed mark. It
				// runs before EndTransaction, so the cut belongs to the same transaction.
				printer.EndPrint();
				printer.EndTransaction();
				printer.DisconnectFromPrinter();
			}
			catch (Exception ex)
			{
				// IgnoreError stays false here, so device errors are thrown by PrinterDevice and
				// reported in this message box.
				MessageBox.Show(LanMgr.ErrorMessage(170003, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void bnOk_Click(object sender, EventArgs e)
		{
			// With an empty name the click does nothing and the dialog stays open.
			if (DeviceName.Length > 0)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
