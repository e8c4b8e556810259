/*
 * Login dialog that checks user name and password through the application, optionally pinned to
 * one user. It counts consecutive failures so that every InvalidMaxTry-th failure raises
 * InvalidLoginSerie with the invalid-login reason.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;
using cashDESKi.QUAVEFEN;

namespace cashDESKi.Client
{
	/// <summary>
	/// Anmeldedialog: meldet den Benutzer über ClientApplication.LoginUser an; nach InvalidMaxTry
	/// Fehlversuchen in Folge wird InvalidLoginSerie ausgelöst.
	/// </summary>
	public class fmLogin : InputDlg
	{
		private readonly ClientApplication app;
		private readonly IProgramUser onlyThis;
		private readonly bool rootAccept;
		private readonly ICashStation cashStation;
		private readonly TextBox tbUser;
		private readonly TextBox tbPwd;
		/// <summary>
		/// Failed attempts counted toward InvalidMaxTry; set back to zero each time the limit is
		/// reached.
		/// </summary>
		private int invalid;

		public int InvalidMaxTry { get; set; }

		public event fmLoginEventHandler InvalidLoginSerie;

		public fmLogin(ClientApplication app, IProgramUser onlyThis, bool rootAccept, ICashStation cashStation)
			: base(LanMgr.Text(LanMgr.Section.Title, 6))
		{
			this.app = app;
			this.onlyThis = onlyThis;
			this.rootAccept = rootAccept;
			this.cashStation = cashStation;
			tbUser = AddText(LanMgr.Text(LanMgr.Section.Label, 2), false);
			tbPwd = AddText(LanMgr.Text(LanMgr.Section.Label, 3), true);
			// With a fixed user, the name field is prefilled with that user's name.
			if (onlyThis != null)
				tbUser.Text = onlyThis.UserName;
		}

		protected override bool Accept()
		{
			// An empty name or password is refused without a login attempt and is not counted as a
			// failure.
			if (tbUser.Text.Length == 0 || tbPwd.Text.Length == 0)
				return false;
			if (app.LoginUser(false, onlyThis, rootAccept, tbUser.Text, tbPwd.Text, null, 0, cashStation))
				return true;
			invalid++;
			// Example: with InvalidMaxTry 3, the third, sixth and later multiples of three
			// failures raise the event. A value of 0 or less never raises it.
			if (InvalidMaxTry > 0 && invalid >= InvalidMaxTry)
			{
				invalid = 0;
				if (InvalidLoginSerie != null)
					InvalidLoginSerie(this, new fmLoginEventArgs((int)IAlarmConst.ReasonID.InvalidLogin));
			}
			// The password is cleared and focused for the next attempt while the name stays.
			tbPwd.Text = "";
			tbPwd.Focus();
			return false;
		}
	}
}
