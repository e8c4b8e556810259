namespace cashDESKi
{
	/// <summary>
	/// Summary description for iProdMgr.
	/// </summary>
	public interface IProductMgr : _new_IDBOMgr, IDBO
	{
		int GetProductCount(IProductGroupList groupList, int companyID);
	}
}
