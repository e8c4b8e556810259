/*
 * Changes the password of the logged-in user. The old password is checked first. The new one must
 * be non-empty and typed the same twice, and its encrypted form is set and saved at once.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Ändert das Passwort des angemeldeten Benutzers.
	/// </summary>
	public class fmChangePassword : InputDlg
	{
		private readonly ClientApplication app;
		private readonly TextBox tbOld;
		private readonly TextBox tbNew;
		private readonly TextBox tbRepeat;

		public fmChangePassword(ClientApplication app)
			: base(LanMgr.Text(LanMgr.Section.Title, 8))
		{
			this.app = app;
			tbOld = AddText(LanMgr.Text(LanMgr.Section.Label, 3), true);
			tbNew = AddText(LanMgr.Text(LanMgr.Section.Label, 4), true);
			tbRepeat = AddText(LanMgr.Text(LanMgr.Section.Label, 5), true);
		}

		protected override bool Accept()
		{
			IProgramUser user = app.User;
			// The typed password is encrypted with the application IV and compared with the stored
			// value, so no stored password is decrypted here.
			if (GlobalUtils.GetEncryptedData(tbOld.Text, cashDESKi.Application.IV) != user.Password)
			{
				ShowError(LanMgr.ErrorText(EXC.ERR_LOGIN_INVALID_USER));
				return false;
			}
			if (tbNew.Text.Length == 0 || tbNew.Text != tbRepeat.Text)
			{
				ShowError(LanMgr.ErrorMessage(EXC.RC_PARAMETER_DATA_NOT_EXISTS, LanMgr.Text(LanMgr.Section.Label, 4)));
				return false;
			}
			user.SetPassword(app.GUID, GlobalUtils.GetEncryptedData(tbNew.Text, cashDESKi.Application.IV));
			user.Save(app.GUID);
			return true;
		}
	}
}
