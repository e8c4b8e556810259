/*
 * Holds a program user row from tProgramuser (name, password text, flag) together with a relation
 * list, created when first needed, that links the user to user groups through tRelGroup. Group
 * membership feeds two derived results: ReloadUserRights collects every function number that any
 * active group enables into a cache that IsFunctionAllowed reads under a lock, and
 * GetAllUserGroupFlags ORs the flags of those groups. IsFunctionAllowed reflects only the last
 * ReloadUserRights call, so it returns false for every function until that call has run.
 * ProgramUserList reads all users when it is constructed and finds a user by login name or by flag
 * bit 2.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Ein Programmbenutzer (Anmeldename, verschlüsseltes Passwort) mit seinen Benutzergruppen (tRelGroup).
    /// </summary>
    class ProgramUser : DBO, IProgramUser
    {
        /// <summary>
        /// Created on first use by GetRelationToUserGroup and registered as a child; other code
        /// reaches it only through that method.
        /// </summary>
        private RelationList relationToUserGroup;
        /// <summary>
        /// The cache of allowed function numbers. The list itself is the lock object for both
        /// IsFunctionAllowed and ReloadUserRights.
        /// </summary>
        private List<int> rights = new List<int>();

        public string UserName { get; private set; }
        public string Password { get; private set; }

        public ProgramUser(DBO parent)
            : base(parent)
        {
            UserName = Password = "";
        }

        /// <summary>
        /// A dbid above 0 reads the row at once; otherwise name and password stay empty.
        /// </summary>
        public ProgramUser(DBO parent, int dbid)
            : base(parent, dbid)
        {
            UserName = Password = "";
            if (dbid > 0)
                Read();
        }

        public ProgramUser(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tProgramuser"; }
        }

        protected override string InsertCommand
        {
            get { return string.Format("insert into {0} (cName, cPassword, cFlag) values ('{1}', '{2}', {3})", Table, Quote(UserName), Quote(Password), Flag); }
        }

        protected override string UpdateCommand
        {
            get { return string.Format("update {0} set cName='{1}', cPassword='{2}', cFlag={3} where cID={4}", Table, Quote(UserName), Quote(Password), Flag, Dbid); }
        }

        private static string Quote(string value)
        {
            return value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            UserName = reader["cName"].ToString();
            Password = reader["cPassword"].ToString();
            // Convert.ToInt32 on the column text, so an empty cFlag throws a FormatException here.
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        protected override void Delete()
        {
            // Group relations are removed first, under the lock guid. Any failure there is
            // swallowed so the user row itself is still deleted.
            try { GetRelationToUserGroup().DeleteAll(LockedGuid); }
            catch (Exception) { }
            base.Delete();
        }

        private RelationList GetRelationToUserGroup()
        {
            if (relationToUserGroup == null)
            {
                // The relation table tRelGroup links tProgramuser to tUserGroup.
                relationToUserGroup = new RelationList(this, "tRelGroup", "tProgramuser", "tUserGroup");
                AddChild(relationToUserGroup);
            }
            return relationToUserGroup;
        }

        public void SetUserName(Guid clientID, string userName)
        {
            if (!UserName.Equals(userName))
            {
                SetChanged(clientID);
                // The comparison uses the untruncated input, so a name longer than 20 characters
                // marks a change even when its 20-character prefix equals the stored name.
                UserName = CheckMaxSign(userName, 20);
            }
        }

        public void SetPassword(Guid clientID, string password)
        {
            if (!Password.Equals(password))
            {
                SetChanged(clientID);
                // The same compare-then-truncate order as SetUserName, with a 64-character limit.
                Password = CheckMaxSign(password, 64);
            }
        }

        public bool IsFunctionAllowed(int funcNo)
        {
            lock (rights)
                return rights.Contains(funcNo);
        }

        public bool IsUserGroupActive(int id_table2)
        {
            // Deleted relations stay in the list with Deleted set, so they are skipped here.
            for (int i = 0; i < GetRelationToUserGroup().Count; i++)
            {
                Relation r = (Relation)GetRelationToUserGroup()[i];
                if (r.DB_ID_Table2 == id_table2 && !r.Deleted)
                    return true;
            }
            return false;
        }

        public void SetUserGroupActive(Guid clientID, int id_table2, bool active)
        {
            // Adding or removing a group goes through the relation list, which records the
            // requesting client id.
            if (active)
                GetRelationToUserGroup().AddEntry(clientID, id_table2);
            else
                GetRelationToUserGroup().DeleteEntry(clientID, id_table2);
        }

        /// <summary>
        /// Returns the group ids of all relations that are not marked deleted.
        /// </summary>
        public int[] GetAllActiveUserGroupsID()
        {
            List<int> ids = new List<int>();
            for (int i = 0; i < GetRelationToUserGroup().Count; i++)
            {
                Relation r = (Relation)GetRelationToUserGroup()[i];
                if (!r.Deleted)
                    ids.Add(r.DB_ID_Table2);
            }
            return ids.ToArray();
        }

        /// <summary>Merkt sich die Funktionsnummern aller Benutzergruppen des Benutzers.</summary>
        public void ReloadUserRights()
        {
            // The new set is built outside the lock and swapped in under it, so IsFunctionAllowed
            // never sees a half-filled list.
            List<int> allowed = new List<int>();
            IFunctionList functions = App.GetObjectMgr().GetFunctionList();
            IUserGroupList groups = App.GetObjectMgr().GetUserGroupList();
            foreach (int id in GetAllActiveUserGroupsID())
            {
                IUserGroup group = (IUserGroup)groups.GetByDbid(id);
                // Ids with no matching group in the group list are skipped.
                if (group == null)
                    continue;
                for (int i = 0; i < functions.Count; i++)
                {
                    int no = ((IFunction)functions[i]).Number;
                    // A function is allowed if any group enables it, and Contains keeps numbers
                    // unique. Example: group A enables 3 and group B enables 3 and 7, giving {3,
                    // 7}.
                    if (!allowed.Contains(no) && group.IsFunctionActive(no))
                        allowed.Add(no);
                }
            }
            lock (rights)
            {
                rights.Clear();
                rights.AddRange(allowed);
            }
        }

        public int GetAllUserGroupFlags()
        {
            // Bitwise OR of the groups' flags. Example: groups with flags 1 and 4 give 5; a user
            // with no groups gives 0.
            int flags = 0;
            IUserGroupList groups = App.GetObjectMgr().GetUserGroupList();
            foreach (int id in GetAllActiveUserGroupsID())
            {
                IDBO group = groups.GetByDbid(id);
                if (group != null)
                    flags |= group.Flag;
            }
            return flags;
        }
    }

    class ProgramUserList : DBOList, IProgramUserList
    {
        public ProgramUserList(DBO parent)
            : base(parent)
        {
            // All user rows are loaded as soon as the list is built.
            Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Every pair compares as equal, so sorting imposes no order.
            return 0;
        }

        protected override string Table
        {
            get { return "tProgramuser"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new ProgramUser(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_PROGRAMUSERLIST_UPDATE);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            ProgramUser user = new ProgramUser(this);
            // The new user is marked as created by the client and added to the list; this method
            // does not save it.
            user.SetCreated(clientID);
            AddChild(user);
            return user;
        }

        public IProgramUser GetByLogin(string user)
        {
            for (int i = 0; i < Count; i++)
            {
                ProgramUser u = (ProgramUser)this[i];
                // Exact, case-sensitive match; the first user found wins.
                if (u.UserName.Equals(user))
                    return u;
            }
            return null;
        }

        /// <summary>Der erste Benutzer (Flag 2, vom Startassistenten angelegt).</summary>
        public IProgramUser GetRoot()
        {
            for (int i = 0; i < Count; i++)
            {
                ProgramUser u = (ProgramUser)this[i];
                // Returns the first user whose flag has bit 2 set.
                if (u.IsFlagExists(2))
                    return u;
            }
            return null;
        }
    }
}
