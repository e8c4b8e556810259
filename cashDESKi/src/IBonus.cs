/*
 * Declares a bonus record: customer, employee and signature keys, a create and end date, a count
 * and an IBonusConst.State, on top of IDBO persistence and IArchive. Most values are read through
 * getters and changed by Set methods that take a client Guid.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Anbieten eines Bonussystems
	/// </summary>
	public interface IBonus : IDBO, IArchive
	{
		/// <summary>
		/// Unlike the Set methods below, these two archive properties can be assigned directly,
		/// with no client Guid.
		/// </summary>
		DateTime ArchiveDate { get; set;}
		string ArchivePerson { get; set;}
		int CustomerID { get; }		// Customer Foreign Key
		int EmployeeID { get; }		// Employee Foreign Key
		int SignatureID { get; }	// Signature Foreign Key
		DateTime CreateDate { get; }
		DateTime EndDate { get; }
		int Count { get; }
		IBonusConst.State State { get; }
		bool IsOutOfDate { get; }

		void SetCustomerID		(System.Guid clientID, int id);
		void SetEmployeeID		(System.Guid clientID, int id);
		void SetSignatureID		(System.Guid clientID, int id);
		void SetCreateDate		(System.Guid clientID, DateTime date);
		void SetEndDate			(System.Guid clientID, DateTime date);
		void SetCount			(System.Guid clientID, int count);
		void SetState			(System.Guid clientID, IBonusConst.State state);
		/// <summary>
		/// IsState checks against a given state without a client Guid, and SetState changes it.
		/// </summary>
		bool IsState(IBonusConst.State state);
	}
}
