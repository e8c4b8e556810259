/*
 * Keeps the alarm rows of table tAlarm as Alarm children and moves them between the database and
 * archive files. New alarms are built through CreateElement, given their start, company, reason
 * and object id, saved and announced by email. SignAlarm stamps an alarm, exports it and then
 * marks it deleted. The export methods hand alarms to ExportObj with the MONTH file type, and the
 * import methods collect archived alarms through ImportObj for one or more months, rebuilding each
 * row with CreateImportElement.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
	internal class AlarmList : DBOList, IAlarmList
	{
		/// <summary>
		/// Reads the list while it is being built, so the children are present once the constructor
		/// returns.
		/// </summary>
		public AlarmList(DBO parent)
			: base(parent)
		{
			Read();
		}

		/// <summary>
		/// Has no parent and fills the list from the given command on the given database instead of
		/// the default read.
		/// </summary>
		public AlarmList(IDatabase dbInst, string command)
			: base(null, dbInst)
		{
			Read(command);
		}

		/// <summary>
		/// Returns 0 for every pair, so no sort mode gives the alarms a defined order.
		/// </summary>
		protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
		{
			return 0;
		}

		protected override string Table
		{
			get { return "tAlarm"; }
		}

		protected override void Init(OdbcDataReader reader)
		{
			AddChild(new Alarm(this,reader));
		}

		protected override CallbackInfo GetCallbackInfo()
		{
			return new CallbackInfo(101);
		}

		/// <summary>
		/// Builds an empty Alarm, marks it as created by the client and adds it as a child; nothing
		/// is saved here, so callers such as CreateAlarm must call Save themselves.
		/// </summary>
		public override IDBO CreateElement(Guid clientID)
		{
			Alarm alarm = new Alarm(this);
			alarm.SetCreated(clientID);
			AddChild(alarm);
			return alarm;
		}

		#region IArchiveList

		public void Export(int index)
		{
			// An index outside 0 to ChildCount-1 is ignored and does not throw.
			if (index < 0 || index >= ChildCount)
				return;
			Export((IArchive)this[index]);
		}

		public void Export(IArchive archive)
		{
			if (archive == null)
				return;
			lock (this)
			{
				// The cast requires the archive to be an IAlarm; its Start sets the period passed
				// to ExportObj.
				IAlarm alarm = (IAlarm)archive;
				ExportObj exp = new ExportObj(IAlarmConst.ARCHIV_POSTFIX,
											  IArchiveConst.FILE_TYPE.MONTH,
											  null,
											  alarm,
											  alarm.Start);
				exp.DataExport();
			}
		}

		public void ExportAll(object data)
		{
			// The data argument is not used; an empty list exports nothing.
			if (ChildCount == 0)
				return;
			lock (this)
			{
				IAlarm first = (IAlarm)this[0];
				IAlarm last = (IAlarm)this[ChildCount - 1];
				// Only the first and last children are compared. If they share month and year, all
				// children go out in one export dated by the first alarm's Start; otherwise each
				// alarm is exported on its own under its own Start.
				if (first.Start.Month == last.Start.Month &&
					first.Start.Year == last.Start.Year)
				{
					List<IArchive> list = new List<IArchive>();
					for (int i = 0; i < ChildCount; i++)
						list.Add((IAlarm)this[i]);
					ExportObj exp = new ExportObj(IAlarmConst.ARCHIV_POSTFIX,
												  IArchiveConst.FILE_TYPE.MONTH,
												  list.ToArray(),
												  null,
												  first.Start);
					exp.DataExport();
				}
				else
				{
					for (int i = 0; i < ChildCount; i++)
					{
						IAlarm alarm = (IAlarm)this[i];
						ExportObj exp = new ExportObj(IAlarmConst.ARCHIV_POSTFIX,
												  IArchiveConst.FILE_TYPE.MONTH,
												  null,
												  alarm,
												  alarm.Start);
						exp.DataExport();
					}
				}
			}
		}

		public IArchive[] Import(object filter)
		{
			lock (this)
			{
				// The filter must unbox to IDBC.Filter; any enum value not listed falls back to
				// this year.
				switch ((IDBC.Filter)filter)
				{
					case IDBC.Filter.Today:
						return ImportToday();
					case IDBC.Filter.ThisMonth:
						return ImportThisMonth();
					case IDBC.Filter.ThisYear:
						return ImportThisYear();
					case IDBC.Filter.Last12Month:
						return ImportLast12();
					default:
						return ImportThisYear();
				}
			}
		}

		public IArchive[] Import(object data, DateTime specificFile)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Called with one parsed archive row to rebuild an Alarm during import.
		/// </summary>
		public IArchive CreateImportElement(string[] row)
		{
			return new Alarm(row);
		}

		#endregion

		#region import

		/// <summary>
		/// Reads the current month's archive, then keeps only alarms whose Start has today's year
		/// and day of year; a null or empty result is returned unchanged.
		/// </summary>
		IArchive[] ImportToday()
		{
			ImportObj imp = new ImportObj(IAlarmConst.ARCHIV_POSTFIX,
									      IArchiveConst.FILE_TYPE.MONTH,
										  DateTime.Now,
										  this);
			IArchive[] archives = imp.DataImport();
			if (archives == null)
				return archives;
			if (archives.Length == 0)
				return archives;
			List<IArchive> newList = new List<IArchive>();
			foreach (IArchive archive in archives)
			{
				IAlarm alarm = (IAlarm)archive;
				if (alarm.Start.Year == DateTime.Now.Year && alarm.Start.DayOfYear == DateTime.Now.DayOfYear)
					newList.Add(archive);
			}
			return newList.ToArray();
		}

		IArchive[] ImportThisMonth()
		{
			ImportObj imp = new ImportObj(IAlarmConst.ARCHIV_POSTFIX,
									      IArchiveConst.FILE_TYPE.MONTH,
										  DateTime.Now,
										  this);
			return imp.DataImport();
		}

		IArchive[] ImportThisYear()
		{
			List<IArchive> list = new List<IArchive>();
			int month = 1;
			// Imports month 1 through the current month of this year, one ImportObj per month, and
			// skips null or empty results.
			while (month <= DateTime.Now.Month)
			{
				DateTime time = new DateTime(DateTime.Now.Year, month, 1);
				ImportObj imp = new ImportObj(IAlarmConst.ARCHIV_POSTFIX,
									          IArchiveConst.FILE_TYPE.MONTH,
										      time,
										      this);
				IArchive[] archives = imp.DataImport();
				if (archives != null && archives.Length > 0)
				    list.AddRange(archives);
				month++;
			}
			return list.ToArray();
		}

		IArchive[] ImportLast12()
		{
			List<IArchive> list = new List<IArchive>();
			// If now is month M of year Y, the loop covers M of Y-1 through M-1 of Y, twelve
			// months, and then the current month is appended, so thirteen months are imported in
			// all.
			DateTime time = DateTime.Now.AddYears(-1);
			while (time.Year != DateTime.Now.Year ||
				   time.Month != DateTime.Now.Month)
			{
				ImportObj imp = new ImportObj(IAlarmConst.ARCHIV_POSTFIX,
									          IArchiveConst.FILE_TYPE.MONTH,
										      time,
										      this);
				IArchive[] archives = imp.DataImport();
				if (archives != null && archives.Length > 0)
					list.AddRange(archives);
				time = time.AddMonths(1);
			}
			IArchive[] month = ImportThisMonth();
			if (month != null && month.Length > 0)
			    list.AddRange(month);
			return list.ToArray();
		}

		#endregion
	
		public void CreateAlarm(System.Guid clientID,
								int filialID,
								IAlarmConst.ReasonID reason,
								int addObjID)
		{
			lock (this)
			{
				// The fields are set before Save so the stored row carries them, and the email is
				// sent only after Save returns.
				IAlarm alarm = (IAlarm)CreateElement(clientID);
				alarm.SetStart(clientID, DateTime.Now);
				alarm.SetCompanyID(clientID, filialID);
				alarm.SetReason(clientID, reason);
				alarm.SetObjectID(clientID, addObjID);
				Save(clientID);
				App.GetObjectMgr().GetSettingsList().SendEmail(LanMgr.Text(LanMgr.Section.Label, 131),
															   alarm.Caption + "\n" + alarm.Description,
															   "mail.send.alarm");
			}
		}

		public void SignAlarm(System.Guid clientID, IAlarm alarm, string signEmployee)
		{
			lock (this)
			{
				// An empty employee is rejected before the alarm is checked for null.
				if (signEmployee == null || signEmployee == String.Empty)
					throw new InvalidArgumentException("employee");
				if (alarm == null)
					throw new InvalidArgumentException("alarm id");
				alarm.SignEmployee = signEmployee;
				alarm.SignDateTime = DateTime.Now;
				// Exporting before SetDeleted puts the signature into the archive before Save
				// removes the row.
				Export(alarm);
				alarm.SetDeleted(clientID);
				Save(clientID);
			}
		}
	}
}
