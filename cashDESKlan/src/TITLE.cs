/*
 * Defines fifty-four named integer constants in one static class, numbered consecutively from 1 to
 * 54 with no gaps and no repeated value. Because they are const, each value is copied into the
 * calling code at compile time, so renumbering an entry means rebuilding every assembly that
 * refers to it.
 */
namespace cashDESKlan
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited, and its members are reached
    /// only as TITLE.NAME.
    /// </summary>
    public static class TITLE
    {
        /// <summary>
        /// Numbering starts at 1, not 0, so an unassigned int field, which defaults to 0, never
        /// equals any of these constants.
        /// </summary>
        public const int INFORMATION          =  1;
        public const int WARNING              =  2;
        public const int ERROR                =  3;
        public const int QUESTION             =  4;
        public const int ADDQUESTION          =  5;
        public const int LOGIN                =  6;
        public const int NEW_LOGIN            =  7;
        public const int CHANGE_PWD           =  8;
        public const int EMPLOYEE             =  9;
        public const int USERGROUP            = 10;
        public const int BRAMETIX        = 11;
        public const int FILIALEN             = 12;
        public const int NEW_OBJECT           = 13;
        public const int OBJECT_CHANGE        = 14;
        public const int KASSEN               = 15;
        public const int TAX                  = 16;
        public const int PAWN                 = 17;
        public const int KASSEN_SHEET         = 18;
        public const int PRODUCT_SHEET        = 19;
        public const int PRODUCTGROUP         = 20;
        public const int PRODUCT              = 21;
        public const int FAVORITE             = 22;
        public const int LICENSE              = 23;
        public const int SESSIONS             = 24;
        public const int SETTINGS             = 25;
        public const int CHANGE_MONEY         = 26;
        public const int OPEN_BON             = 27;
        public const int CASH_PAY             = 28;
        public const int CARD_PAY             = 29;
        /// <summary>
        /// CASH_PAYOFF_TMP at 31 is a separate value from CASH_PAYOFF at 30, so a comparison
        /// against one never matches the other.
        /// </summary>
        public const int CASH_PAYOFF          = 30;
        public const int CASH_PAYOFF_TMP      = 31;
        public const int DB_SAVE_RESTORE      = 32;
        public const int ALARM                = 33;
        public const int DAY_CLOSURE          = 34;
        public const int REPORT_PRINT         = 35;
        public const int OPEN_FILE            = 36;
        public const int SEARCH               = 37;
        public const int BONS                 = 38;
        public const int MESSAGES             = 39;
        public const int BACK_MONEY           = 40;
        public const int CUSTOMER_LOAD        = 41;
        public const int BONUS                = 42;
        public const int SIGNATURE            = 43;
        public const int CASHSTATIONINFO      = 44;
        public const int UNITS                = 45;
        public const int BONSPLIT             = 46;
        public const int BONSFUSE             = 47;
        public const int SERVERSETTINGS       = 48;
        public const int MODUL_HAIRCUTTER     = 49;
        public const int ORDER_VIEW           = 50;
        public const int VORDRUCK             = 51;
        public const int TABLE_INFO           = 52;
        public const int ADMINISTRATION       = 53;
        /// <summary>
        /// ARCHIVE holds the highest value, 54, so a new constant should take 55; the compiler does
        /// not reject two constants sharing a value, so a duplicate would go unnoticed.
        /// </summary>
        public const int ARCHIVE              = 54;
    } // class TITLE
} // namespace cashDESKlan
