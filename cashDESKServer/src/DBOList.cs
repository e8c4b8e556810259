/*
 * Base class for server objects that stand for a whole table rather than one row: the list has no
 * row of its own, and its children are the row objects. Read runs the table select and calls the
 * subclass Init once per row. The query methods return children filtered by lock owner or by a
 * caller-supplied check, and can sort them through the subclass's CompareServerObj. Write, Delete
 * and WriteArchive do nothing at list level, so saving a list stores data only through its
 * children.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    internal abstract class DBOList : DBO, cashDESKi.IDBOList
    {
        /// <summary>
        /// Adapts IComparer to the list's CompareServerObj, carrying the sort mode and direction
        /// chosen for one call.
        /// </summary>
        private class ServerObjComparator : IComparer<cashDESKi.IDBO>
        {
            private cashDESKi.IDBC.SortMode sortMode;
            private bool ascending = true;
            private DBOList list;

            public ServerObjComparator(DBOList list, cashDESKi.IDBC.SortMode sortMode, bool ascending)
            {
                this.sortMode = sortMode;
                this.ascending = ascending;
                this.list = list;
            }

            public int Compare(cashDESKi.IDBO obj1, cashDESKi.IDBO obj2)
            {
                return list.CompareServerObj(sortMode, ascending, obj1, obj2);
            }

        }

        /// <summary>
        /// ascending is passed straight through; the comparator does not invert the result itself,
        /// so the subclass has to honour it.
        /// </summary>
        protected abstract int CompareServerObj(cashDESKi.IDBC.SortMode sortMode, bool ascending, cashDESKi.IDBO obj_1, cashDESKi.IDBO obj_2);

        protected abstract override void Init(OdbcDataReader reader);

        #region Konstruktoren

        /// <summary>
        /// A list always has Dbid 0, so DBO.Delete would return at once and none of the list's SQL
        /// uses a key.
        /// </summary>
        public DBOList(DBO parent): base(parent, 0)
        {
        }

        public DBOList(DBO parent, cashDESKi.db.IDatabase dbInst):base(parent, dbInst)
        {

        }
        #endregion

        #region Datenquellenzugriff

        #region SQLs
        protected override string InsertCommand
        {
            get
            {
                return "";
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return "";
            }
        }

        protected override string SelectCommand
        {
            get
            {
                // Selects every row with a positive key; for table tX: select * from tX where (cID
                // > 0).
                return string.Format("select * from {0} where (cID > 0)", Table);
            }
        }

        protected override string DeleteCommand
        {
            get
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// No row of its own, so SaveObj on a changed list stores nothing.
        /// </summary>
        protected override void Write()
        {
        }

        protected override void WriteArchive(cashDESKi.db.IDatabase inst)
        {

        }

        /// <summary>
        /// Unlike DBO.Read, calls Init once for every row; with no rows Init is never called.
        /// Children is not cleared first.
        /// </summary>
        protected override void Read()
        {
            lock (this)
            {
                using (OdbcDataReader reader = Database.QuerySQL(SelectCommand))
                {
                    if (reader == null)
                    {
                        CashDeskException cde = new CashDeskException(150002, LanMgr.ErrorMessage(150002, Table));
                        cashDESKi.LogMgr.Error(cde.Message);
                        throw cde;
                    }

                    while (reader.Read())
                    {
                        Init(reader);
                    }
                }
            }
        }

        /// <summary>
        /// The same row loop over a caller-supplied query, for loading part of the table.
        /// </summary>
        protected void Read(string specialReadCommand)
        {
            lock (this)
            {
                using (OdbcDataReader reader = Database.QuerySQL(specialReadCommand))
                {
                    if (reader == null)
                    {
                        CashDeskException cde = new CashDeskException(150002, LanMgr.ErrorMessage(150002, Table));
                        cashDESKi.LogMgr.Error(cde.Message);
                        throw cde;
                    }

                    while (reader.Read())
                    {
                        Init(reader);
                    }
                }
            }
        }

        protected override void Delete()
        { }

        #endregion

        #region Logik

        /// <summary>
        /// Gives 0 while the children list is null.
        /// </summary>
        public int Count
        {
            get
            {
                return ChildCount;
            }
        }

        /// <summary>
        /// Indexes Children directly, so with no children the list is null and any index throws.
        /// </summary>
        public cashDESKi.IDBO this[int index]
        {
            get
            {
                return Children[index];
            }
        }

        /// <summary>
        /// Linear search returning the first child with that key, or null when none matches or the
        /// list is empty.
        /// </summary>
        public cashDESKi.IDBO GetByDbid(int dbid)
        {
            if (IsChildrenNullOrEmpty)
            {
                return null;
            }
            foreach (DBO child in Children)
            {
                if (child.Dbid == dbid)
                {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns unlocked children plus those locked by clientID, hiding children another client
        /// is editing; with Guid.Empty only unlocked children are returned.
        /// </summary>
        public cashDESKi.IDBO[] GetAllClientsObj(Guid clientID)
        {
            List<cashDESKi.IDBO> objs = new List<cashDESKi.IDBO>();
            if (Children != null)
            {
                foreach (DBO child in Children)
                {
                    if (!child.LockedGuid.Equals(Guid.Empty))//temporär für performance Optimierung
                    {//temporär für performance Optimierung
                        if (!child.LockedGuid.Equals(clientID))
                        {
                            continue;
                        }
                    }//temporär für performance Optimierung
                    objs.Add(child);
                }
            }
            return objs.ToArray();
        }

        /// <summary>
        /// Filter used by GetCheckedChilds and GetSortCheckedChilds; param is passed through
        /// unchanged.
        /// </summary>
        public delegate bool CheckMethod(cashDESKi.IDBO obj, object param);

        /// <summary>
        /// Unlike GetAllClientsObj, locks are ignored here and only the callback decides.
        /// </summary>
        public cashDESKi.IDBO[] GetCheckedChilds(CheckMethod method, object param)
        {
            List<cashDESKi.IDBO> objs = new List<cashDESKi.IDBO>();
            if (Children != null)
            {
                foreach (cashDESKi.IDBO child in Children)
                {
                    if (method(child, param))
                    {
                        objs.Add(child);
                    }
                }
            }
            return objs.ToArray();
        }

        public cashDESKi.IDBO[] GetSortAllClientsObj(Guid clientID, cashDESKi.IDBC.SortMode sortMode, bool ascending)
        {
            List<cashDESKi.IDBO> objs = new List<cashDESKi.IDBO>();
            if (Children == null) return objs.ToArray();
            foreach (DBO child in Children)
            {
                if (!child.LockedGuid.Equals(Guid.Empty))//temporär für performance Optimierung
                {//temporär für performance Optimierung
                    if (!child.LockedGuid.Equals(clientID))
                    {
                        continue;
                    }
                }//temporär für performance Optimierung
                objs.Add(child);
            }

            // Unsorted keeps the order of Children; List.Sort is not stable, so elements that
            // compare equal may swap places.
            if (sortMode != cashDESKi.IDBC.SortMode.Unsorted)
            {
                objs.Sort(new ServerObjComparator(this, sortMode, ascending));
            }

            return objs.ToArray();
        }

        public cashDESKi.IDBO[] GetSortCheckedChilds(cashDESKi.IDBC.SortMode sortMode, bool ascending, CheckMethod method, object param)
        {
            List<cashDESKi.IDBO> objs = new List<cashDESKi.IDBO>();
            if (Children == null) return objs.ToArray();
            foreach (DBO child in Children)
            {
                if (method(child, param))
                {
                    objs.Add(child);
                }
            }

            if (sortMode != cashDESKi.IDBC.SortMode.Unsorted)
            {
                objs.Sort(new ServerObjComparator(this, sortMode, ascending));
            }

            return objs.ToArray();
        }

        public abstract cashDESKi.IDBO CreateElement(Guid clientID);
      

        /// <summary>
        /// Each concrete list supplies the callback that Save uses to tell other clients about
        /// changes to it.
        /// </summary>
        protected abstract override cashDESKi.CallbackInfo GetCallbackInfo();

        #endregion
    }
}
