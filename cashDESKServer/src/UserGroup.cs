/*
 * Represents one user group row in tUserGroup, with a name, description and flag, plus a list of
 * links to rights functions held in tRelRights. The link list is created lazily by
 * GetRelationToFunction and added as a child, and loading a row from a reader creates it at once.
 * Function numbers are turned into function Dbids through the object manager's function list, and
 * the link is added, removed or checked by that Dbid. Deleting a group removes its links before
 * the row itself.
 */
using System;

using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    internal class UserGroup : DBO, IUserGroup
    {
        private RelationList relationToFunction;
        #region IUserGroup Member
        public string Name
        {
            get;
            private set;
        }
        public string Description
        {
            get;
            private set;
        }
        #endregion

        public UserGroup(DBO parent)
            : base(parent)
        {
            Name = Description = "";
        }

        public UserGroup(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public UserGroup(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tUserGroup"; }
        }

        protected override string InsertCommand
        {
            // Text values go through Quote so an apostrophe cannot end the SQL string literal.
            get { return String.Format("insert into {0} (cName, cDesc, cFlag) values ('{1}', '{2}', {3})", Table, Quote(Name), Quote(Description), Flag); }
        }

        protected override string UpdateCommand
        {
            get { return string.Format("update {0} set cName='{1}', cDesc='{2}', cFlag={3} where cID={4}", Table, Quote(Name), Quote(Description), Flag, Dbid); }
        }

        private static string Quote(string value)
        {
            // Doubles each single quote, so "Bar's" becomes "Bar''s". Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(System.Data.Odbc.OdbcDataReader reader)
        {
            Name = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            // The flag is read through its string form and then parsed as an integer.
            Flag = Convert.ToInt32(reader["cFlag"].ToString());

            GetRelationToFunction();
        }

        protected override void Delete()
        {
            try
            {
                // Deletes the links under the client that holds the lock. Any failure is ignored,
                // so the group row is still deleted.
                GetRelationToFunction().DeleteAll(LockedGuid);
            }
            catch (Exception)
            {}
            
            base.Delete();
        }

        #region IUserGroup Methoden

        public void SetName(Guid clientID, string name)
        {
            // The group is marked changed only when the current name is empty or different. The
            // new value passes through CheckMaxSign with a limit of 40.
            if(string.IsNullOrEmpty(Name) || !Name.Equals(name))
            {
                SetChanged(clientID);
                Name = (string)CheckMaxSign(name, 40);
            }
        }
        public void SetDescription(Guid clientID, string desc)
        {
            if(string.IsNullOrEmpty(Description) || !Description.Equals(desc))
            {
                SetChanged(clientID);
                Description = (string)CheckMaxSign(desc, 200);
            }
        }
        public bool IsFunctionActive(int no)
        {
            IFunction curFunction = App.GetObjectMgr().GetFunctionList().GetByNo(no);
            for (int n = 0; n < GetRelationToFunction().Count; n++)
            {
                Relation curRelation = (Relation)GetRelationToFunction()[n];
                // A link counts only if it joins this group to the function and is not marked
                // deleted.
                if (curRelation.DB_ID_Table1 == this.Dbid && curRelation.DB_ID_Table2 == curFunction.Dbid && !curRelation.Deleted)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Removes or adds the link row for the function's Dbid, depending on active.
        /// </summary>
        public void SetFunctionActive(Guid clientID, int no, bool active)
        {
            IFunction curFunction = App.GetObjectMgr().GetFunctionList().GetByNo(no);
            if (active == true)
            {
                GetRelationToFunction().AddEntry(clientID, curFunction.Dbid);
            }
            else
            {
                GetRelationToFunction().DeleteEntry(clientID, curFunction.Dbid);
            }
        }

        #endregion

        #region Internal Member

        public RelationList GetRelationToFunction()
        {
            if (relationToFunction == null)
            {
                relationToFunction = new RelationList(this, "tRelRights", "tUserGroup", "tFunction");
                AddChild(relationToFunction);
            }
            return relationToFunction;
        }

        #endregion
    }
}
