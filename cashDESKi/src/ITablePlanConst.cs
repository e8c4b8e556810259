/*
 * Defines a maximum name length and three power-of-two flag values that can be combined bitwise.
 */
namespace cashDESKi
{
    public abstract class ITablePlanConst : IDBC
    {
        public const int MAX_NAME = 40;
        public const int FLAG_CIRCLE = 2;
        public const int FLAG_QUADER = 4;
        public const int FLAG_CAN_RESERVED = 8;

    }
}
