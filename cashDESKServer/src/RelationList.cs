/*
 * Loads every link row of one relation table that points to the parent's Dbid and keeps the rows
 * as Relation children. AddEntry and DeleteEntry treat the table2 ids as a set. Adding skips an id
 * that is already present and not deleted, and deleting flags the first such match. All children
 * share the table names given to the constructor. GetCallbackInfo returns null for this list.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class RelationList : DBOList, IRelationList
    { 
        // Parent 
        private int id_table1;
        // Relations
        private string relTable = "";
        private string table1 = "";
        private string table2 = "";

        public RelationList(DBO parent, string relTable, string table1, string table2)
            : base(parent)
        {
            this.relTable = relTable;
            this.table1 = table1;
            this.table2 = table2;
            // The parent's Dbid is captured once here; the select and every new entry use this
            // copy.
            this.id_table1 = parent.Dbid;
            this.Read();
        }

        /// <summary>
        /// Sortier Logik für Serverdatenobjekt.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        /// <summary>
        /// Verweis auf Datenbanktabelle
        /// </summary>
        protected override string Table
        {
            get { return this.relTable; }
        }

        protected override string SelectCommand
        {
            get
            {
                // Filters on cID_ plus table1 equal to the captured parent id, ordered by cID.
                return string.Format("select * from {0} where (cID > 0 and cID_{1}={2})order by cID", this.relTable, this.table1, this.id_table1);
            }
        }

        /// <summary>
        /// Daten vom Reader ans Objekt übergeben und Datenbankpuffer anlegen
        /// </summary>
        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Relation(this, reader, relTable, table1, table2));
        }

        /// <summary>
        /// Nachricht mit welchem Nachrichten Type Client über Änderungen informiert bzw. welche Nachricht bestätigt wird. 
        /// </summary>
        protected override CallbackInfo GetCallbackInfo()
        {
            return null;
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // A new link gets table1 set to the parent's id. Table2 stays 0 until it is set, and
            // Write refuses to save the link while it is 0.
            Relation child = new Relation(this, relTable, table1, table2);
            child.SetCreated(clientID);
            child.SetDB_ID_Table1(clientID, id_table1);
            this.AddChild(child);
            return child;
        }

        public void AddEntry(Guid clientID, int id_table2)
        {
            // Tabelleneinträge testen
            for (int i = 0; i < Count; i++)
            {
                Relation rel = (Relation)this[i];
                // Deleted rows are ignored, so adding an id again after DeleteEntry creates a new
                // row instead of reviving the old one.
                if (rel.DB_ID_Table2 == id_table2 && !rel.Deleted) return; // eintrag existiert schon
            }
            // Eintrag erstellen
            Relation element = (Relation)this.CreateElement(clientID);
            // Repeats the table1 assignment from CreateElement; the setter does nothing when the
            // id is already equal.
            element.SetDB_ID_Table1(clientID, id_table1);
            element.SetDB_ID_Table2(clientID, id_table2);
        }

        public void DeleteEntry(Guid clientID, int id_table2)
        {
            for (int i = 0; i < Count; i++)
            {
                Relation rel = (Relation)this[i];
                // Only the first live match is flagged deleted, then the method returns.
                if (rel.DB_ID_Table2 == id_table2 && !rel.Deleted)
                {
                    rel.SetDeleted(clientID);
                    return;
                }
            }
        }

        public void DeleteAll(Guid clientID)
        {
            for (int i = 0; i < Count; i++)
            {
                Relation rel = (Relation)this[i];
                // Flags every child, including ones already flagged or just created.
                rel.SetDeleted(clientID);
            }
        }
    }
}
