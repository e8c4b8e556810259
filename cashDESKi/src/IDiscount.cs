using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IDiscount.
	/// </summary>
	public interface IDiscount : IDBO, IArchive, IBonusTransform
	{
		IBonus		GetBonus();
		int			Value		{ get; }
		float		Value2		{ get; set; }
		float		MinSum		{ get; }
		int			GiftID		{ get; }	// Relation to a Gift-Item (see IBonus)

		void			SetValue(System.Guid clientID, int value);
		void			SetMinSum(System.Guid clientID, float sum);
		void			SetGiftID(System.Guid clientID, int id);
		IDBO GetGiftObject();
	}
}
