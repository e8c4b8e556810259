/*
 * Represents one row of a link table whose table name and two column suffixes are given at
 * construction. The foreign-key columns are cID_ plus each name, so names X and Y give cID_X and
 * cID_Y. Table1 is the owning side: Write fills it from the grandparent's Dbid while it is still
 * 0. Write then refuses to save unless both ids are non-zero. The two setters call SetChanged only
 * when the id differs.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class Relation : DBO, IRelation
    {
        #region Properties uninitialized

        public int DB_ID_Table1 { get; private set; }

        public int DB_ID_Table2 { get; private set; }

        #endregion

        #region Private Member Attribute

        private string relTable = "";
        private string table1 = "";
        private string table2 = "";

        #endregion

        #region Constructor/Destructor

        public Relation(DBO parent, string relTable, string tab1, string tab2)
            : base(parent)
        {
            this.relTable = relTable;
            this.table1 = tab1;
            this.table2 = tab2;
        }

        public Relation(DBO parent, string relTable, string tab1, string tab2, int id)
            : base(parent, id)
        {
            // Assigned before Read, so the table and column names are known when the row is
            // loaded.
            this.relTable = relTable;
            this.table1 = tab1;
            this.table2 = tab2;
            this.Read();
        }
        
        public Relation(DBO parent, OdbcDataReader reader, string relTable, string tab1, string tab2)
            : base(parent, reader)
        {
            // Init builds its column names from table1 and table2, so both are set before Init is
            // called.
            this.relTable = relTable;
            this.table1 = tab1;
            this.table2 = tab2;
            this.Init(reader);
        }

        #endregion

        #region Overrides D B O

        protected override string Table
        {
            get { return relTable; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Ids go in as plain numbers, while the table names are inserted into the SQL text
                // as given.
                return string.Format("insert into {0} (cID_{1}, cID_{2}) values ({3}, {4})", relTable, table1, table2, DB_ID_Table1, DB_ID_Table2);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Placeholders 1 and 2 build the column names, 3 and 4 supply the values and 5
                // selects the row.
                return string.Format("update {0} set cID_{1}={3}, cID_{2}={4} where cID={5}", relTable, table1, table2, DB_ID_Table1, DB_ID_Table2, this.Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            this.DB_ID_Table1 = Convert.ToInt32(reader["cID_" + table1].ToString());
            this.DB_ID_Table2 = Convert.ToInt32(reader["cID_" + table2].ToString());
        }

        protected override void Write()
        {
            // When the relation was created by RelationList, Parent is that list and Parent.Parent
            // its owner. The owner's Dbid fills table1 while it is still 0.
            if (this.DB_ID_Table1 == 0 && this.Parent.Parent != null)
            {
                this.DB_ID_Table1 = this.Parent.Parent.Dbid;
            }
            // Either id still being 0 stops the save with RC_INVALID_PARAMETER.
            if (this.DB_ID_Table1 == 0 || this.DB_ID_Table2 == 0)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "table id"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            base.Write();
        }
        
        #endregion

        #region Interface IRelation

        public void SetDB_ID_Table1(Guid clientID, int id)
        {
            if (this.DB_ID_Table1 != id)
            {
                this.SetChanged(clientID);
                this.DB_ID_Table1 = id;
            }
        }
        public void SetDB_ID_Table2(Guid clientID, int id)
        {
            if (this.DB_ID_Table2 != id)
            {
                this.SetChanged(clientID);
                this.DB_ID_Table2 = id;
            }
        }

        #endregion
    }
}
