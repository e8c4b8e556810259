/*
 * Eight distinct int codes numbered 1 to 8, read as LINK.NAME, none of them zero.
 */
namespace cashDESKlan {
public abstract class LINK
{
	public const int USERGROUP = 1;
	public const int EMPLOYEE = 2;
	public const int BKG_COLOR = 3;
	public const int LAYOUT_CHANGE = 4;
	public const int ORDER = 5;
	public const int CHANGE_MONEY = 6;
	public const int REGULAR_CUSTOMER = 7;
	public const int NEW_CASHSTATION_CREATE = 8;
}
}
