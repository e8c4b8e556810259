/*
 * Assigns an integer code to each program function, grouped by prefix into BASE, MGR and COMP
 * blocks whose general entries sit at 1, 20 and 40.
 */
namespace cashDESKlan
{
    public abstract class FUNCTION
    {
        /// <summary>
        /// Each block opens with its general entry (BASE_FUNCTIONS, MGR_FUNCTIONS,
        /// COMPANY_FUNCTIONS) and numbers its specific functions upward; 10 to 19 and 34 to 39 stay
        /// unused.
        /// </summary>
        public const int BASE_FUNCTIONS = 1;
        public const int BASE_PROGRAMSTART = 2;
        public const int BASE_PRINT = 3;
        public const int BASE_EXPORT_IMPORT = 4;
        public const int BASE_SETTINGS_CHANGE = 5;
        public const int BASE_SAVES_CREATE = 6;
        public const int BASE_SAVES_RESTORE = 7;
        public const int BASE_SERVER_RESTART = 8;
        /// <summary>
        /// This one sits at 9 inside the block starting at 1, not in the 20s with the other MGR
        /// codes, so a code's group cannot be read from its range alone.
        /// </summary>
        public const int MGR_EMAIL_SETTINGS = 9;
        public const int MGR_FUNCTIONS = 20;
        public const int MGR_FILIALEN = 21;
        public const int MGR_TAX = 22;
        public const int MGR_EMPLOYEE = 23;
        public const int MGR_PRODUCTS = 24;
        public const int MGR_STATISTIC = 25;
        public const int MGR_FAVORITE = 26;
        public const int MGR_PRICE_CHANGE = 27;
        public const int MGR_USERRIGHT = 28;
        public const int MGR_LINK_USERRIGHT = 29;
        public const int MGR_BONUS = 30;
        public const int MGR_CUSTOMER = 31;
        public const int MGR_DEPOT = 32;
        public const int MGR_INVOICE = 33;
        public const int COMPANY_FUNCTIONS = 40;
        public const int COMP_REPORTS_CLOSING = 41;
        public const int COMP_REPORTS_LOOKING = 42;
        public const int COMP_CHANGE_MONEY = 43;
        public const int COMP_HALF_DRAW_UP = 44;
        public const int COMP_DRAW_UP = 45;
        public const int COMP_PROTOCOL_LOOKING = 46;
        public const int COMP_ALARM_SIGN = 47;
        public const int COMP_MSG_SIGN = 48;
        public const int COMP_PAYBACK = 49;
        public const int COMP_BONUS_CREATE = 50;
    }
}
