/*
 * Forty int codes numbered 1 to 40 with no gaps or repeats, kept as constants in an abstract class
 * that is only read as QUESTION.NAME. Their names describe confirmations about saving, deleting,
 * sessions, bons, invoices, orders and imports. The values can be passed as the int key to
 * LanMgr.Text together with a Section, whose Question member shares the name.
 */
namespace cashDESKlan {
public abstract class QUESTION
{
	/// <summary>
	/// The first code is 1, not 0, so an unset int field of value 0 never matches any of these
	/// names.
	/// </summary>
	public const int SAVE_CHANGED_DATA = 1;
	public const int DELETE_OBJ = 2;
	public const int PLU_ALREADY_INIT = 3;
	public const int DELETE_ENTRY = 4;
	public const int DELETE_ARG = 5;
	public const int CREDIT_BIGGER_DEBIT = 6;
	public const int OPENED_CHANGE_MONEY = 7;
	public const int CHANGE_MONEY_CONFIRM = 8;
	public const int RESTORE_DB = 9;
	public const int OPEN_SESSION_EXISTS = 10;
	public const int DAY_ALREDY_CLOSING = 11;
	public const int CREATE_NEW_SESSION = 12;
	public const int CREATE_NEW_PAWN_GROUP = 13;
	public const int BON_CANCELING = 14;
	public const int BON_BACK_MONEY = 15;
	public const int CHANGE_BON_CUSTOMER = 16;
	public const int CHANGE_BONUS_CUSTOMER = 17;
	public const int DEBIT_PAYMENT_SUCCESSFULL = 18;
	public const int OPEN_CLOSED_DAY = 19;
	public const int DELETE_OBJ_ADMIN_ONLY = 20;
	public const int BON_SPLIT = 21;
	public const int BON_RABATT = 22;
	public const int CREATE_INVOICE = 23;
	public const int INVOICE_PAID = 24;
	public const int INVOICE_NOT_PAID = 25;
	public const int RESTORE_OFFLINE_DB = 26;
	public const int INSTALL_MODUL_PRODUCTS = 27;
	public const int CLEAR_AND_INSTALL_MODUL_PRODUCTS = 28;
	public const int CREATE_ORDER = 29;
	public const int CHANGE_ORDER_STATE = 30;
	public const int ORDER_PAID = 31;
	public const int ORDER_NOT_PAID = 32;
	public const int SAVE_WITHOUT_TAX = 33;
	public const int BON_RABATT_VALUTA = 34;
	public const int CLOSE_OPEN_SESSION = 35;
	public const int CLOSE_ALL_HAPPY_HOUR = 36;
	public const int CLOSE_CURRENT_SESSION = 37;
	public const int CHANGE_TAX_TO_SECOND = 38;
	public const int FUSE_BON = 39;
	/// <summary>
	/// Highest code; a further name would take 41 to keep every value unique.
	/// </summary>
	public const int IMPORT_FROM_FILE = 40;
}
}
