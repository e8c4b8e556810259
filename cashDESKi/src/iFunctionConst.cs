/*
 * Integer function IDs grouped in blocks of one hundred: BASE from 10100, MGR from 10200 and
 * COMPANY from 10300, with DEFAULT at 10000 below them all. Each block has a MAIN start, members
 * at MAIN plus an offset, and a LAST equal to its highest member, so MAIN through LAST inclusive
 * spans the whole group. The class only holds constants and cannot be created directly.
 */
namespace cashDESKi
{
	public abstract class IFunctionConst : IDBC
	{

        public const int DEFAULT = 10000;

        //***************************************************************

        public const int BASE_MAIN = 10100;
        /// <summary>
        /// Offset 0, so this ID has the same value as BASE_MAIN itself (10100).
        /// </summary>
        public const int BASE_PROGRAM_START = BASE_MAIN + 0;
        public const int BASE_PRINT = BASE_MAIN + 1;
        public const int BASE_EXPORT_IMPORT = BASE_MAIN + 2;

        public const int BASE_SETTINGS_CHANGE = BASE_MAIN + 3;

        public const int BASE_SAVES_CREATE = BASE_MAIN + 4;
        public const int BASE_SAVES_RESTORE = BASE_MAIN + 5;

        public const int BASE_SERVER_RESTART = BASE_MAIN + 6;

        public const int BASE_EMAIL_SETTINGS = BASE_MAIN + 7;

        /// <summary>
        /// Same value as BASE_EMAIL_SETTINGS (10107); a new member of this group would take offset
        /// 8, and LAST would have to be raised with it.
        /// </summary>
        public const int BASE_LAST = BASE_MAIN + 7;

        //***************************************************************

        public const int MGR_MAIN = 10200;
        public const int MGR_FILIALEN = MGR_MAIN + 0;
        public const int MGR_TAX = MGR_MAIN + 1;
        public const int MGR_EMPLOYEE = MGR_MAIN + 2;
        public const int MGR_PRODUCTS = MGR_MAIN + 3;
        public const int MGR_STATISTIC = MGR_MAIN + 4;
        public const int MGR_FAVORITE = MGR_MAIN + 5;
        public const int MGR_PRICE_CHANGE = MGR_MAIN + 6;
        public const int MGR_USERRIGHT = MGR_MAIN + 7;
        public const int MGR_LINK_USERRIGHT = MGR_MAIN + 8;
        public const int MGR_BONUS = MGR_MAIN + 9;
        public const int MGR_CUSTOMER = MGR_MAIN + 10;
        public const int MGR_DEPOT = MGR_MAIN + 11;
        public const int MGR_INVOICE = MGR_MAIN + 12;

        /// <summary>
        /// 10212, equal to MGR_INVOICE.
        /// </summary>
        public const int MGR_LAST = MGR_MAIN + 12;

        //***************************************************************

        public const int COMPANY_MAIN = 10300;
        public const int COMP_REPORTS_CLOSING = COMPANY_MAIN + 0;
        public const int COMP_REPORTS_LOOKING = COMPANY_MAIN + 1;
        public const int COMP_CHANGE_MONEY = COMPANY_MAIN + 2;
        public const int COMP_HALF_DRAW_UP = COMPANY_MAIN + 3;
        public const int COMP_DRAW_UP = COMPANY_MAIN + 4;
        public const int COMP_PROTOCOL_LOOKING = COMPANY_MAIN + 5;

        public const int COMP_ALARM_SIGN = COMPANY_MAIN + 6;
        public const int COMP_MSG_SIGN = COMPANY_MAIN + 7;

        public const int COMP_PAYBACK = COMPANY_MAIN + 8;

        public const int COMP_BONUS_CREATE = COMPANY_MAIN + 9;

        /// <summary>
        /// 10309, equal to COMP_BONUS_CREATE; offsets 0 to 9 give ten IDs in this group.
        /// </summary>
        public const int COMP_LAST = COMPANY_MAIN + 9;

		protected IFunctionConst()
		{
		}
	}
}
