using System;
namespace cashDESKi
{
	/// <summary>
	/// Anbieten von Lizenzinformationen zum Produkt
	/// </summary>
	public interface ILicenseMgr
	{
		ILicense[] LoadAll();
		ILicense[] ReloadAll();
		ILicense[] GetByID(ILicenseConst.LID id);
		ILicense Insert(string code);

		// liefert die anzahl der restlichen Testtage
		int getOutOfTestDay();

		bool IsValid(ILicenseConst.LID id);
		void GetLicenseInfo(ILicenseConst.LID id, out byte versionH, out byte versionL, out DateTime endDate, out bool valid, out string licSign, out int maxCount);
		int GetMaxCashStation();
		int GetMaxCount(ILicenseConst.LID id);
	}
}
