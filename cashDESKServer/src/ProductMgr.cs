/*
 * Counts the products reachable from a product-group tree by walking each group's subgroups
 * recursively and adding the size of each group's own product list. Passing a null list starts at
 * the application's main group list, which is reset again once that outermost call has finished
 * counting.
 */
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// Die Klasse wird mit jeder Datenänderung neu erzeugt.
    /// </summary>
    internal class ProductMgr : DBOMgr, IProductMgr
    {
        public ProductMgr(DBO parent) : base(parent) { }

        public int GetProductCount(IProductGroupList groupList, int companyID)
        {
            bool isChilsList = false;
            if (groupList == null)
            {
                groupList = App.GetObjectMgr().GetProductGroupMainList();
                // Only the outermost call can get a null list, because recursive calls pass each
                // group's non-null subgroup list. So the main list is reset once, after the whole
                // tree is counted.
                isChilsList = true;
            }

            int count = 0;
            for (int i = 0; i < groupList.Count; i++)
            {
                IProductGroup group = (IProductGroup)groupList[i];

                if (group.GetProductGroupList() != null && group.GetProductGroupList().Count > 0)
                {
                    // Empty or null subgroup and product lists add nothing. For example, one group
                    // with 3 products and one subgroup holding 2 products counts 5.
                    count = count + GetProductCount(group.GetProductGroupList(), companyID);
                }
                if (group.GetProductList() != null && group.GetProductList().Count > 0)
                {
                    count = count + group.GetProductList().Count;
                }
            }
            if (isChilsList)
            {
                App.GetObjectMgr().ResetProductGroupMainList();
            }

            return count;
        }
    }
}
