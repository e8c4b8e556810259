/*
 * Asks for a license code and closes with OK only when the license manager's Insert returns a
 * license that reports itself valid. A null result, an invalid license or an exception all show
 * error 112001 and keep the dialog open.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Lizenzeingabe: OK nur, wenn der Server den Lizenzcode annimmt.
	/// </summary>
	public class fmAddLicense : InputDlg
	{
		private readonly ClientApplication app;
		private readonly TextBox tbCode;

		public fmAddLicense(ClientApplication app)
			: base(LanMgr.Text(LanMgr.Section.Title, 23))
		{
			this.app = app;
			tbCode = AddText(LanMgr.Text(LanMgr.Section.Menu, 60).Replace("&", ""), false);
		}

		protected override bool Accept()
		{
			try
			{
				ILicense lic = app.GetLicenseMgr().Insert(tbCode.Text.Trim());
				if (lic != null && lic.IsValid)
					return true;
			}
			catch (Exception e)
			{
				LogMgr.Error("Lizenz wurde nicht angenommen. " + e.Message);
			}
			ShowError(LanMgr.ErrorText(112001));
			return false;
		}
	}
}
