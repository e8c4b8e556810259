/*
 * Happy hour flag bits, each a distinct power of two.
 */
namespace cashDESKi
{
    public abstract class IHappyHourConst : IDBC
    {
        public const int FLAG_PERCENT = 2;
        public const int FLAG_FIX_VALUE = 4;
        public const int FLAG_DISCOUNT_VALUE = 8;
    }
}
