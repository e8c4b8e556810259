/*
 * Represents one alarm tied to a company and an object inside it, either stored in the tAlarm
 * table or rebuilt from an archive row. Live alarms are loaded by id or from a reader, or built
 * new, and are edited through the Set methods, which flag changes for a client. Write checks that
 * the alarm is complete and not signed before the base class saves it. Caption and Description are
 * built lazily from localized texts, looking up the company and cash station on first use, while
 * archive alarms return the texts they were imported with. ToExportString and FromImportString
 * share one six-field order.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    internal class Alarm : DBO, IAlarm
    {
        /// <summary>
        /// For live alarms these cache the localized texts; for archive alarms they hold the
        /// imported values instead.
        /// </summary>
        private string _caption = "";
        private string _desc = "";
        /// <summary>
        /// Lookups filled on first access of Company and CashStation; null means not yet resolved.
        /// </summary>
        private ICompany _company;
        private ICashStation _cashStation;

        /// <summary>
        /// True for alarms rebuilt from an archive row; it stops Caption and Description from
        /// building texts, so imported values are returned as they are.
        /// </summary>
        public bool IsArchive { get; set; }

        public IAlarmConst.ReasonID Reason { get; private set; }
        public int CompanyID { get; private set; }
        public DateTime Start { get; private set; }
        /// <summary>
        /// Id of the cash station within the company's cash station list; CashStation resolves it
        /// through Company, so CompanyID must be valid first.
        /// </summary>
        public int ObjectID { get; private set; }
        public IAlarmConst.AlarmState AlarmState { get; private set; }

        public string SignEmployee { get; set; }
        /// <summary>
        /// The constructors and Init set this to the year-1900 default when no sign time is known.
        /// </summary>
        public DateTime SignDateTime { get; set; }

        public string Caption
        {
            get 
            {
                // Only live alarms with no cached text compute one; reasons other than the two
                // handled cases leave it empty, so the switch runs again on each call.
                if (!IsArchive && String.IsNullOrEmpty(_caption))
                {
                    switch (Reason)
                    {
                        case IAlarmConst.ReasonID.AbortClientConnection:
                            _caption = LanMgr.Text(LanMgr.Section.HeaderT, 51);
                            break;
                        case IAlarmConst.ReasonID.InvalidLogin:
                            _caption = LanMgr.Text(LanMgr.Section.HeaderT, 50);
                            break;
                    }
                }

                return _caption;
            }
        }

        public string Description
        {
            get 
            {
                if (!IsArchive && String.IsNullOrEmpty(_desc))
                {
                    switch (Reason)
                    {
                        case IAlarmConst.ReasonID.AbortClientConnection:
                            // This reads CashStation and Company, so the first call may trigger
                            // both list lookups; if either lookup yields null, dereferencing it
                            // here throws a NullReferenceException.
                            _desc = String.Format(LanMgr.Text(LanMgr.Section.HeaderD, 51), 
                                CashStation.Name, Company.GetPerson().Company);
                            break;
                        case IAlarmConst.ReasonID.InvalidLogin:
                    		_desc = String.Format(LanMgr.Text(LanMgr.Section.HeaderD, 50), CashStation.Name, Company.GetPerson().Company, 
								3);
                            break;
                    }
                }

                return _desc;
            }
        }

        public ICompany Company
        {
            get
            {
                if (_company == null)
                {
                    // Resolves the company from the application's company list by CompanyID and
                    // keeps the result, so a later SetCompanyID does not refresh it.
                    _company = (ICompany)((IDBOList)App.GetObjectMgr().GetCompanyList()).GetByDbid(CompanyID);
                }
                return _company;
            }
        }

        public ICashStation CashStation
        {
            get
            {
                if (_cashStation == null)
                {
                    // Looks the station up in the resolved company's list, so Company is resolved
                    // first; the result is kept even if ObjectID changes later.
                    _cashStation = (ICashStation)((IDBOList)Company.GetCashStationList()).GetByDbid(ObjectID);
                }
                return _cashStation;
            }
        }

        /// <summary>
        /// New live alarm: state New, start now, sign time at the year-1900 default; Reason and
        /// CompanyID stay at their defaults and must be set before Write accepts the alarm.
        /// </summary>
        public Alarm(DBO parent)
            : base(parent)
        {
            AlarmState = IAlarmConst.AlarmState.New;
            Start = DateTime.Now;
            SignDateTime = new DateTime(1900, 1, 1);
            IsArchive = false;
        }

        public Alarm(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public Alarm(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        /// <summary>
        /// Archive constructor with no parent; IsArchive is set before the import so that Caption
        /// and Description return the imported texts.
        /// </summary>
        public Alarm(string[] import)
            : base(null)
        {
            IsArchive = true;
            FromImportString(import);
        }

        protected override string Table
        {
            get { return "tAlarm"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Start goes in as a quoted dd.MM.yyyy HH:mm:ss literal and the enums as their
                // integer values; the alarm state is stored in column cValue, which Init reads
                // back into AlarmState.
                return string.Format("insert into {0} (cReason, cID_tCompany, cStart, cObject, cValue) values ({1},{2},'{3:dd.MM.yyyy HH:mm:ss}',{4},{5})",
					Table,
                    (int)Reason,
                    CompanyID,
                    Start,
                    ObjectID,
                    (int)AlarmState);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cReason={1}, cID_tCompany={2}, cStart='{3:dd.MM.yyyy HH:mm:ss}', cObject={4}, cValue={5} where cID={6}",
					Table,
                    (int)Reason,
                    CompanyID,
                    Start,
                    ObjectID,
                    (int)AlarmState,
                    Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Each column is read as text and converted, so the stored date string must parse with
            // Convert.ToDateTime.
            Reason = (IAlarmConst.ReasonID)Convert.ToInt32(reader["cReason"].ToString());
            CompanyID = Convert.ToInt32(reader["cID_tCompany"].ToString());
            Start = Convert.ToDateTime(reader["cStart"].ToString());
            ObjectID = Convert.ToInt32(reader["cObject"].ToString());
            AlarmState = (IAlarmConst.AlarmState)Convert.ToInt32(reader["cValue"].ToString());
            // load on request
            SignEmployee = "";
            SignDateTime = new DateTime(1900, 1, 1);
            this._caption = "";
            this._desc = "";
            // Marks the alarm as live again, so the emptied caption and description are rebuilt on
            // next access.
            IsArchive = false;
        }

        protected override void Write()
        {
            // write quit message?
            if (AlarmState == IAlarmConst.AlarmState.Sign)
            {
                // Alarms in Sign state are never saved; this covers every archive alarm, since
                // FromImportString always sets Sign.
                CashDeskException e = new CashDeskException(110006,
                LanMgr.ErrorMessage(110006, "sign alarm"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }

            // company needed!!
            if (CompanyID == 0)
            {
                // CompanyID 0 means no company was set; the new-alarm constructor leaves it at 0
                // until SetCompanyID runs.
                CashDeskException e = new CashDeskException(110006,
                LanMgr.ErrorMessage(110006, "company id"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }

            // reason needed
            if (Reason == IAlarmConst.ReasonID.None)
            {
                CashDeskException e = new CashDeskException(110006,
                LanMgr.ErrorMessage(110006, "reason"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }

            // Only after all three checks pass is the save handed to the base class.
            base.Write();
        }

        public string[] GetExportHeader()
        {
            // Six column titles, in the same order as the fields of ToExportString.
            List<string> res = new List<string>();

            // specific
            res.Add(LanMgr.Text(LanMgr.Section.Label, 95));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 96));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 30));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 97));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 17));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 18));

            return res.ToArray();
        }

        public string[] ToExportString()
        {
            List<string> res = new List<string>();

            // base
			res.Add(Start.ToString("dd.MM.yyyy HH:mm:ss"));
			res.Add(SignDateTime.ToString("dd.MM.yyyy HH:mm:ss"));
			res.Add(SignEmployee);
            // specific
            res.Add(((int)Reason).ToString());
			// For live alarms Caption and Description are computed here, so exporting one can
			// trigger the company and cash station lookups.
			res.Add(Caption);
			res.Add(Description);

            return res.ToArray();
        }

        public void FromImportString(string[] import)
        {
            // Rows with fewer than six fields leave every property as it was, but the state below
            // is set in either case.
            if (import.Length >= 6)
            {
				// base
				Start = Convert.ToDateTime(import[0]);
				SignDateTime = Convert.ToDateTime(import[1]);
				SignEmployee = import[2];
				// specific
                Reason = (IAlarmConst.ReasonID)Convert.ToInt32(import[3]);
				_caption = import[4];
				_desc = import[5];
            }

			// Marks the alarm as signed, which Write refuses to store.
			AlarmState = IAlarmConst.AlarmState.Sign;
        }

        public void SetReason(Guid clientID, IAlarmConst.ReasonID reason)
        {
            // Each setter calls SetChanged and stores the value only when it differs; passing the
            // current value does nothing.
            if (Reason != reason)
            {
                SetChanged(clientID);
                Reason = reason;
            }
        }

        public void SetCompanyID(Guid clientID, int id)
        {
            if (CompanyID != id)
            {
                SetChanged(clientID);
                CompanyID = id;
            }
        }

        public void SetStart(Guid clientID, DateTime start)
        {
            // Years before 1900 are clamped to the year-1900 default before the comparison;
            // DateTime.MinValue, year 1, ends up as the first of January 1900.
            if (start.Year < 1900)
                start = new DateTime(1900, 1, 1, 0, 0, 0);

            if (!Start.Equals(start))
            {
                SetChanged(clientID);
                Start = start;
            }
        }

        public void SetObjectID(Guid clientID, int id)
        {
            if (ObjectID != id)
            {
                SetChanged(clientID);
                ObjectID = id;
            }
        }

        public void SetAlarmState(Guid clientID, IAlarmConst.AlarmState state)
        {
            if (AlarmState != state)
            {
                SetChanged(clientID);
                AlarmState = state;
            }
        }
    }
}
