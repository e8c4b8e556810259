namespace cashDESKi.device
{
	/// <summary>
	/// CashDESKPrinter: the receipt printer the user picked (POSDeviceTester) for printing a report or a
	/// coupon from the dialogs; coupons are laid out by DeviceMgr.
	/// </summary>
	public class CashDESKPrinter : PrinterDevice
	{
		public CashDESKPrinter(string deviceName)
			: base(false, deviceName)
		{
		}

		/// <summary>
		/// Head of a report: company, report lines (first one bold), period, program.
		/// </summary>
		public void PrintReportHeader(string[] lines, string companyCaption, string headerDescription, string companyDescription, string cashDeskStr)
		{
			if (!string.IsNullOrEmpty(companyCaption))
			{
				PrintTextLine(SetBold + SetCenter, companyCaption);
			}
			if (!string.IsNullOrEmpty(companyDescription))
			{
				PrintTextComplete(SetCenter, companyDescription);
			}
			PrintText("", LF);
			for (int i = 0; lines != null && i < lines.Length; i++)
			{
				PrintTextLine(i == 0 ? SetBigger + SetBold + SetCenter : SetCenter, lines[i]);
			}
			if (!string.IsNullOrEmpty(headerDescription))
			{
				PrintTextComplete(SetCenter, headerDescription);
			}
			PrintTextLine(SetCenter, cashDeskStr);
			PrintLine("-");
		}

		/// <summary>
		/// One line of a report: caption left, value right; an empty caption is an empty line.
		/// </summary>
		public void PrintReportItem(string idNo, string caption, string value, int flag)
		{
			if (string.IsNullOrEmpty(caption))
			{
				PrintText("", LF);
				return;
			}
			string font = "";
			if ((flag & ReportObj.FLAG_CAPTION_FONT) != 0) font += SetBold;
			if ((flag & ReportObj.FLAG_U) != 0) font += SetUnderline;
			string text = string.IsNullOrEmpty(idNo) ? caption : idNo + " " + caption;
			PrintTextLine(font, DeviceMgr.CheckItem(this, text, "", value, false, ' ', false));
		}

		/// <summary>
		/// Closing report of the cash station's current session, as DeviceMgr prints it.
		/// </summary>
		public void PrintSession(ICashStation cashStation)
		{
			DeviceMgr.On(this).PrintSession(cashStation);
		}

		public void PrintVoucher(ICompany company, ICustomer customer, IVoucher voucher, ISignature signature, bool printEAN)
		{
			DeviceMgr.On(this).PrintVoucher(company, customer, voucher, signature, printEAN);
		}

		public void PrintDiscount(ICompany company, ICustomer customer, IDiscount discount, ISignature signature, bool printEAN)
		{
			DeviceMgr.On(this).PrintDiscount(company, customer, discount, signature, printEAN);
		}

		public void PrintSpecial(ICompany company, ICustomer customer, ISpecial special, ISignature signature, bool printEAN)
		{
			DeviceMgr.On(this).PrintSpecial(company, customer, special, signature, printEAN);
		}
	}
}
