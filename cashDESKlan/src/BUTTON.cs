/*
 * Holds integer codes for dialog and cash-desk buttons as public constants, so code can test or
 * switch on one shared number per button instead of its label.
 */
namespace cashDESKlan
{
    /// <summary>
    /// Being abstract and holding only constants, the class is never instantiated; codes run from 1
    /// to 31 without gaps or repeats, so each value maps to exactly one button.
    /// </summary>
    public abstract class BUTTON
    {
        public const int YES = 1;
        public const int NO = 2;
        public const int CANCEL = 3;
        public const int RETRY = 4;
        public const int IGNORE = 5;
        public const int OK = 6;
        public const int HELP = 7;
        public const int RESUME = 8;
        public const int BACK = 9;
        public const int NEXT = 10;
        public const int SEARCH = 11;
        public const int FINISH = 12;
        public const int CASH = 13;
        public const int DELETE = 14;
        public const int REVERSING = 15;
        public const int INVOICE = 16;
        public const int LOAD = 17;
        public const int PRINT = 18;
        public const int REPRINT = 19;
        public const int REPRINT_INVOICE = 20;
        public const int RESAVE = 21;
        public const int INSTALL = 22;
        public const int CLOSURE = 23;
        public const int TEST_AND_RESUME = 24;
        public const int PAYMENT = 25;
        public const int OPEN_BON = 26;
        public const int DELETE_BON = 27;
        public const int CARD = 28;
        public const int BACK2 = 29;
        public const int SPLIT_BON = 30;
        public const int FREE_INPUT = 31;
    }
}
