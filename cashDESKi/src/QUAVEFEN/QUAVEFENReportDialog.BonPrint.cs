using System;
using System.Windows.Forms;
using cashDESKi.device;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Receipt print of a report: the user picks the receipt printer (POSDeviceTester), the
	/// subclass's BonPrint writes the report.
	/// </summary>
	public partial class QUAVEFENReportDialog
	{
		partial void InitBonPrint()
		{
			bnBonPrint.Click += new EventHandler(bnBonPrint_Click);
		}

		/// <summary>Prints the report's lines on the receipt printer.</summary>
		public virtual void BonPrint(CashDESKPrinter bonPrinter)
		{
		}

		private void bnBonPrint_Click(object sender, EventArgs e)
		{
			POSDeviceTester dlg = new POSDeviceTester(true, true);
			dlg.CheckClass = POSDeviceTester.CHECK_CLASS.PRINTER;
			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			CashDESKPrinter bonPrinter = new CashDESKPrinter(dlg.DeviceName);
			try
			{
				bonPrinter.IgnoreError = true;
				bonPrinter.ConnectToPrinter();
				bonPrinter.StartTransaction();
				BonPrint(bonPrinter);
				bonPrinter.EndPrint();
			}
			catch (Exception ex)
			{
				LogMgr.Error("Bondruck: " + ex.Message);
			}
			finally
			{
				bonPrinter.EndTransaction();
				bonPrinter.DisconnectFromPrinter();
				// BonPrint runs through the report's pages as a print does: set back for the next print
				Reload();
			}
		}
	}
}
