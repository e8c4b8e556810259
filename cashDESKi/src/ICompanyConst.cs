/*
 * Holds the upper length limits for the company name and the tax number as constants.
 */
namespace cashDESKi
{
    public abstract class ICompanyConst : IDBC
    {
        /// <summary>
        /// Maximale Länge des Firmennamens
        /// </summary>
        public const int MAX_DESCRIPTION = 200;

        /// <summary>
        /// Maximale Länge der Steuernummer
        /// </summary>
        public const int MAX_TAX_NO = 20;
    }
}
