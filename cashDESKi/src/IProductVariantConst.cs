namespace cashDESKi
{
    /// <summary>
    /// Flags einer Produktvariante (wie sie der Variantendialog setzt).
    /// </summary>
    public abstract class IProductVariantConst : IDBC
    {
        public const int FLAG_UNIT_CALCULATE = 4;
        public const int FLAG_UNIT_MINUTE = 16;
        public const int FLAG_PRICE_CALCULATE = 32;
    }
}
