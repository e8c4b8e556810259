/*
 * Nineteen int codes numbered 1 to 19, each used once, held in an abstract class and read as
 * TAB.NAME.
 */
namespace cashDESKlan {
public abstract class TAB
{
	/// <summary>
	/// Starts at 1, so the int default of 0 names no tab.
	/// </summary>
	public const int PRIVATE_DATA = 1;
	public const int USER_DATA = 2;
	public const int EMPLOYEE_DATA = 3;
	public const int COMMON = 4;
	public const int SETTINGS = 5;
	public const int ADD_PRODUCT = 6;
	public const int DISPLAY = 7;
	public const int OVERVIEW = 8;
	public const int EMPLOYEE = 9;
	public const int ASSORTMENT = 10;
	public const int CASHSYSTEMS = 11;
	public const int REPORTS = 12;
	public const int CONTACT = 13;
	public const int DEPOT = 14;
	public const int BON_SETTINGS = 15;
	public const int DEVICE_SETTINGS = 16;
	public const int NEW_STATE = 17;
	public const int CURRENT_STATE = 18;
	/// <summary>
	/// Highest value; the codes run in order without gaps up to here.
	/// </summary>
	public const int OLD_STATE = 19;
}
}
