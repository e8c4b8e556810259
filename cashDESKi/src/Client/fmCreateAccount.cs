/*
 * Creates a user account. It checks the user name and the twice-typed password, then creates an
 * employee with first and last name, adds its program user to the first user group, stores the
 * encrypted password and sets flag bit 1. Finally it saves the employee list and logs the new user
 * in.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Legt das erste Benutzerkonto (Mitarbeiter mit Administratorrechten) an und meldet es an.
	/// </summary>
	public class fmCreateAccount : InputDlg
	{
		private readonly ClientApplication app;
		private readonly TextBox tbFirstName;
		private readonly TextBox tbLastName;
		private readonly TextBox tbUser;
		private readonly TextBox tbPwd;
		private readonly TextBox tbPwd2;

		public fmCreateAccount(ClientApplication app)
			: base(LanMgr.Text(LanMgr.Section.Title, 7))
		{
			this.app = app;
			tbFirstName = AddText(LanMgr.Text(LanMgr.Section.Label, 9), false);
			tbLastName = AddText(LanMgr.Text(LanMgr.Section.Label, 10), false);
			tbUser = AddText(LanMgr.Text(LanMgr.Section.Label, 2), false);
			tbPwd = AddText(LanMgr.Text(LanMgr.Section.Label, 3), true);
			tbPwd2 = AddText(LanMgr.Text(LanMgr.Section.Label, 5), true);
		}

		protected override bool Accept()
		{
			if (tbUser.Text.Trim().Length == 0)
			{
				ShowError(LanMgr.ErrorMessage(EXC.RC_PARAMETER_DATA_NOT_EXISTS, LanMgr.Text(LanMgr.Section.Label, 2)));
				return false;
			}
			if (tbPwd.Text.Length == 0 || tbPwd.Text != tbPwd2.Text)
			{
				ShowError(LanMgr.ErrorMessage(EXC.RC_PARAMETER_DATA_NOT_EXISTS, LanMgr.Text(LanMgr.Section.Label, 3)));
				return false;
			}
			IObjMgr objMgr = app.GetObjectMgr();
			IEmployee emp = (IEmployee)((IDBOList)objMgr.GetEmployeeList()).CreateElement(app.GUID);
			emp.GetPerson().SetFirstName(app.GUID, tbFirstName.Text);
			emp.GetPerson().SetLastName(app.GUID, tbLastName.Text);
			// Index 0 of the user group list is the group that is joined; an empty list would make
			// this line throw.
			IUserGroup admin = (IUserGroup)((IDBOList)objMgr.GetUserGroupList())[0];
			emp.GetProgramUser().SetUserGroupActive(app.GUID, admin.Dbid, true);
			emp.GetProgramUser().SetUserName(app.GUID, tbUser.Text.Trim());
			emp.GetProgramUser().SetPassword(app.GUID, GlobalUtils.GetEncryptedData(tbPwd.Text, cashDESKi.Application.IV));
			emp.GetProgramUser().SetFlag(app.GUID, emp.GetProgramUser().Flag | 1);
			// Flag bit 2 is added only when the program user list holds no more than one entry.
			if (((IDBOList)objMgr.GetProgramUserList()).Count <= 1)
				emp.GetProgramUser().SetFlag(app.GUID, emp.GetProgramUser().Flag | 2);
			((IDBO)objMgr.GetEmployeeList()).Save(app.GUID);
			// Logs in with the plain password just typed; the result of that login decides whether
			// the dialog closes.
			return app.LoginUser(false, null, true, tbUser.Text.Trim(), tbPwd.Text, null, 0, null);
		}
	}
}
