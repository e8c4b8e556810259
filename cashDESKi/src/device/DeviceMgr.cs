/*
 * Owns the cash desk's peripherals (a serial customer display, a cash drawer and up to two receipt
 * printers) and turns bons, vouchers, discounts, specials, orders and session reports into
 * formatted printer lines. CreateInstance builds the shared instance from configuration and opens
 * only the devices whose settings are given. A device that fails to open is reported in a message
 * box and left null, and every method that needs it then does nothing. Each print method wraps its
 * output in StartTransaction and a finally that calls EndTransaction; PrintHeader and PrintItems
 * never call EndPrint, so a receipt begun with them is finished by PrintFooter. The Check* helpers
 * pad or cut each line to the printer's MaxChar, and a timer shared by the display methods clears
 * the customer display after a delay and then shows the static welcome text.
 */
namespace cashDESKi.device
{
    using System;
    using System.Collections.Generic;
	using System.Timers;
    using System.Windows.Forms;
    using cashDESKi;
    using cashDESKi.QUAVEFEN;
    using cashDESKlan;

	/// <summary>
    /// DeviceMgr
    /// </summary>
    public class DeviceMgr
	{
        /// <summary>
        /// Created only after ConnectToDisplay succeeds. Every display method checks UserDisplay
        /// before touching the timer, and UserDisplay is null whenever the timer was not created.
        /// </summary>
        private System.Timers.Timer tmrTimer;
        
        #region Properties
        /// <summary>
        /// Instance
        /// </summary>
        public static DeviceMgr Instance { get; private set; }
        /// <summary>
        /// CashDrawer
        /// </summary>
        private CashDrawerDevice CashDrawer { get; set; }
        /// <summary>
        /// UserDisplay
        /// </summary>
        private DisplayDeviceRS232 UserDisplay { get; set; }
        /// <summary>
        /// POSPrinter
        /// </summary>
		private PrinterDevice POSPrinter { get; set; }
        /// <summary>
        /// SecondPOSPrinter
        /// </summary>
        private PrinterDevice SecondPOSPrinter { get; set; }
        /// <summary>
        /// Welcome-free Text in Customer-Display
        /// </summary>
        public static string DisplayWelcomeText { get; set; }
        /// <summary>
        /// UsePOS4NET
        /// </summary>
        public bool UsePOS4NET { get; private set; }
		#endregion

