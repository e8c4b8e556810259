/*
 * Same as RWTdgvAffiliationColumn, except that new cells are created from RWTdgvAffiliationCell2.
 */
namespace cashDESKi.QUAVEFEN
{
    public class RWTdgvAffiliationColumn2 : RWTdgvAffiliationColumn
    {
        public RWTdgvAffiliationColumn2()
        {
            CellTemplate = new RWTdgvAffiliationCell2();
        }
    }
}
