/*
 * Holds thirteen named int codes, numbered 1 to 13 with no gaps or repeats, whose names refer to
 * sessions, employees, change money and cash stations; the abstract class only groups them, so
 * they are read as CDMSG.NAME.
 */
namespace cashDESKlan {
public abstract class CDMSG
{
	public const int SESSION_CREATED = 1;
	public const int SESSION_CLOSED = 2;
	public const int ALL_EMPLOYEE = 3;
	public const int ONE_EMPLOYEE = 4;
	public const int NEW_CHANGE_MONEY = 5;
	public const int CHANGE_MONEY_CONFIRMED = 6;
	public const int CHANGE_MONEY_CANCELED = 7;
	public const int NEW_TMP_PAYOFF = 8;
	public const int CASH_STATION_STATE = 9;
	public const int CASH_STATION_LOGIN = 10;
	public const int CASH_STATION_LOGOUT = 11;
	public const int CASH_PAY_BACK = 12;
	public const int CASH_CANCELING = 13;
}
}
