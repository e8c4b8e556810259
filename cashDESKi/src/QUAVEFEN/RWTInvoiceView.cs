using System;
using System.Net.Mail;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Shows one invoice like RWTOrderView; when the caller hands in a mail message and an SMTP
	/// client (open invoice not yet sent), it can also send the invoice and marks it sent.
	/// </summary>
	public class RWTInvoiceView : RWTOrderView
	{
		private readonly MailMessage msg;
		private readonly SmtpClient sc;
		private Button bnSend;

		public RWTInvoiceView(IBon bon, ICompany company, ICustomer customer, ITaxList taxList, MailMessage msg, SmtpClient sc)
			: base(bon, company, customer, taxList, LanMgr.Text(LanMgr.Section.Label, 209))
		{
			this.msg = msg;
			this.sc = sc;
			if (msg != null && sc != null)
			{
				bnSend = new Button { Text = LanMgr.Text(LanMgr.Section.Info, 145), AutoSize = true };
				bnSend.Click += bnSend_Click;
				paButtons.Controls.Add(bnSend);
			}
		}

		private void bnSend_Click(object sender, EventArgs e)
		{
			try
			{
				msg.Body = DocumentText;
				sc.Send(msg);
				bon.SetFlag(Application.App.GUID, bon.Flag | IBonConst.FLAG_SENDED);
				bon.Save(Application.App.GUID);
				bnSend.Enabled = false;
			}
			catch (Exception ex)
			{
				LogMgr.Error(ex.Message);
				MessageBox.Show(LanMgr.ErrorMessage(110002, ex.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
