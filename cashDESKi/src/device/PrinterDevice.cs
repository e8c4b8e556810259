namespace cashDESKi.device
{
	using System;

	/// <summary>
	/// PrinterDevice: receipt printer (OPOS or POS for .NET) by its logical name. Text is sent with the
	/// UnifiedPOS escapes below in front (font); a transaction collects the print until it ends.
	/// </summary>
	public class PrinterDevice
	{
		public const string SetBold = "\x1B|bC";
		public const string SetUnderline = "\x1B|uC";
		public const string SetBigger = "\x1B|2C";
		public const string SetCenter = "\x1B|cA";
		public const string SetRight = "\x1B|rA";
		public const string LF = "\n";

		private PosPrinterStandIn printer;
		private int transactions;
		private bool printed;

		public PrinterDevice(bool usePOS4NET, string name)
		{
			UsePOS4NET = usePOS4NET;
			Name = name;
		}

		public string Name { get; private set; }
		public bool UsePOS4NET { get; private set; }
		/// <summary>Characters a line (0 while not connected)</summary>
		public int MaxChar { get; private set; }
		/// <summary>Errors of the device are logged, not thrown</summary>
		public bool IgnoreError { get; set; }

		public void ConnectToPrinter()
		{
			Run(delegate
			{
				printer = new PosPrinterStandIn(Name);
				printer.Open();
				MaxChar = printer.RecLineChars;
			});
		}

		public void DisconnectFromPrinter()
		{
			Run(delegate
			{
				if (printer != null)
				{
					printer.Close();
				}
				printer = null;
				transactions = 0;
			});
		}

		public void StartTransaction()
		{
			Run(delegate
			{
				if (transactions++ == 0)
				{
					Printer.TransactionPrint(true);
				}
			});
		}

		public void EndTransaction()
		{
			Run(delegate
			{
				if (transactions > 0 && --transactions == 0)
				{
					Printer.TransactionPrint(false);
				}
			});
		}

		/// <summary>Feeds and cuts what was printed since the last cut.</summary>
		public void EndPrint()
		{
			if (printed)
			{
				Run(delegate
				{
					Printer.PrintNormal(LF + LF + LF);
					Printer.CutPaper();
				});
				printed = false;
			}
		}

		public void PrintText(string font, string text)
		{
			Run(delegate { Printer.PrintNormal(font + text); });
			printed = true;
		}

		public void PrintTextLine(string font, string text)
		{
			PrintText(font, text + LF);
		}

		/// <summary>Prints a text of several lines, each with the font.</summary>
		public void PrintTextComplete(string font, string text)
		{
			foreach (string line in (text ?? "").TrimEnd('\n').Split('\n'))
			{
				PrintTextLine(font, line.TrimEnd('\r'));
			}
		}

		/// <summary>A line over the whole width of the sign.</summary>
		public void PrintLine(string sign)
		{
			PrintTextLine("", new string(sign[0], MaxChar));
		}

		public void PrintEAN(string ean13, bool textBelow)
		{
			Run(delegate { Printer.PrintBarCode(ean13, textBelow); });
			printed = true;
		}

		private PosPrinterStandIn Printer
		{
			get
			{
				if (printer == null)
				{
					throw new InvalidOperationException(Name + ": not connected");
				}
				return printer;
			}
		}

		private void Run(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				LogMgr.Error(string.Format("{0}: {1}", Name, e.Message));
				if (!IgnoreError)
				{
					throw;
				}
			}
		}
	}
}
