using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class Employee : DBO, IEmployee
    {
        private Person person;
        private ProgramUser programUser;
        private RelationList relationToFiliale;

        public int PersonID { get; private set; }
        public int ProgramUserID { get; private set; }
        public DateTime Start { get; private set; }

        public Employee(DBO parent) : base(parent) {
            Start = DateTime.Now;
        }

        public Employee(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public Employee(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tEmployee"; }
        }

        protected override string InsertCommand
        {
            get
            {
                //insert into tEmployee (cID_tPerson, cID_tProgramuser, cStart) values (1, 1, '1900.01.01')
                return string.Format("insert into {0} (cID_tPerson, cID_tProgramuser, cStart) values ({1}, {2}, '{3}')", Table,
                    PersonID, ProgramUserID, Start.ToString("dd.MM.yyyy HH:mm:ss"));
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                //update tEmployee set cID_tPerson=1, cID_tProgramuser=1, cStart='1900.01.01'
                //where cID=2
                return string.Format("update {0} set cID_tPerson={1}, cID_tProgramuser={2}, cStart='{3}' where cID={4}",
                    Table, PersonID, ProgramUserID, Start.ToString("dd.MM.yyyy HH:mm:ss"), Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            PersonID = Convert.ToInt32(reader["cID_tPerson"].ToString());
            ProgramUserID = Convert.ToInt32(reader["cID_tProgramuser"].ToString());
            Start = Convert.ToDateTime(reader["cStart"].ToString());

            GetPerson();
            GetProgramUser();
            GetRelationToFiliale();
        }

        /// <summary>
        /// prüft vor dem Schreiben der Daten in die DB, ob
        /// alle feldbezogenen Daten vorhanden sind.
        /// Bsp: Postleitzahl 0 und bei Anschrifts Daten
        /// </summary>
        protected override void Write()
        {
            // wenn die IDs noch nicht ermittelt wurden, dann jetzt tun
            if (PersonID == 0)
            {
                try
                {
                    GetPerson().SetChanged(LockedGuid);
                    person.Save(LockedGuid);
                }
                catch (Exception ex)
                {
                    // ohne Person keinen Mitarbeiter schreiben: der Fehler geht an die Aufrufstelle
                    LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                    throw;
                }
                PersonID = person.Dbid;
            }
            if (ProgramUserID == 0 && programUser != null)
            {
                try 
	            {
                    programUser.SetChanged(LockedGuid);
                    programUser.Save(LockedGuid);
                    App.GetObjectMgr().ResetProgramUserList();
	            }
	            catch (Exception ex)
                {
                    // ohne Anwender keinen Mitarbeiter schreiben: der Fehler geht an die Aufrufstelle
                    LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                    throw;
		        }
                ProgramUserID = programUser.Dbid;
            }
            // kann nur ein Person Datensatz als Employee abgespeichert werden
            if (person.PersonType != IPersonConst.Person.Employee)
            {
                CashDeskException ex = new CashDeskException(
                    110006, LanMgr.ErrorMessage(110006, "employee dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            base.Write();
        }

        /// <summary>
        /// wird von der Datenbasis aufgerufen, vor dem Löschen der Daten.
        /// alle Verlinkungen auf dieses Objekt sind hier zu löschen.
        /// </summary>
        protected override void Delete()
        {
            // lösche alle relation der FilialeIDs
            try
            {
                GetRelationToFiliale().DeleteAll(LockedGuid);
            }
            catch (Exception)
            {
                // hier ist man kreativ und fängt Exceptions ab, die man
                // an anderer Stelle, vor allem aber an der Aufrufstelle 
                // gezielt auswerten kann. Das ist generell aus meiner Sicht der falsche Zeitpunkt. Es 
                // sollte an der eigentlichen Stelle geschehen.
            }
            // jetzt sich selbst löschen
            base.Delete();
        }
        
        #region IEmployee Members

        public IRelationList GetRelationToFiliale()
        {
            if (relationToFiliale == null)
            {
                relationToFiliale = new RelationList(this, "tRelEmpComp", "tEmployee", "tCompany");
                AddChild(relationToFiliale);
            }
            return relationToFiliale;
        }

        public IPerson GetPerson()
        {
            if (person == null)
            {
                if (PersonID == 0)
                    person = new Person(IPersonConst.Person.Employee, 0, this);
                else
                    person = new Person(this, PersonID);
                AddChild(person);
            }
            return person;
        }

        public IProgramUser GetProgramUser()
        {
            if (programUser == null)
            {
                programUser = new ProgramUser(this, ProgramUserID);
                AddChild(programUser);
            }
            return programUser;
        }

        /// <summary>
        /// setzt das Eitritsdatum
        /// </summary>
        /// <param name="beginn"></param>
        public void SetStart(Guid clientID, DateTime beginn)
        {
            if (beginn.Year < 1900) beginn = new DateTime(1900, 1, 1);
            if (!Start.Equals(beginn))
            {
                SetChanged(clientID);
                Start = beginn;
            }
        }

        /// <summary>
        /// ist der Mitarbeiter dieser FilialeId zugeordnet
        /// </summary>
        /// <param name="id_table2"></param>
        /// <returns></returns>
        public bool IsFilialeActive(int id_table2)
        {
            for (int i = 0; i < GetRelationToFiliale().Count; i++)
			{
                Relation r = (Relation)GetRelationToFiliale()[i];
                if (r.DB_ID_Table1 == Dbid && r.DB_ID_Table2 == id_table2 && !r.Deleted) return true;
			}
            return false;
        }

        /// <summary>
        /// Filiale für Mitarbeiter aktivieren?
        /// </summary>
        /// <param name="id_table2"></param>
        /// <param name="active"></param>
        public void SetFilialeActive(Guid clientID, int id_table2, bool active)
        {
            if (active)
            {
                GetRelationToFiliale().AddEntry(clientID, id_table2);
            }
            else // deaktivieren
            {
                GetRelationToFiliale().DeleteEntry(clientID, id_table2);
            }
        }

        /// <summary>
        /// liefert alle Filialen ID's dieses Mitarbeiters
        /// </summary>
        /// <returns></returns>
        public int[] GetAllActiveFilialID()
        {
            List<int> idList = new List<int>();

            for (int i = 0; i < GetRelationToFiliale().Count; i++)
            {
                Relation r = (Relation)GetRelationToFiliale()[i];
                if (!r.Deleted) idList.Add(r.DB_ID_Table2);
            }
            return idList.ToArray();
        }

        public void CloseDay(Guid clientID, DateTime lastClosedDay, DateTime closeDay)
        {
        }
        #endregion
    }
}
