/*
 * Integer codes 1 to 12, without gaps or repeats, one per object kind such as FILIALE, TAX,
 * PRODUCT or TICKET, held as constants in an abstract class.
 */
namespace cashDESKlan
{
    public abstract class NEWOBJ
    {
        public const int FILIALE = 1;
        public const int USER_GROUP = 2;
        public const int KASSE = 3;
        public const int TAX = 4;
        public const int PAWN = 5;
        public const int PRODUCTGROUP = 6;
        public const int PRODUCT = 7;
        public const int TICKET = 8;
        public const int SIGNATURE = 9;
        public const int UNIT = 10;
        public const int BONUS = 11;
        public const int DESCRIPTION = 12;
    }
}
