namespace cashDESKi
{
    /// <summary>
    /// Konstanten der Preisänderungen. Der Client übergibt beim Import einen IDBC.Filter,
    /// daher tragen die Filterwerte dieselben Zahlen.
    /// </summary>
    public abstract class IPriceChangeConst : IDBC
    {
        public static readonly string ARCHIV_POSTFIX = "pricechange";

        public enum CHANGE_FILTER
        {
            IMPORT_TODAY = Filter.Today,
            IMPORT_THIS_MONTH = Filter.ThisMonth,
            IMPORT_THIS_YEAR = Filter.ThisYear,
            IMPORT_12_MONTH = Filter.Last12Month
        }
    }
}
