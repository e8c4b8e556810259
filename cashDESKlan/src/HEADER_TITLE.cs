/*
 * Gives integer codes for header title texts; values 1 to 15 run without gaps, covering settings
 * and bonus-code outcomes.
 */
namespace cashDESKlan
{
    public abstract class HEADER_TITLE
    {
        public const int USERGROUP = 1;
        public const int GLOBAL_SETTINGS = 2;
        public const int DISPLAY_SETTINGS = 3;
        public const int CHANGEMONEY_SETTINGS = 4;
        public const int DATABASE_SETTINGS = 5;
        public const int CASHDESK_SETTINGS = 6;
        public const int BONUS_SETTINGS = 7;
        public const int BONUS_VIEW = 8;
        public const int BONUS_CODE_INPUT = 9;
        public const int INVALID_BONUS_CODE = 10;
        public const int INVALID_BONUS_ENDDATE = 11;
        public const int INVALID_BONUS_REDEEM = 12;
        public const int BONUS_CAN_REDEEM = 13;
        public const int CASHSTATION_INACTIVE = 14;
        public const int EMAIL_SETTINGS = 15;
        /// <summary>
        /// The alarm and first-start entries continue from 50, keeping them apart from the 1 to 15
        /// range.
        /// </summary>
        public const int ALARM_LOGIN = 50;
        public const int ALARM_CONNECTION = 51;
        public const int CD_FIRST_START = 52;
    }
}
