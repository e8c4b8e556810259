/*
 * Holds the product text length limits and the product flag bits.
 */
namespace cashDESKi
{
    abstract public class IProductConst : IDBC
    {
        /// <summary>
        /// Maximale Länge des Produktnamens
        /// </summary>
        public const int MAX_NAME = 40;

        /// <summary>
        /// Maximale Länge der Produktbesschreibung
        /// </summary>
        public const int MAX_DESC = 200;

        /// <summary>
        /// Maximale Länge der Produkt-Nr.
        /// </summary>
        public const int MAX_IDNO = 10;

		/// <summary>
		/// Each flag is a separate power of two from 2 to 4096, so flags combine with bitwise OR
		/// and are tested with AND; e.g. FLAG_PAWN | FLAG_LOCK is 10.
		/// </summary>
		public const int FLAG_PAWN = 2;
		public const int FLAG_CAN_BONUS = 4;
		public const int FLAG_LOCK = 8;
		public const int FLAG_CAN_PLU_SALE = 16;
		public const int FLAG_PAWN_PRODUCT = 32;
		public const int FLAG_CAN_PRICE_CHANGE = 64;
		public const int FLAG_PRODUCT_SEPERATE_PRINT = 128;
		public const int FLAG_CAN_NAME_CHANGE = 256;
		public const int FLAG_MINUTE_EXACTLY = 512;
		public const int FLAG_CAN_TAX = 1024;
		public const int FLAG_PRINT_DRINK = 2048;
		public const int FLAG_PRINT_COOK = 4096;
		public const int FLAG_NO_TAX = 8192;
    }
}
