/*
 * Integer codes naming two masks: postcode and country.
 */
namespace cashDESKlan
{
    public abstract class MASK
    {
        public const int POSTCODE = 1;
        public const int COUNTRY = 2;
    }
}