		#region Constructors
		/// <summary>
		/// DeviceMgr
		/// </summary>
		private DeviceMgr(bool UsePOS4NET, string displayPort, int displayBaudrate, string drawerName, string printerName, string secondPrinterName)
		{
			// Opens each device whose setting is present, in the order display, drawer, first
			// printer, second printer. Passing null or empty names, as On does, builds a manager
			// with no devices at all.
			LogMgr.Debug(typeof(DeviceMgr).Name, true);
            // UsePOS4NET is assigned before any Create method runs, because CreateCashDrawer and
            // both printer methods pass it to their device constructors.
            this.UsePOS4NET = UsePOS4NET;
            LogMgr.Debug(string.Format("POS for .Net Library: {0}", UsePOS4NET), true);
            LogMgr.Debug(string.Format("Devices: D=COM{0},C={1},P={2},P2={3}", displayPort, drawerName, printerName, secondPrinterName), true);
            // A zero or negative baud rate skips the display even when a port is given, and with
            // it the timer, so every display method becomes a no-op.
            if (!string.IsNullOrEmpty(displayPort) && displayBaudrate > 0)
            {
                CreateUserDisplay(displayPort, displayBaudrate);
            }
            if (!string.IsNullOrEmpty(drawerName))
            {
                CreateCashDrawer(drawerName);
            }
            if (!string.IsNullOrEmpty(printerName))
            {
                CreatePOSPrinter(printerName);
            }
            // The second printer is opened after the first, so CreateSecondPOSPrinter can compare
            // its name with the primary printer that is already open.
            if (!string.IsNullOrEmpty(secondPrinterName))
            {
                CreateSecondPOSPrinter(secondPrinterName);
            }
		}
        /// <summary>
        /// CreateUserDisplay
        /// </summary>
        /// <param name="port"></param>
        /// <param name="baudrate"></param>
        private void CreateUserDisplay(string port, int baudrate)
        {
            try
            {
                DisplayDeviceRS232.CharacterSet set;
                // The display character set follows the active currency. Rubel selects Russian,
                // USDollar selects USA, and every other currency falls back to Germany.
                switch (ValutaMgr.Instance.Current)
                {
                    case ValutaMgr.Type.Rubel:
                        set = DisplayDeviceRS232.CharacterSet.Russian;
                        break;
                    case ValutaMgr.Type.USDollar:
                        set = DisplayDeviceRS232.CharacterSet.USA;
                        break;
                    default:
                        set = DisplayDeviceRS232.CharacterSet.Germany;
                        break;
                }
                // Connect before the timer is created: if ConnectToDisplay throws, the catch nulls
                // UserDisplay and no timer exists, which matches the null checks in the display
                // methods.
                UserDisplay = new DisplayDeviceRS232(port, baudrate, set);
                UserDisplay.ConnectToDisplay();
                tmrTimer = new System.Timers.Timer();
                // The 10000 ms is only an initial value. The timer is not started here, and
                // ClearDisplayAfter replaces Interval before each start.
                tmrTimer.Interval = 10000;
                // With no synchronizing object, System.Timers.Timer raises Elapsed on a
                // thread-pool thread, so the delayed clear and the welcome text are written from
                // that thread, not from the UI thread.
                tmrTimer.Elapsed += new ElapsedEventHandler(tmrTimer_Elapsed);
            }
            catch (Exception exc)
            {
                // The failure is shown with error 170003 and the exception message instead of
                // being rethrown, so construction goes on with the remaining devices.
                MessageBox.Show(LanMgr.ErrorMessage(170003, exc.Message), LanMgr.Text(LanMgr.Section.Title, 3), 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                UserDisplay = null;
            }
        }
        /// <summary>
        /// tmrTimer_Elapsed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // timer is elapsed -> clear text and Timer
            tmrTimer.Stop();
            // AutoReset keeps its default of true, so the Stop above is what limits each
            // ClearDisplayAfter to a single clear. ClearDisplay stops the timer again, which has
            // no further effect.
            ClearDisplay();
            // check for print welcome text
            if (!string.IsNullOrEmpty(DisplayWelcomeText))
            {
                // The welcome text is static, so it is shared by every DeviceMgr and is read only
                // when the timer fires. An empty value leaves the display blank after the clear.
                SetDisplayText(DisplayWelcomeText, true);
            }
        }
        /// <summary>
        /// CreateCashDrawer
        /// </summary>
        private void CreateCashDrawer(string Name)
        {
            try
            {
                // The drawer receives the UsePOS4NET setting chosen in the constructor, and it
                // must connect here or it is discarded.
                CashDrawer = new CashDrawerDevice(UsePOS4NET, Name);
                CashDrawer.ConnectToDrawer();
            }
            catch (Exception e)
            {
                MessageBox.Show(LanMgr.ErrorMessage(170003, e.Message), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // With the drawer nulled, OpenCashDrawer silently does nothing for the lifetime of
                // this manager.
                CashDrawer = null;
            }
        }
        /// <summary>
        /// CreatePOSPrinter
        /// </summary>
        private void CreatePOSPrinter(string Name)
        {
            try
			{
                // The primary printer serves every receipt, voucher, discount, special and session
                // print, as well as order, marked and cook slips unless those are routed to the
                // second printer.
                POSPrinter = new PrinterDevice(UsePOS4NET, Name);
				POSPrinter.ConnectToPrinter();
			}
			catch (Exception e)
			{
				MessageBox.Show(LanMgr.ErrorMessage(170003, e.Message), LanMgr.Text(LanMgr.Section.Title, 3),
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// With POSPrinter null, every method that prints only on it returns at its guard.
				// Order, marked and cook slips still print if they are routed to an open second
				// printer.
				POSPrinter = null;
			}
        }
        /// <summary>
        /// CreateSecondPOSPrinter
        /// </summary>
        private void CreateSecondPOSPrinter(string Name)
        {
            try
            {
                // When the second name equals the primary printer's name, the device is not opened
                // twice and SecondPOSPrinter stays null. PrintOrder, PrintOrderMarkedBon and
                // PrintDrinkAndCookBon then fall back to POSPrinter. For example, both names set
                // to "Receipt" yield one device.
                if (POSPrinter != null && Name.Equals(POSPrinter.Name))
                {
                    return;
                }
                SecondPOSPrinter = new PrinterDevice(UsePOS4NET, Name);
                SecondPOSPrinter.ConnectToPrinter();
            }
            catch (Exception e)
            {
                MessageBox.Show(LanMgr.ErrorMessage(170003, e.Message), LanMgr.Text(LanMgr.Section.Title, 3),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // A null second printer sends all routed slips back to the primary printer.
                SecondPOSPrinter = null;
            }
        }
		#endregion

		#region Public methods
		/// <summary>
		/// CreateInstance
		/// </summary>
		public static void CreateInstance(bool UsePOS4NET, string displayPort, int displayBaudrate, string drawerName, string printerName, string secondPrinterName)
		{
			// The existing instance is freed first, so its ports and devices are released before
			// the new constructor opens the same ones. If the constructor throws, Instance stays
			// null because FreeInstance has already cleared it.
			if (Instance != null)
			{
				FreeInstance();
			}
			Instance = new DeviceMgr(UsePOS4NET, displayPort, displayBaudrate, drawerName, printerName, secondPrinterName);
		}
		/// <summary>
		/// DeviceMgr printing on a printer that is already connected (receipt print from the dialogs)
		/// </summary>
		internal static DeviceMgr On(PrinterDevice printer)
		{
			// The manager built here is not stored in Instance and opens nothing itself; only the
			// given printer is attached afterwards. Display and drawer calls on it do nothing, and
			// FreeInstance never disconnects this printer because it acts only on Instance.
			DeviceMgr mgr = new DeviceMgr(printer.UsePOS4NET, null, 0, null, null, null);
			mgr.POSPrinter = printer;
			return mgr;
		}
		/// <summary>
		/// FreeInstance
		/// </summary>
		public static void FreeInstance()
		{
			// Each device is disconnected in its own try block, so one device that fails to close
			// does not keep the others open. The errors are swallowed.
			if (Instance != null)
			{
				if (Instance.UserDisplay != null)
				{
					try
					{
						Instance.UserDisplay.DisconnectFromDisplay();
					}
					catch
					{
					}
				}
                if (Instance.CashDrawer != null)
                {
                    try
                    {
                        Instance.CashDrawer.DisconnectFromDrawer();
                    }
                    catch
                    {
                    }
                }
                if (Instance.POSPrinter != null)
                {
                    try
                    {
                        Instance.POSPrinter.DisconnectFromPrinter();
                    }
                    catch
                    {
                    }
                }
                if (Instance.SecondPOSPrinter != null)
                {
                    try
                    {
                        Instance.SecondPOSPrinter.DisconnectFromPrinter();
                    }
                    catch
                    {
                    }
                }
			}
			// Cleared even when Instance was already null, so a second FreeInstance call changes
			// nothing.
			Instance = null;
		}
        #region CashDrawer
        /// <summary>
        /// OpenCashDrawer
        /// </summary>
        /// <param name="wait">bool</param>
        public void OpenCashDrawer(bool wait)
        {
            // Without a drawer the call returns silently; otherwise wait is passed unchanged to
            // OpenDrawer.
            if (CashDrawer != null)
            {
                CashDrawer.OpenDrawer(wait);
            }
        }
        #endregion
        #region UserDisplay
        /// <summary>
        /// ClearDisplayAfter
        /// </summary>
        /// <param name="milliSecond"></param>
        public void ClearDisplayAfter(int milliSecond)
        {
            // Starts or restarts the one-shot clear. For example, 3000 makes tmrTimer_Elapsed
            // clear the display and show the welcome text three seconds later. milliSecond must be
            // positive, because System.Timers.Timer rejects a zero or negative Interval. A later
            // SetDisplayText or ClearDisplay stops the timer and so cancels the pending clear.
            if (UserDisplay != null)
            {
                tmrTimer.Interval = milliSecond;
                tmrTimer.Start();
            }
        }
        /// <summary>
		/// ClearDisplay
		/// </summary>
		public void ClearDisplay()
		{
			if (UserDisplay != null)
			{
                // Stopping first keeps a clear that was scheduled earlier from firing again after
                // this explicit clear.
                tmrTimer.Stop();
				UserDisplay.ClearScreen();
			}
		}
		/// <summary>
		/// SetDisplayText
		/// </summary>
		/// <param name="text">string</param>
		/// <param name="center">bool</param>
		public void SetDisplayText(string text, bool center)
		{
			if (UserDisplay != null)
			{
                // Stopping the timer keeps new text from being wiped by a clear scheduled earlier.
                // To have it cleared later, ClearDisplayAfter must be called again after this.
                tmrTimer.Stop();
                UserDisplay.WriteTextLine(text, center);
			}
		}
		/// <summary>
		/// Displayt text to customer display
		/// </summary>
		/// <param name="textLeft">leftText</param>
		/// <param name="textRight">rightText</param>
		public void SetDisplayText(string textLeft, string textRight)
		{
			if (UserDisplay != null)
			{
                // Same timer handling as the single-text overload: a pending delayed clear is
                // cancelled before the two texts are sent.
                tmrTimer.Stop();
                UserDisplay.SetText(textLeft, textRight);
			}
		}
		#endregion
		#region POSPrinter
        /// <summary>
        /// PrintVoucher
        /// </summary>
        /// <param name="company">ICompany</param>
        /// <param name="customer">ICustomer</param>
        /// <param name="voucher">IVoucher</param>
        /// <param name="signature">ISignature</param>
        /// <param name="printEAN">bool</param>
        public void PrintVoucher(ICompany company, ICustomer customer, IVoucher voucher, ISignature signature, bool printEAN)
        {
            // Customer and signature may be null. Only the printer, company and voucher are
            // required, and a missing one prints nothing and raises no error.
            if (POSPrinter == null || company == null || voucher == null)
            {
                return;
            }
            try
			{
				// The transaction opened here is always ended in the finally. Exceptions from
				// printing still reach the caller, while an exception from EndTransaction itself
				// is swallowed so it cannot replace the original one.
				POSPrinter.StartTransaction();
                PrintCompany(POSPrinter, company, true);
                // Localized text 90 is formatted with line breaks as its first two arguments and
                // an empty third, then split into lines. For example, a template
                // "Gift{0}voucher{1}" gives "Gift", "voucher" and an empty third part, and only
                // the first two are printed.
                string[] values = string.Format(LanMgr.Text(LanMgr.Section.Info, 90), "\n", "\n", "").Split('\n');
                // If the template yields fewer than two parts, the title and the voucher amount
                // are both skipped. The code, barcode, end date and signature below still print.
                if (values.Length >= 2)
                {
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, values[0]);
                    POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, values[1]);
                    POSPrinter.PrintText("", PrinterDevice.LF);
                    // The amount uses two decimals with the current culture's separator, followed
                    // by the currency sign. For example, Value 25 becomes "25.00" or "25,00" plus
                    // the sign.
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, voucher.Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign);
                }
				POSPrinter.PrintText("", PrinterDevice.LF);
                // GetBonus() must return an object here because its EndDate is read directly. That
                // date decides whether an expiry line is printed.
                PrintBonusGlobalInformation(voucher.GetEAN(), voucher.GetCode(), voucher.GetBonus().EndDate, customer, signature, printEAN);
                // EndPrint runs before the finally's EndTransaction. If any earlier step throws,
                // EndPrint is skipped but the transaction is still ended.
                POSPrinter.EndPrint();
			}
			finally
			{
				try
				{
					POSPrinter.EndTransaction();
				}
				catch
				{
				}
			}
        }
        /// <summary>
        /// PrintDiscount
        /// </summary>
        /// <param name="company"></param>
        /// <param name="customer"></param>
        /// <param name="discount"></param>
        /// <param name="signature"></param>
        /// <param name="printEAN"></param>
        public void PrintDiscount(ICompany company, ICustomer customer, IDiscount discount, ISignature signature, bool printEAN)
        {
            // Same required arguments and transaction pattern as PrintVoucher; customer and
            // signature may be null.
            if (POSPrinter == null || company == null || discount == null)
            {
                return;
            }
            try
            {
                POSPrinter.StartTransaction();
                PrintCompany(POSPrinter, company, true);
                string strBon = "";
                // A percent discount prints its value with "%", any other with the currency sign.
                // Template 127 gets a line break as {0}, so title and value land on separate lines
                // after the split. For example, "Discount{0}{1}{2}" with Value 10 gives "Discount"
                // and "10%".
                if (discount.IsFlagExists(IDiscountConst.FLAG_USE_PERCENT))
                {
                    strBon = string.Format(LanMgr.Text(LanMgr.Section.Info, 127), "\n", discount.Value, "%");
                }
                else
                {
                    strBon = string.Format(LanMgr.Text(LanMgr.Section.Info, 127), "\n", discount.Value, ValutaMgr.Instance.Sign);
                }
                // A gift object that is neither IProduct nor IProductGroup adds nothing. The gift
                // text is appended with a space to the last line built so far.
                if (discount.GetGiftObject() != null)
                {
                    if (discount.GetGiftObject() is IProduct)
                    {
                        strBon += " " + string.Format(LanMgr.Text(LanMgr.Section.Info, 128), ((IProduct)discount.GetGiftObject()).Name);
                    }
                    else if (discount.GetGiftObject() is IProductGroup)
                    {
                        strBon += " " + string.Format(LanMgr.Text(LanMgr.Section.Info, 128), ((IProductGroup)discount.GetGiftObject()).Name);
                    }
                }
                // The minimum-sum condition gets its own line, added only for a positive MinSum.
                // For example, 20 becomes template 129 filled with "20.00" and the currency sign.
                if (discount.MinSum > 0)
                {
                    strBon += "\n" + string.Format(LanMgr.Text(LanMgr.Section.Info, 129), discount.MinSum.ToString("0.00"), ValutaMgr.Instance.Sign);
                }
                string[] values = strBon.Split('\n');

                // The first line prints big and bold and every further line bold only. With fewer
                // than two lines the whole description is skipped.
                if (values.Length >= 2)
                {
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, values[0]);
                    for (int i = 1; i < values.Length; i++)
                    {
                        POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, values[i]);
                    }
                }
                POSPrinter.PrintText("", PrinterDevice.LF);
                // GetBonus() must return an object here, as in PrintVoucher; its EndDate controls
                // the expiry line.
                PrintBonusGlobalInformation(discount.GetEAN(), discount.GetCode(), discount.GetBonus().EndDate, customer, signature, printEAN);
                POSPrinter.EndPrint();
            }
            finally
            {
                try
                {
                    POSPrinter.EndTransaction();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// PrintSpecial
        /// </summary>
        /// <param name="company"></param>
        /// <param name="customer"></param>
        /// <param name="special"></param>
        /// <param name="signature"></param>
        /// <param name="printEAN"></param>
        public void PrintSpecial(ICompany company, ICustomer customer, ISpecial special, ISignature signature, bool printEAN)
        {
            if (POSPrinter == null || company == null || special == null)
            {
                return;
            }
            try
            {
                POSPrinter.StartTransaction();
                PrintCompany(POSPrinter, company, true);
                string strBon = "";
                string wareName = "";
                // The product name wins over the group name when both exist. With neither, the
                // ware name stays empty and the template still prints.
                if (special.GetProduct() != null)
                {
                    wareName = special.GetProduct().Name;
                }
                else if (special.GetGroup() != null)
                {
                    wareName = special.GetGroup().Name;
                }
                string giftName = "";
                // For the gift the group is tested before the product, the opposite order from the
                // ware above. With no gift object, giftName stays empty.
                if (special.GetGiftObject() != null && special.GetGiftObject() is IProductGroup)
                {
                    giftName = ((IProductGroup)special.GetGiftObject()).Name;
                }
                else if (special.GetGiftObject() != null && special.GetGiftObject() is IProduct)
                {
                    giftName = ((IProduct)special.GetGiftObject()).Name;
                }

                // Template 130 gets a line break as {0}, the gift units as {1}, the gift name as
                // {2}, the buy units as {3} and the ware name as {4}. Both unit counts are
                // formatted without decimals, so any fraction is rounded away.
                strBon = string.Format(LanMgr.Text(LanMgr.Section.Info, 130),
                    "\n", special.GiftUnit.ToString("0"), giftName, special.BuyUnit.ToString("0"), wareName);
                string[] values = strBon.Split('\n');

                // The split lines are printed as in PrintDiscount: the first big and bold, the
                // rest bold, and nothing if there are fewer than two.
                if (values.Length >= 2)
                {
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, values[0]);
                    for (int i = 1; i < values.Length; i++)
                    {
                        POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, values[i]);
                    }
                }
                POSPrinter.PrintText("", PrinterDevice.LF);
                // GetBonus() must return an object here as well; customer, code, barcode and
                // signature follow through PrintBonusGlobalInformation.
                PrintBonusGlobalInformation(special.GetEAN(), special.GetCode(), special.GetBonus().EndDate, customer, signature, printEAN);
                POSPrinter.EndPrint();
            }
            finally
            {
                try
                {
                    POSPrinter.EndTransaction();
                }
                catch
                {
                }
            }
        }
        /// <summary>
		/// Print bon header
		/// </summary>
		/// <param name="caption">string</param>
		/// <param name="printValuta">bool</param>
		/// <param name="reprint">bool</param>
		public void PrintHeader(ICompany company, ICashStation cashStation, IBon bon, string caption, bool printValuta, bool reprint, bool vordruck, bool bewirtung)
		{
			// All four objects are required; caption may be empty, and then no caption line is
			// printed.
			if (POSPrinter == null || company == null || cashStation == null || bon == null)
			{
				return;
			}
			try
			{
				POSPrinter.StartTransaction();
				// Company
				PrintCompany(POSPrinter, company, true);
                // Reprint?
                if (reprint && !bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                {
                    // The reprint banner is suppressed for order-payment bons even when reprint is
                    // set.
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, "*** " + LanMgr.Text(LanMgr.Section.Label, 212) + " ***");
                    POSPrinter.PrintText("", PrinterDevice.LF);
                }
				// Bon-Header
				if (cashStation.IsFlagExists(IKasseConst.FLAG_PRINT_HEADER))
				{
					// The station's own header text is printed centered, followed by a blank line,
					// only when FLAG_PRINT_HEADER is set.
					POSPrinter.PrintTextComplete(PrinterDevice.SetCenter, cashStation.BonHeader);
					POSPrinter.PrintText("", PrinterDevice.LF);
				}
                // Canceled
                if (bon.IsFlagExists(IBonConst.FLAG_CANCELING))
                {
                    // Cancelled bons get Info text 212. The same text, when found in the bon name,
                    // suppresses the bon number below and enables the cook prefix in
                    // PrintDrinkAndCookBon.
                    POSPrinter.PrintTextLine(PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Info, 212));
                }
                // Vordruck bei Rechnungen/Aufträge
                if (vordruck)
                {
                    // A pre-print (vordruck) gets a big banner from Title text 51 and, further
                    // down, no invoice number line.
                    POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, "*** " + LanMgr.Text(LanMgr.Section.Title, 51) + " ***");
                    POSPrinter.PrintText("", PrinterDevice.LF);
                }
				// Zeichenerklärung
				if (caption != string.Empty)
				{
					POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, caption);
				}
				// Kasse-Rechnungsnummer
                if (cashStation.IsFlagExists(IKasseConst.FLAG_PRINT_NAME) && bon.Name.IndexOf(LanMgr.Text(LanMgr.Section.NewObj, 8)) < 0 && bon.Name.IndexOf(LanMgr.Text(LanMgr.Section.Info, 212)) < 0)
				{
                    // iNumber only decides whether the prefix is shown. A name that parses to a
                    // positive integer, such as "42" with prefix "K", prints "K 42" right-aligned.
                    // A non-numeric name makes Convert.ToInt32 throw; the exception is swallowed,
                    // iNumber stays 0, and only a leading space and the name print.
                    int iNumber = 0;
                    try
                    {
                        iNumber = Convert.ToInt32(bon.Name);
                    }
                    catch
                    {
                    }
					POSPrinter.PrintTextLine(PrinterDevice.SetRight + PrinterDevice.SetBold, string.Format("{0} {1}", iNumber > 0 ? cashStation.BonPrefix : "", bon.Name));
				}
				// RNR
                string strRNR = bon.RNR;
                if (!vordruck)
                {
                    // Outside a pre-print, the invoice number line needs an order payment, the
                    // station's invoice-text flag, or a bewirtung receipt.
                    if (bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT) || cashStation.IsFlagExists(IKasseConst.FLAG_PRINT_INVOICE_TXT) || bewirtung)
                    {
                        POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetRight, string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 209), strRNR));
                    }
                }
				// Valuta
				if (printValuta)
				{
					// The currency sign is printed bold and right-aligned, followed by four
					// spaces.
					POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetRight, ValutaMgr.Instance.Sign + "    ");
				}
			}
			finally
			{
				try
				{
					POSPrinter.EndTransaction();
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Print bon items
		/// </summary>
		/// <param name="clientID">Guid</param>
		/// <param name="bon">IBon</param>
		/// <param name="vordruck">bool</param>
		public void PrintItems(Guid clientID, IBon bon, bool vordruck)
		{
			// Only the printer and bon are required; clientID selects whose bookings are listed.
			if (POSPrinter == null || bon == null)
			{
				return;
			}
			try
			{
				POSPrinter.StartTransaction();
                bool isReturn = bon.IsFlagExists(IBonConst.FLAG_BACK_MONEY);
                bool isStorno = bon.IsFlagExists(IBonConst.FLAG_CANCELING);
                // Returns and cancellations are treated alike. isThreeTax suppresses the detail
                // sub-lines and the change, card and order texts, and summe is -1 so every amount
                // prints negated.
                bool isThreeTax = (isReturn || isStorno);
                int summe = (isReturn || isStorno) ? -1 : 1;

                // Gross amounts are collected per tax sign for the tax table printed after the
                // totals. Each normal booking contributes its sign, rate and end price.
                TaxHashtable groupedTax = new TaxHashtable();
                // Holds the end price of the last discount or voucher booking seen. Such bookings
                // are kept out of the tax groups, and this amount is added to one group's gross in
                // the tax table instead.
                float rabatt = 0;
                // Only bookings belonging to clientID are printed, in the order GetAllClientsObj
                // returns them.
                foreach (IProductBooking booking in bon.GetProductBookingList().GetAllClientsObj(clientID))
                {
                    if (booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT))
                    {
                        rabatt = booking.EndPrice;
                    }
                    else if (booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_VOUCHER))
                    {
                        rabatt = booking.EndPrice;
                    }
                    else
                    {
                        groupedTax.Sum(booking.TaxSign, booking.Tax, booking.EndPrice);
                    }
					// item
                    string addText = "";
                    // The variant is appended after a comma unless it is empty or exactly
                    // "Standard". For example, "Pizza" with variant "Large" prints as "Pizza,
                    // Large".
                    if (!string.IsNullOrEmpty(booking.VariantName) && !booking.VariantName.Equals("Standard"))
                    {
                        addText += ", " + booking.VariantName;
                    }
					// Main item line: name and variant on the left, end price times summe and the
					// tax sign on the right. For example, end price 4.50 with sign "A" on a return
					// prints "-4.50 A".
					POSPrinter.PrintTextLine("", CheckItem(booking.Name, addText,
                        string.Format("{0} {1}", (booking.EndPrice * summe).ToString("0.00"), booking.TaxSign), false, ' '));
					if (!isThreeTax)
					{
                        // A quantity sub-line appears only when quantity, rebate or price differ
                        // from the defaults, so an item sold once at list price without rebate
                        // takes a single line.
                        if (booking.Quantity != booking.UnitDefault || booking.Rebate > 0 || booking.Price != booking.PriceDefault)
						{
                            // subitem: 3 * 1,00/ST
                            if (booking.Price != booking.PriceDefault)
                            {
                                // A changed price shows the unit count and the booking price per
                                // the Label 104 unit. With the default price, the default price,
                                // unit size and unit sign are shown, e.g. Quantity 3, UnitDefault
                                // 1, PriceDefault 1.00, UnitSign "ST" gives "3 * 1.00/1 ST". With
                                // a rebate, the price before rebate goes on the right.
                                POSPrinter.PrintTextLine("", CheckItem(string.Format("{0} * {1}/{2}", booking.Quantity / booking.UnitDefault,
                                    booking.Price.ToString("0.00"), LanMgr.Text(LanMgr.Section.Label, 104)), "",
                                    booking.Rebate > 0 ? booking.PriceExcludeRabatt.ToString("0.00") : "", true, ' '));
                            }
                            else
                            {
                                POSPrinter.PrintTextLine("", CheckItem(string.Format("{0} * {1}/{2} {3}", booking.Quantity / booking.UnitDefault,
                                    booking.PriceDefault.ToString("0.00"), booking.UnitDefault, booking.UnitSign), "",
                                    booking.Rebate > 0 ? booking.PriceExcludeRabatt.ToString("0.00") : "", true, ' '));
                            }
						}
						// subitem: 30% Rabatt
                        if (booking.Rebate > 0)
						{
							// The rebate line shows the percentage and the rebate amount with a
							// leading minus. For example, Rebate 30 and GetRabattValue 1.50 print
							// "30% " plus Label 101 and "-1.50".
							POSPrinter.PrintTextLine("", CheckItem(string.Format("{0}% {1}", booking.Rebate, LanMgr.Text(LanMgr.Section.Label, 101)), "", "-" +
                                booking.GetRabattValue.ToString("0.00"), true, ' '));
						}
                        // subitem: description
                        if (booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT) ||
                            booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_VOUCHER) || 
                            booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_TEXT))
                        {
                            // Bookings created from a discount, voucher or free text print their
                            // Description as an extra indented line.
                            POSPrinter.PrintTextLine("", CheckItem(booking.Description, "", "", true, ' '));
                        }
					}
				}
				// Line
				POSPrinter.PrintLine("-");
				// Gesamtsumme
                POSPrinter.PrintTextLine(PrinterDevice.SetBold, CheckItem(LanMgr.Text(LanMgr.Section.Label, 190), "", (summe * bon.Total).ToString("0.00  "), false, ' '));
				// Line
				POSPrinter.PrintLine("=");
				// Vordruck
                if (vordruck)
                {
                    // A pre-print shows the negated total as the open amount under Label 294, and
                    // the payment sections below are skipped.
                    POSPrinter.PrintTextLine(PrinterDevice.SetBold, CheckItem(LanMgr.Text(LanMgr.Section.Label, 294), "", (-1 * bon.Total).ToString("0.00  "), false, ' '));
                }
				// barzahlung cash backmoney
                else if (bon.IsFlagExists(IBonConst.FLAG_PAID_DIRECTLY) && bon.State == IBonConst.CloseState.Cash)
                {
                    // A directly paid cash bon shows the tendered money, negated on returns and
                    // cancellations.
                    POSPrinter.PrintTextLine(PrinterDevice.SetBold, CheckItem(LanMgr.Text(LanMgr.Section.Label, 191), "", (summe * bon.Money).ToString("0.00  "), false, ' '));
                    // Change is printed only for normal sales and only when it is positive.
                    if (!isThreeTax && bon.BackMoney > 0)
                    {
                        POSPrinter.PrintTextLine("", CheckItem(LanMgr.Text(LanMgr.Section.Label, 192), "", bon.BackMoney.ToString("0.00  "), false, ' '));
                    }
                }
				// kartezahlung
                else if (bon.IsFlagExists(IBonConst.FLAG_PAID_DIRECTLY) && bon.State == IBonConst.CloseState.Card)
				{
					// The card-payment text (Label 199) appears only for normal sales; returns and
					// cancellations paid by card show nothing here.
					if (!isThreeTax)
					{
						POSPrinter.PrintTextLine(PrinterDevice.SetBold, LanMgr.Text(LanMgr.Section.Label, 199));
					}
				}
				// auftrag
                else if (bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
				{
					// Order payments print Label 200 for normal sales only.
					if (!isThreeTax)
					{
						POSPrinter.PrintTextLine(PrinterDevice.SetBold, LanMgr.Text(LanMgr.Section.Label, 200));
					}
				}
				// offene rechnung / bezahlte rechnung
                else if (bon.IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT))
                {
                    // An invoice still waiting prints the negated total, like a pre-print. Any
                    // other non-default state counts as paid and prints the paid total, a card
                    // note when paid by card, and the sign date. The default state prints nothing.
                    if (bon.State == IBonConst.CloseState.Wait)
                    {
                        POSPrinter.PrintTextLine(PrinterDevice.SetBold, CheckItem(LanMgr.Text(LanMgr.Section.Label, 294), "", (-1 * bon.Total).ToString("0.00  "), false, ' '));
                    }
                    else if (bon.State != default(IBonConst.CloseState))
                    {
                        // bezahlt am
                        POSPrinter.PrintTextLine(PrinterDevice.SetBold, CheckItem(LanMgr.Text(LanMgr.Section.Info, 184), "", bon.Total.ToString("0.00  "), false, ' '));
                        // Carddata
                        if (bon.State == IBonConst.CloseState.Card)
                        {
                            POSPrinter.PrintTextLine("", LanMgr.Text(LanMgr.Section.Label, 199));
                        }
                        // BonDate
                        POSPrinter.PrintText("", PrinterDevice.LF);
                        POSPrinter.PrintTextLine(PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Info, 185));
                        // Hours and minutes are separated by a dot, e.g. 14:05 prints as "14.05".
                        POSPrinter.PrintTextLine(PrinterDevice.SetCenter, bon.SignDateTime.ToString("dd.MM.yyyy HH.mm"));
                    }
				}

				POSPrinter.PrintText("", PrinterDevice.LF);

				// Header row of the tax table, laid out in the same four columns as the rows
				// below.
				POSPrinter.PrintTextLine("", CheckTaxItem(LanMgr.Text(LanMgr.Section.Label, 193), "%", LanMgr.Text(LanMgr.Section.Label, 195), LanMgr.Text(LanMgr.Section.Label, 193), LanMgr.Text(LanMgr.Section.Label, 194)));
				foreach (TaxObj obj in groupedTax.Values)
				{
                    // The stored discount or voucher amount is added to the first group the
                    // enumeration yields and then reset, so it changes exactly one group's gross.
                    // Which group comes first depends on TaxHashtable's enumeration order. With no
                    // tax groups, the amount does not appear.
                    if (rabatt != 0)
                    {
                        obj.Brutto += rabatt;
                        rabatt = 0;
                    }
					// Net is taken back out of gross: netto = brutto × 100 / (100 + rate). For
					// example, brutto 11.90 at 19 % gives 10.00 net and 1.90 tax. All three values
					// are multiplied by summe before printing.
					float netto = obj.Brutto * 100 / (100 + obj.TaxInPercent);
					if (obj.TaxInPercent > 0)
					{
						POSPrinter.PrintTextLine("", CheckTaxItem(obj.TaxSign + "=", obj.TaxInPercent.ToString("0.00") + " %", (summe * netto).ToString("0.00"), (summe * (obj.Brutto - netto)).ToString("0.00"), (summe * obj.Brutto).ToString("0.00")));
					}
                    else
                    {
                        // A rate of zero or less prints only the gross, in the last column.
                        POSPrinter.PrintTextLine("", CheckTaxItem("", "", "", "", (summe * obj.Brutto).ToString("0.00")));
                    }
				}
				POSPrinter.PrintLine("-");
			}
			finally
			{
				try
				{
					POSPrinter.EndTransaction();
				}
				catch
				{
				}
			}
        }
        /// <summary>
        /// PrintFooter
        /// </summary>
        /// <param name="company"></param>
        /// <param name="cashStation"></param>
        /// <param name="bon"></param>
        /// <param name="cashier"></param>
        /// <param name="bewirtung"></param>
        public void PrintFooter(ICompany company, ICashStation cashStation, IBon bon, string cashier, bool bewirtung)
        {
            if (POSPrinter == null || company == null || cashStation == null || bon == null)
            {
                return;
            }
            try
            {
                POSPrinter.StartTransaction();

                // Returns and cancellations replace the footer text with the hand-written form
                // lines below.
                bool isReturn = bon.IsFlagExists(IBonConst.FLAG_BACK_MONEY);
                bool isStorno = bon.IsFlagExists(IBonConst.FLAG_CANCELING);

                List<string> TableItem = new List<string>();
                // Date, time, company Dbid and RNR share one line in four equal right-aligned
                // columns. The short date and time formats follow the current culture.
                TableItem.Add(bon.SalesTime.ToShortDateString());
                TableItem.Add(bon.SalesTime.ToShortTimeString());
                TableItem.Add(company.Dbid.ToString());
                TableItem.Add(bon.RNR);
                POSPrinter.PrintTextLine("", CheckTableItem(TableItem.ToArray()));
                POSPrinter.PrintText("", PrinterDevice.LF);

                // Bearbeiter
                if (cashStation.IsFlagExists(IKasseConst.FLAG_PRINT_CASHER) && cashier != string.Empty)
                {
                    // The cashier block appears only with FLAG_PRINT_CASHER and a non-empty
                    // cashier name.
                    POSPrinter.PrintTextLine(PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Info, 99));
                    POSPrinter.PrintTextLine(PrinterDevice.SetCenter, cashier);
                    POSPrinter.PrintText("", PrinterDevice.LF);
                }

				if (isStorno || isReturn)
				{
					// Each form line is a label padded to 10 characters and then filled with
					// underscores to the line width, leaving room for handwriting. A label of " "
					// gives an underlined continuation line.
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 9) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 10) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 13) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 26) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
                    POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 206) + ":", 10, '_'));
                    POSPrinter.PrintText("", PrinterDevice.LF);
                    POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 97) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 207) + ":", 10, '_'));
					POSPrinter.PrintText("", PrinterDevice.LF);
					POSPrinter.PrintText("", PrinterDevice.LF);
				}
				else
				{
					if (bewirtung)
					{
						// The bewirtung form is printed only for normal sales. Lines filled with '
						// ' carry a label without an underline, and the " " lines after them give
						// the space to write.
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 139) + ":", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 13) + ":", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						// Info text 104 gets an extra line feed appended and is printed centered
						// as one block.
						POSPrinter.PrintTextComplete(PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Info, 104) + PrinterDevice.LF);
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Info, 105) + ":", 10, ' '));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Info, 106) + ":", 10, ' '));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Info, 107) + ":", 10, ' '));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(" ", 10, '_'));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Info, 108) + ":", 10, ' '));
						POSPrinter.PrintTextComplete("", LanMgr.Text(LanMgr.Section.Info, 109));
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintText("", PrinterDevice.LF);
						POSPrinter.PrintTextLine("", LanMgr.Text(LanMgr.Section.Info, 110));
						POSPrinter.PrintText("", PrinterDevice.LF);
                        POSPrinter.PrintText("", PrinterDevice.LF);
                        POSPrinter.PrintText("", PrinterDevice.LF);
                        POSPrinter.PrintTextLine("", CheckInputItem(LanMgr.Text(LanMgr.Section.Label, 207) + ":", 10, '_'));
                        POSPrinter.PrintText("", PrinterDevice.LF);
					}
					// The station footer text is printed only for normal sales, after any
					// bewirtung form.
					if (cashStation.IsFlagExists(IKasseConst.FLAG_PRINT_FOOTER))
					{
						POSPrinter.PrintTextComplete(PrinterDevice.SetCenter, cashStation.BonFooter);
						POSPrinter.PrintText("", PrinterDevice.LF);
					}
				}
				POSPrinter.PrintText("", PrinterDevice.LF);

				POSPrinter.EndPrint();
			}
			finally
			{
				try
				{
					POSPrinter.EndTransaction();
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// PrintOrder
		/// </summary>
		/// <param name="company">ICompany</param>
		/// <param name="bon">IBon</param>
		/// <param name="drawEAN">bool</param>
        /// <param name="reprint">bool</param>
		public void PrintOrder(ICompany company, ICashStation cashStation, IBon bon, bool drawEAN, bool reprint)
		{
			// The order slip goes to the second printer only when the station asks for a separate
			// slip and a second printer is open; otherwise POSPrinter is used.
			PrinterDevice printer = POSPrinter;
			if (cashStation.IsFlagExists(IKasseConst.FLAG_USE_SEPARATE_SLIP) && SecondPOSPrinter != null)
			{
				printer = SecondPOSPrinter;
			}

			// cashStation and bon are not checked here. cashStation is read before this guard and
			// bon after it, so both must be non-null.
			if (printer == null || company == null)
			{
				return;
			}

			try
			{
				printer.StartTransaction();
				// Company
                PrintCompany(printer, company, true);
                // Reprint?
                if (reprint)
                {
                    printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, "*** " + LanMgr.Text(LanMgr.Section.Label, 212) + " ***");
                    printer.PrintText("", PrinterDevice.LF);
                }
				// (NEU)AUFTRAGSZETTEL
				printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 292));
				// RNR
				printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, bon.RNR);
				// EAN
                string strEAN = RWTEan13.GetFullEAN(string.Format("{0}{1:000000000}", IBonusConst.ORDER_EAN_PREFIX, Convert.ToInt32(bon.RNR)));
                // The barcode data is ORDER_EAN_PREFIX followed by the RNR as a nine-digit
                // zero-padded number, passed through RWTEan13.GetFullEAN. For example, RNR "123"
                // gives the prefix plus "000000123". A non-numeric RNR makes Convert.ToInt32
                // throw; the finally ends the transaction and the exception reaches the caller.
                printer.PrintEAN(strEAN, false);
				printer.PrintText("", PrinterDevice.LF);
				// Gesamtsumme
				printer.PrintTextLine(PrinterDevice.SetBold, CheckItem(printer, LanMgr.Text(LanMgr.Section.Label, 190), "", bon.Total.ToString("0.00  ") + ValutaMgr.Instance.Sign, false, ' ', false));
				// Line
				printer.PrintLine("-");
                // Anzahlung/Abgeschlossen
                if (bon.State != default(IBonConst.CloseState) && bon.State != IBonConst.CloseState.Wait && bon.State != IBonConst.CloseState.Paid)
                {
                    // A state other than default, Wait or Paid prints the total under Label 308.
                    // Wait prints the negated total as open. Default and Paid print no amount
                    // line.
                    printer.PrintTextLine(PrinterDevice.SetBold, CheckItem(printer, LanMgr.Text(LanMgr.Section.Label, 308), "", bon.Total.ToString("0.00  ") + ValutaMgr.Instance.Sign, false, ' ', false));
                }
                // Offen
                else if (bon.State == IBonConst.CloseState.Wait)
                {
                    printer.PrintTextLine(PrinterDevice.SetBold, CheckItem(printer, LanMgr.Text(LanMgr.Section.Label, 294), "", (-1 * bon.Total).ToString("0.00  ") + ValutaMgr.Instance.Sign, false, ' ', false));
                }
				// Line
				printer.PrintLine("=");
				// Vorbestellung am
				if (bon.TargetDate.Year >= 2013)
				{
                    // The target date is printed only from year 2013 on, so an unset DateTime
                    // (year 1) prints no date line.
                    printer.PrintTextLine(PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Info, 177));
					printer.PrintTextLine(PrinterDevice.SetCenter, bon.TargetDate.ToShortDateString());
				}
				printer.PrintText("", PrinterDevice.LF);

				printer.EndPrint();
			}
			finally
			{
				try
				{
					printer.EndTransaction();
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// PrintOrderMarkedBon
		/// </summary>
		/// <param name="bon">IBon</param>
        /// <param name="booking">IProductBooking</param>
        /// <param name="i">int</param>
        /// <param name="j">int</param>
        /// <param name="reprint">bool</param>
		public void PrintOrderMarkedBon(ICashStation cashStation, IBon bon, IProductBooking booking, int i, int j, string cashier, bool reprint)
		{
			PrinterDevice printer = POSPrinter;
			// Marked bons go to the second printer when FLAG_USE_FOR_MARKED_BONS is set and that
			// printer is open.
			if (cashStation.IsFlagExists(IKasseConst.FLAG_USE_FOR_MARKED_BONS) && SecondPOSPrinter != null)
			{
				printer = SecondPOSPrinter;
			}

			// i is the zero-based position of this booking among j bookings. Anything outside 0 ≤
			// i < j prints nothing, and the slip shows the position one-based, e.g. i = 0 and j =
			// 3 give "1/3".
			if (printer == null || bon == null || booking == null || i < 0 || i >= j)
			{
				return;
			}

			try
			{
				printer.StartTransaction();
				// Reprint?
                if (reprint)
                {
                    printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, "*** " + LanMgr.Text(LanMgr.Section.Label, 212) + " ***");
                    printer.PrintText("", PrinterDevice.LF);
                }
				// RNR : TARGETDATE
                printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold, CheckItem(printer, bon.RNR, "", bon.TargetDate.ToString("ddd. dd MMM"), false, ' ', true));
				// Gesamtsumme
                if (bon.State != default(IBonConst.CloseState) && bon.State != IBonConst.CloseState.Wait && bon.State != IBonConst.CloseState.Paid)
                {
                    // The same state cases as PrintOrder, printed in normal weight.
                    printer.PrintTextLine("", CheckItem(printer, LanMgr.Text(LanMgr.Section.Label, 308), "", bon.Total.ToString("0.00  ") + ValutaMgr.Instance.Sign, false, ' ', false));
                }
                // Offen
                else if (bon.State == IBonConst.CloseState.Wait)
                {
                    printer.PrintTextLine("", CheckItem(printer, LanMgr.Text(LanMgr.Section.Label, 294), "", (-1 * bon.Total).ToString("0.00  ") + ValutaMgr.Instance.Sign, false, ' ', false));
                }
				// Line
				printer.PrintLine("=");
				// Line
				printer.PrintLine("-");
				// Bestelltext (current - booking-count - target-time) : DATE
                printer.PrintTextLine("", CheckItem(printer, booking.Name, "", string.Format("{0}/{1}", i + 1, j), false, ' ', false));

				printer.EndPrint();
			}
			finally
			{
				try
				{
					printer.EndTransaction();
				}
				catch
				{
				}
			}
        }
        /// <summary>
        /// PrintDrinkAndCookBon
        /// </summary>
        /// <param name="cashStation"></param>
        /// <param name="bon"></param>
        /// <param name="drink"></param>
        /// <param name="cashier"></param>
        public void PrintDrinkAndCookBon(ICashStation cashStation, IBon bon, bool drink, string cashier, bool createdOnly)
        {
            PrinterDevice printer = POSPrinter;
            // Drink slips always use POSPrinter. Cook slips use the second printer under the same
            // conditions as marked bons.
            if (!drink && cashStation.IsFlagExists(IKasseConst.FLAG_USE_FOR_MARKED_BONS) && SecondPOSPrinter != null)
            {
                printer = SecondPOSPrinter;
            }
            // Check Bon
            if (printer == null || bon == null)
            {
                return;
            }
            try
            {
                // Check Products Drinks/Cook
                bool foundDrinkOrCook = false;
                // A first pass looks for any booking that matches the drink or cook flag and, with
                // createdOnly, is marked Created. Without one, the method returns before any
                // transaction is started.
                for (int i = 0; i < bon.GetProductBookingList().Count; i++)
                {
                    IProductBooking booking = ((IProductBooking)bon.GetProductBookingList()[i]);
                    if (!createdOnly || booking.Created)
                    {
                        if ((drink && booking.IsProdFlagExists(IProductConst.FLAG_PRINT_DRINK)) ||
                            (!drink && booking.IsProdFlagExists(IProductConst.FLAG_PRINT_COOK)))
                        {
                            foundDrinkOrCook = true;
                            break;
                        }
                    }
                }
                if (!foundDrinkOrCook)
                {
                    return;
                }
                printer.StartTransaction();
                // Title
                if (drink)
                {
                    printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 321));
                }
                else
                {
                    printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 322));
                    // Bonspezifischer Koch-Bon Prefix
                    if (!string.IsNullOrEmpty(cashStation.BonCookPrefix) && bon.Name.IndexOf(LanMgr.Text(LanMgr.Section.Info, 212)) == 0)
                    {
                        // The station's cook prefix goes under the cook title only when it is set
                        // and the bon name starts with Info text 212.
                        printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, cashStation.BonCookPrefix);
                    }
                }
                printer.PrintText("", PrinterDevice.LF);
                // Bon-Number
                printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, bon.Name);
                printer.PrintText("", PrinterDevice.LF);
                // Products
                for (int i = 0; i < bon.GetProductBookingList().Count; i++)
                {
                    // The second pass applies the same two filters as the first, so it prints
                    // exactly the bookings that made the slip worth printing.
                    IProductBooking booking = ((IProductBooking)bon.GetProductBookingList()[i]);
                    // Filter for created
                    if (createdOnly && !booking.Created)
                    {
                        continue;
                    }
                    // Check Product-Flag for Drink or Cook
                    if (!((drink && booking.IsProdFlagExists(IProductConst.FLAG_PRINT_DRINK)) ||
                        (!drink && booking.IsProdFlagExists(IProductConst.FLAG_PRINT_COOK))))
                    {
                        continue;
                    }
                    // Collect Variantname
                    string variantName = "";
                    // As in PrintItems, the variant is used only when it is set and not
                    // "Standard"; it gets its own big line below the course.
                    if (!string.IsNullOrEmpty(booking.VariantName) && !booking.VariantName.Equals("Standard"))
                    {
                        variantName = booking.VariantName;
                    }
                    // Print Course
                    printer.PrintTextLine(PrinterDevice.SetBigger, CheckItem(printer, string.Format("{0}x {1}", (int)(booking.Quantity / booking.UnitDefault),
                        booking.Name), "", "", false, ' ', true));
                    // The course line above truncates the count to whole default units. For
                    // example, Quantity 2.5 with UnitDefault 1 prints "2x".
                    if (!string.IsNullOrEmpty(variantName))
                    {
                        printer.PrintTextComplete(PrinterDevice.SetBigger, CheckItem(printer, variantName, "", "", false, ' ', true));
                    }
                    // Cook slips add a small indented line with unit size, unit sign and price per
                    // unit; drink slips omit it.
                    if (!drink)
                    {
                        // Unit - Price
                        printer.PrintTextComplete("", CheckItem(printer, string.Format("{0} {1} / {2} {3}", booking.UnitDefault,
                            booking.UnitSign, booking.Price.ToString("0.00"), ValutaMgr.Instance.Sign), "", "", true, ' ', false));
                    }
                }
                printer.PrintText("", PrinterDevice.LF);
                // The slip ends with the current time on the left and the cashier, or "-" when
                // none is given, on the right.
                printer.PrintTextLine("", CheckItem(printer, string.Format("{0:dd.MM.yyyy HH:mm}", DateTime.Now), "", 
                    !string.IsNullOrEmpty(cashier) ? cashier : "-", false, ' ', false));
                printer.PrintText("", PrinterDevice.LF);

                printer.EndPrint();
            }
            finally
            {
                try
                {
                    printer.EndTransaction();
                }
                catch
                {
                }
            }
        }
		/// <summary>
		/// PrintSession
		/// </summary>
		public void PrintSession(ICashStation cashStation)
		{
			if (POSPrinter == null)
			{
				return;
			}

			try
			{
				POSPrinter.StartTransaction();
				// The report covers the period from the station's ClosedTime up to now, with null
				// for the two remaining arguments.
				Report report = cashStation.GetCashDeskReport(cashStation.ClosedTime, DateTime.Now, null, null);

				// The title with the station Dbid comes first, then Label 118, then the ClosedTime
				// the report starts from, then the print time.
				POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 47) + " " + cashStation.Dbid);
				POSPrinter.PrintText("", PrinterDevice.LF);
				POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 118));
				POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 85) + " " + cashStation.ClosedTime.ToString("dd.MM.yyyy HH:mm:ss"));
				POSPrinter.PrintText("", PrinterDevice.LF);
				POSPrinter.PrintTextLine(PrinterDevice.SetCenter, String.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Now));
				POSPrinter.PrintText("", PrinterDevice.LF);

				// CheckReportData returns the rows in print order. Rows with an empty caption
				// become blank lines.
				object[] list = CheckReportData(report, cashStation);
				for (int i = 0; list != null && i < list.Length; i++)
				{
					ReportObj obj = (ReportObj)list[i];
					string font = "";
					// Font codes come from the row's flags: FLAG_CAPTION_FONT adds bold and FLAG_U
					// adds underline, for that one line only.
					if ((obj.Flag & ReportObj.FLAG_CAPTION_FONT) != 0) font += PrinterDevice.SetBold;
					if ((obj.Flag & ReportObj.FLAG_U) != 0) font += PrinterDevice.SetUnderline;

					// Labels 114 and 56 are the customer and product counts from CheckReportData,
					// so they print as whole numbers without the currency sign. Every other row
					// prints two decimals and the sign.
					if (obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 114)) || obj.Caption.Equals(LanMgr.Text(LanMgr.Section.Label, 56)))
					{
						POSPrinter.PrintTextLine(font, CheckItem(obj.Caption, "", obj.Value.ToString("0"), false, ' '));
					}
					else if (obj.Caption == string.Empty)
					{
						POSPrinter.PrintText("", PrinterDevice.LF);
					}
					else
					{
						POSPrinter.PrintTextLine(font, CheckItem(obj.Caption, "", obj.Value.ToString("0.00") + " " + ValutaMgr.Instance.Sign, false, ' '));
					}
				}
				// print
				POSPrinter.EndPrint();
			}
			finally
			{
				try
				{
					POSPrinter.EndTransaction();
				}
				catch
				{
				}
			}
		}
        /// <summary>
        /// PrintSessionKey
        /// </summary>
        /// <param name="cashStation"></param>
        public void PrintSessionKey(ICashStation cashStation, int key)
        {
            if (POSPrinter == null)
            {
                return;
            }

            try
            {
                POSPrinter.StartTransaction();
                POSPrinter.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, LanMgr.Text(LanMgr.Section.Label, 47) + " " + cashStation.Dbid);
                POSPrinter.PrintTextLine(PrinterDevice.SetCenter, String.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Now));
                POSPrinter.PrintText("", PrinterDevice.LF);
                // The key is printed as a plain decimal number after a fixed English label.
                POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, "session key: " + key);
                POSPrinter.PrintText("", PrinterDevice.LF);
                // print
                POSPrinter.EndPrint();
            }
            finally
            {
                try
                {
                    POSPrinter.EndTransaction();
                }
                catch
                {
                }
            }
        }
		#endregion
		#endregion

		#region private methods
		/// <summary>
		/// PrintCompany
		/// </summary>
		/// <param name="company">ICompany</param>
		/// <param name="printTaxInfo">bool</param>
        private void PrintCompany(PrinterDevice printer, ICompany company, bool printTaxInfo)
        {
            // The company name prints double width only if it fits in half the printer width. A
            // longer name is broken at spaces into several lines.
            string companyName = company.GetPerson().Company;
            if (companyName.Length > printer.MaxChar / 2)
            {
                string[] values = companyName.Split(' ');
                if (values.Length > 1)
                {
                    string text = "";
                    for (int i = 0; i < values.Length; i++)
                    {
                        text += values[i];
                        // Words are joined while the next word still fits within half the width.
                        // The first word is always flushed alone because the join test requires i
                        // > 0. For example, with MaxChar 42 (limit 21), "Alpha Beta Gamma Delta
                        // Epsilon" prints "Alpha", "Beta Gamma Delta" and "Epsilon".
                        if (i > 0 && i + 1 < values.Length && (text.Length + values[i + 1].Length + 1 < printer.MaxChar / 2))
                        {
                            text += " ";
                            continue;
                        }
                        // A chunk that is still longer than half the width cannot be printed
                        // double width, so it falls back to normal bold.
                        if (text.Length > printer.MaxChar / 2)
                        {
                            printer.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, text);
                        }
                        else
                        {
                            printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, text);
                        }
                        text = "";
                    }
                }
                else
                {
                    // A long name without spaces cannot be split and is printed bold at normal
                    // width in one call.
                    printer.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, companyName);
                }
            }
            else
            {
                printer.PrintTextLine(PrinterDevice.SetBigger + PrinterDevice.SetBold + PrinterDevice.SetCenter, companyName);
            }
            if (!string.IsNullOrEmpty(company.GetPerson().Description))
            {
                printer.PrintTextLine(PrinterDevice.SetCenter, company.GetPerson().Description);
            }
            if (!string.IsNullOrEmpty(company.GetPerson().Street))
            {
                printer.PrintTextLine(PrinterDevice.SetCenter, company.GetPerson().Street);
            }
            if (!string.IsNullOrEmpty(company.GetPerson().Street2))
            {
                printer.PrintTextLine(PrinterDevice.SetCenter, company.GetPerson().Street2);
            }
            // Postcode and city share one line. If only one of them is set, the line still
            // contains the separating space.
            if (!string.IsNullOrEmpty(company.GetPerson().Postcode) || !string.IsNullOrEmpty(company.GetPerson().City))
            {
                printer.PrintTextLine(PrinterDevice.SetCenter, company.GetPerson().Postcode + " " + company.GetPerson().City);
            }
            printer.PrintText("", PrinterDevice.LF);
            // tax info
            if (printTaxInfo)
            {
                if (!string.IsNullOrEmpty(company.TaxNumber))
                {
                    printer.PrintTextLine(PrinterDevice.SetCenter, string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 210), company.TaxNumber));
                }
                if (!string.IsNullOrEmpty(company.SalesTaxNumber))
                {
                    printer.PrintTextLine(PrinterDevice.SetCenter, string.Format("{0}: {1}", LanMgr.Text(LanMgr.Section.Label, 211), company.SalesTaxNumber));
                }
                // One blank line follows the tax block only if at least one number was printed.
                if (!string.IsNullOrEmpty(company.TaxNumber) || !string.IsNullOrEmpty(company.SalesTaxNumber))
                {
                    printer.PrintText("", PrinterDevice.LF);
                }
            }
        }
        /// <summary>
        /// PrintBonusGlobalInformation
        /// </summary>
        /// <param name="ean"></param>
        /// <param name="code"></param>
        /// <param name="endDate"></param>
        /// <param name="customer"></param>
        /// <param name="drawEAN"></param>
        private void PrintBonusGlobalInformation(string ean, string code, DateTime endDate, ICustomer customer, ISignature signature, bool drawEAN)
        {
            // customer
            if (customer != null)
            {
                // Prints on POSPrinter, not on a passed printer, which matches the voucher,
                // discount and special slips that call it.
                POSPrinter.PrintTextLine(PrinterDevice.SetCenter, string.Format(LanMgr.Text(LanMgr.Section.Info, 91), customer.GetPerson().Name));
            }
            // code
            POSPrinter.PrintTextLine(PrinterDevice.SetBold + PrinterDevice.SetCenter, code);
            // ean
            if (drawEAN)
            {
                // The EAN is printed only when the caller asks for it; the code text above prints
                // in every case.
                POSPrinter.PrintEAN(ean, true);
                POSPrinter.PrintText("", PrinterDevice.LF);
            }
            // enddate
            if (endDate.Year > 1900)
            {
                // A year of 1900 or earlier, including an unset DateTime, counts as no end date,
                // and the line is skipped.
                POSPrinter.PrintTextLine("", string.Format(LanMgr.Text(LanMgr.Section.Label, 80), endDate.ToShortDateString()));
                POSPrinter.PrintText("", PrinterDevice.LF);
            }
            // signature
            if (signature != null)
            {
                POSPrinter.PrintTextLine(PrinterDevice.SetBold, signature.Name);
                POSPrinter.PrintTextLine(PrinterDevice.SetBold, signature.Description);
                POSPrinter.PrintText("", PrinterDevice.LF);
            }
        }
        /// <summary>
        /// CheckItem
        /// </summary>
        /// <param name="text"></param>
        /// <param name="price"></param>
        /// <param name="subItem"></param>
        /// <returns></returns>
        private string CheckItem(string text, string addText, string price, bool subItem, char ereaseSign)
        {
            // Shortcut for a normal-width line on POSPrinter.
            return CheckItem(text, addText, price, subItem, ereaseSign, false);
        }
        /// <summary>
        /// CheckItem
        /// </summary>
        /// <param name="text"></param>
        /// <param name="price"></param>
        /// <param name="subItem"></param>
        /// <returns></returns>
        private string CheckItem(string text, string addText, string price, bool subItem, char ereaseSign, bool biggerFormat)
        {
            // Uses POSPrinter's width. Lines meant for the second printer must call the static
            // overload with that printer, as the order and cook slips do.
            return CheckItem(POSPrinter, text, addText, price, subItem, ereaseSign, biggerFormat);
        }
        /// <summary>
        /// CheckItem at the width of the printer the line is printed on
        /// </summary>
        internal static string CheckItem(PrinterDevice printer, string text, string addText, string price, bool subItem, char ereaseSign, bool biggerFormat)
        {
            // Extra-Space if subItem
            if (subItem)
            {
                // Sub-items are indented by three spaces, and their price is moved five spaces
                // left of the main price column.
                text = "   " + text;
                price += "     ";
            }
            // The width limit is MaxChar, halved for double-width text. For example, MaxChar 42
            // gives 42, or 21 when biggerFormat is set.
            int max = printer.MaxChar;
            if (biggerFormat)
            {
                max /= 2;
            }
            // A printer without a known width (MaxChar 0 or less) gets the parts joined with one
            // space and no padding.
            if (max <= 0)
            {
                return text + addText + " " + price;
            }
            // add Points
            bool isCut = false;
            // The text is cut one character at a time until the line fits with two spaces in
            // reserve; the spare space makes room for the dot added next. For example, max 20,
            // text "Chocolate cake large" and price "3.00 A" give "Chocolate ca." + " " + "3.00
            // A", exactly 20 characters. If addText plus price alone exceed max minus two, text
            // runs empty and Substring throws.
            while ((text + addText + "  " + price).Length > max)
            {
                text = text.Substring(0, text.Length - 1);
                isCut = true;
            }
            if (isCut)
            {
                text += ".";
            }
            // add Spaces
            while ((text + addText + " " + price).Length < max)
            {
                // The gap is filled by appending the fill character to addText, which pushes the
                // price to the right edge. For example, max 42 with "Coffee" and "2.50 A" puts 29
                // fill characters between them.
                addText += ereaseSign;
            }
            return text + addText + " " + price;
        }
        /// <summary>
        /// CheckInputItem
        /// </summary>
        /// <param name="text"></param>
        /// <param name="maxTxtLength"></param>
        /// <returns></returns>
        private string CheckInputItem(string text, int maxTxtLength, char ereaseSign)
        {
            // Always sized to the primary printer, since the footer forms built with it print only
            // there.
            int max = POSPrinter.MaxChar;

            if (max <= 0)
            {
                return text;
            }
            string emptyInput = "";
            // Up to maxTxtLength characters the padding is spaces, and after that the fill
            // character. For example, "Name:" with maxTxtLength 10 and MaxChar 42 gives five
            // spaces, then 32 underscores. A text already as long as the line is returned
            // unchanged.
            while ((text + emptyInput).Length < max)
            {
                if ((text + emptyInput).Length < maxTxtLength)
                {
                    emptyInput += ' ';
                }
                else
                {
                    emptyInput += ereaseSign;
                }
            }
            return text + emptyInput;
        }
        /// <summary>
        /// CheckTaxItem
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="percent"></param>
        /// <param name="netto"></param>
        /// <param name="tax"></param>
        /// <param name="brutto"></param>
        /// <returns></returns>
        private string CheckTaxItem(string txt, string percent, string netto, string tax, string brutto)
        {
            // The line is split into four columns of MaxChar / 4: label plus percent, net, tax and
            // gross. For example, MaxChar 42 gives 10 characters each, 40 in total, and the
            // remaining two stay unused.
            int max = POSPrinter.MaxChar / 4;

            // Only the label is cut to fit its column; the percent text is never shortened.
            while ((txt + percent).Length > max)
            {
                txt = txt.Substring(0, txt.Length - 1);
            }
            while ((txt + percent).Length < max)
            {
                percent = " " + percent;
            }
            // Net, tax and gross are padded on the left to right-align them but are not cut, so a
            // longer value widens the line.
            while (netto.Length < max)
            {
                netto = " " + netto;
            }
            while (tax.Length < max)
            {
                tax = " " + tax;
            }
            while (brutto.Length < max)
            {
                brutto = " " + brutto;
            }

            return txt + percent + netto + tax + brutto;
        }
        /// <summary>
        /// CheckTableItem
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string CheckTableItem(string[] data)
        {
            // Null gives an empty line, and a single cell is returned as it is, without padding.
            if (data == null)
            {
                return "";
            }
            if (data.Length == 1)
            {
                return data[0];
            }

            // Each cell gets an equal share of the width, cut from the right when too long and
            // right-aligned when short. For example, MaxChar 42 with four cells gives 10
            // characters each.
            int max = POSPrinter.MaxChar / data.Length;
            string str = "";
            foreach (string key in data)
            {
                string text = key;
                while (text.Length > max)
                {
                    text = text.Substring(0, text.Length - 1);
                }
                while (text.Length < max)
                {
                    text = " " + text;
                }
                str += text;
            }
            return str;
        }
        /// <summary>
        /// CheckReportData
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        private object[] CheckReportData(Report report, ICashStation cashStation)
        {
            // The rows are returned as object[] in print order; PrintSession casts each one back
            // to ReportObj.
            List<ReportObj> list = new List<ReportObj>();
            list.Add(new ReportObj());

            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 88), report.Get(ReportKey.ChangeMoney), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 198), report.Get(ReportKey.CashPayment), 0));
            // Money paid back is shown as a negative amount.
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 204), (-1 * report.Get(ReportKey.BackMoney)), 0));
            // Cash in the drawer is change money plus cash payments minus money paid back, e.g.
            // 100 + 500 − 20 = 580. The row is bold and underlined.
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 121), report.Get(ReportKey.CashPayment) + report.Get(ReportKey.ChangeMoney) - report.Get(ReportKey.BackMoney), 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
            list.Add(new ReportObj());

            list.Add(new ReportObj("", "-" + LanMgr.Text(LanMgr.Section.Label, 228), cashStation.Credit, 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 122), cashStation.Credit, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U));
            list.Add(new ReportObj());

            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 227), cashStation.Different, 0, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2));
            list.Add(new ReportObj());

            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 199), report.Get(ReportKey.CardPayment), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 298), report.Get(ReportKey.InvoicePayment), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 299), report.Get(ReportKey.OpenOrder), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 222), report.Get(ReportKey.Voucher), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 202), report.Get(ReportKey.Canceling), 0));
            list.Add(new ReportObj());

            // PrintSession recognizes these two count rows by their captions and prints them
            // without decimals or currency.
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 114), report.Get(ReportKey.Customers), 0));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 56), report.Get(ReportKey.Products), 0));
            list.Add(new ReportObj());
            // Open invoice and order totals are negated before printing; the paid and unpaid
            // totals below are not.
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.ToolBar, 61) + " " + LanMgr.Text(LanMgr.Section.Label, 53), (-1 * report.Get(ReportKey.OpenTotalInvoice)), 0, ReportObj.FLAG_CAPTION_FONT));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.ToolBar, 66) + " " + LanMgr.Text(LanMgr.Section.Label, 53), (-1 * report.Get(ReportKey.OpenTotalOrder)), 0, ReportObj.FLAG_CAPTION_FONT));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 237), report.Get(ReportKey.PaidTotalInvoice), 0, ReportObj.FLAG_CAPTION_FONT));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 256), report.Get(ReportKey.NotPaidTotalInvoice), 0, ReportObj.FLAG_CAPTION_FONT));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 300), report.Get(ReportKey.PaidTotalOrder), 0, ReportObj.FLAG_CAPTION_FONT));
            list.Add(new ReportObj("", LanMgr.Text(LanMgr.Section.Label, 301), report.Get(ReportKey.NotPaidTotalOrder), 0, ReportObj.FLAG_CAPTION_FONT));

            return list.ToArray();
        }
        #endregion
    }

}
