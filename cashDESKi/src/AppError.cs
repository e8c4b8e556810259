using cashDESKlan;

namespace cashDESKi
{
	/// <summary>
	/// Fehlercodes der Anwendung; die Texte liefert LanMgr.ErrorText.
	/// </summary>
	public enum AppError
	{
		UNEXPECTED_ERROR = EXC.RC_INTERNAL_ERROR,
		USER_LOGIN_UNEXPECTED = EXC.RC_REMOTE_ERROR,
		FUNCTION_NOT_ALLOWD = EXC.RC_FUNCTION_NOT_ACTIVATED,
		USER_LOGIN_NOUSER = EXC.ERR_LOGIN_INVALID_USER
	}
}
