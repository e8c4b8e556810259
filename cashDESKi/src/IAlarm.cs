/*
 * Contracts for alarms. Each alarm records a reason, company, start time, related object and
 * state, can be signed by an employee and is archivable. The list creates and signs alarms.
 */
using System;
namespace cashDESKi
{
	public interface IAlarm : IDBO, IArchive
	{
		IAlarmConst.ReasonID Reason { get; }
		int CompanyID { get; }
		DateTime Start { get; }
		int ObjectID { get; }
		IAlarmConst.AlarmState AlarmState { get; }
		/// <summary>
		/// Signer name and time are set directly, unlike the other fields, which change only
		/// through setters that take a client ID.
		/// </summary>
		string SignEmployee { get; set; }
		DateTime SignDateTime { get; set; }
		string Caption { get; }
		string Description { get; }
		ICompany Company { get; }
		ICashStation CashStation { get; }

		/// <summary>
		/// Each setter takes the caller's client ID first, as the other setters in these interfaces
		/// do.
		/// </summary>
		void SetReason(Guid clientID, IAlarmConst.ReasonID reason);
		void SetCompanyID(Guid clientID, int id);
		void SetStart(Guid clientID, DateTime start);
		void SetObjectID(Guid clientID, int id);
		void SetAlarmState(Guid clientID, IAlarmConst.AlarmState state);
	}

	public interface IAlarmList : IDBOList, IArchiveList
	{
		void CreateAlarm(Guid clientID, int filialID, IAlarmConst.ReasonID reason, int addObjID);
		void SignAlarm(Guid clientID, IAlarm alarm, string signEmployee);
	}
}
