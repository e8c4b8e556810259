/*
 * Lists integer codes for header description texts, one per settings screen, alarm, report or
 * notice, kept as constants so every lookup shares one number.
 */
namespace cashDESKlan
{
    /// <summary>
    /// Many names match HEADER_TITLE with the same value (USERGROUP to BONUS_SETTINGS, then 9, 14,
    /// 15, 50, 51), but not all: CD_FIRST_START is 63 here and 52 there, and 52 here is
    /// COMPACT_SALES.
    /// </summary>
    public abstract class HEADER_DESC
    {
        public const int USERGROUP = 1;
        public const int GLOBAL_SETTINGS = 2;
        public const int DISPLAY_SETTINGS = 3;
        public const int CHANGEMONEY_SETTINGS = 4;
        public const int DATABASE_SETTINGS = 5;
        public const int CASHDESK_SETTINGS = 6;
        public const int BONUS_SETTINGS = 7;
        public const int BONUS_CODE_INPUT = 9;
        public const int BONUS_CODE_INPUT2 = 10;
        public const int CASHSTATION_INACTIVE = 14;
        public const int EMAIL_SETTINGS = 15;
        public const int ALARM_LOGIN = 50;
        public const int ALARM_CONNECTION = 51;
        public const int COMPACT_SALES = 52;
        public const int ALL_PRODUCT_SALES = 53;
        public const int USER_SETTINGS_SALES = 54;
        public const int QUICK_REPORT_INFO = 55;
        public const int TOP_10_PRODUCT = 56;
        public const int ALL_PRODUCT = 57;
        public const int TOP_10_PRODUCT_BACK = 58;
        public const int ALL_PRODUCT_BACK = 59;
        public const int SELECT_PRODUCT_TO_INSTALL = 60;
        public const int NOT_LOGON_WARNING = 61;
        public const int HAPPY_HOUR_INFO = 62;
        public const int CD_FIRST_START = 63;
        public const int CASH_PAYMENT_ONLY = 64;
    }
}
