/*
 * Loads every tEmployee row into Employee children when constructed and answers lookups by company
 * and by program user over the loaded list. CloseDay marks the list changed for the client and
 * passes the call to each employee in turn.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class EmployeeList : DBOList, IEmployeeList
    {
        public EmployeeList(DBO parent) : base(parent) {
            // Read runs at once, so the list is filled as soon as it exists.
            Read();
        }

        #region Server Die Sortiermethode für die Objekte 
        protected override int CompareServerObj(IDBC.SortMode sortMode,
            bool ascending, IDBO obj_1, IDBO obj_2)
        {
            int modifier = 0;

            switch (sortMode)
            {

                default:
                    break;
            };

            if (!ascending) modifier *= -1;

            return modifier;
        }

        #endregion

        protected override string Table
        {
            get { return "tEmployee"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Employee(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(121);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Employee o = new Employee(this);
            o.SetCreated(clientID);
            AddChild(o);
            return o;
        }

        #region IEmployeeList Member

        /// <summary>
        /// IsCompanyEmployee is the filter, and the company id reaches it as its object parameter.
        /// </summary>
        public IDBO[] GetByCompany(int id)
        {
            return GetCheckedChilds(new CheckMethod(IsCompanyEmployee), id);
        }

        public IEmployee GetByUser(int id) {
            for (int i = 0; i < Count; i++)
            {
                IEmployee emp = ((IEmployee)this[i]);
                // GetProgramUser creates and attaches a ProgramUser when the employee has none
                // cached yet, so this scan can add children to the employees.
                IProgramUser pu = emp.GetProgramUser();
                if (pu != null && pu.Dbid == id)
                {
                    return emp;
                }
            }

            // Returns null when no employee's program user has the given Dbid.
            return null;
        }

        public bool IsCompanyEmployee(cashDESKi.IDBO obj, object param)
        {
            IEmployee emp = (IEmployee)obj;
            // The param must be a boxed int; any other type throws an InvalidCastException here.
            return emp.IsFilialeActive((int)param);
        }

        #endregion

        #region ICloseDayable Member
        public void CloseDay(Guid clientID, DateTime lastClosedDay, DateTime closeDay)
        {
            SetChanged(clientID);
            for (int i = 0; i < Count; i++)
            {
                IEmployee e = (IEmployee)this[i];
                e.CloseDay(clientID, lastClosedDay, closeDay);
            }
        }
        #endregion
    }
}
