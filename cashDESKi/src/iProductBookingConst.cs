/*
 * Length limits and bit flags for product bookings, plus an archive postfix string, kept as
 * constants in a class that cannot be created directly.
 */
namespace cashDESKi
{
	public abstract class IProductBookingConst : IDBC 
	{
        public const int MAX_NAME = 40;
        public const int MAX_DESC = 200;
        public const int MAX_UNIT_SIGN = 4;
        public const int MAX_TAX_SIGN = 1;
        public const int MAX_IDNO = 10;

        //***************************************************************

        public const int FLAG_CREATE_FROM_TEXT = 2;
        /// <summary>
        /// Like the flag above, each value is a single power of two, so flags combine by bitwise
        /// OR: a product deposit is 4 | 512 = 516, and 516 &amp; FLAG_DEPOSIT is nonzero.
        /// </summary>
        public const int FLAG_CREATE_FROM_PRODUCT = 4;
        public const int FLAG_CREATE_FROM_VOUCHER = 8;
        public const int FLAG_CREATE_FROM_DISCOUNT = 16;
        public const int FLAG_CREATE_FROM_SPECIAL = 32;
        public const int FLAG_CALCULATE_LOT = 64;
        public const int FLAG_ORDERED = 128;
        public const int FLAG_PRICE_VARIABLE = 256;
        public const int FLAG_DEPOSIT = 512;
        public const int FLAG_NO_CUSTOMER_REBATE = 16384;

        //***************************************************************

        public static readonly string ARCHIV_POSTFIX = "prodbooking";

        //*************************************************************

        protected IProductBookingConst()
        {

        }
	}
}
