/*
 * Base class for remotable server objects that map to one database row and form a parent/child
 * tree. Each object carries change flags (Changed, ChildChanged, Created, Deleted) and a client
 * lock held as a Guid. Marking an object changed locks it for the client and raises ChildChanged
 * on every ancestor. Save walks the tree depth-first, writing, deleting or recursing into
 * children, and gathers one callback per affected list in a thread-static list; it notifies other
 * clients only after the outermost Save returns. Reset and ResetInactiveClient walk the same tree
 * to undo pending changes, re-reading rows or dropping newly created children.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;

namespace cashDESKServer
{
    /// <summary>
    /// Subclasses supply the table name, the insert and update SQL, and Init to fill their fields
    /// from a reader row; select and delete SQL default to the row whose cID equals Dbid.
    /// </summary>
    internal abstract class DBO:MarshalByRefObject, cashDESKi.IDBO
    {
        /// <summary>
        /// When true, UnlockObj skips both the owner check and the Changed check; only
        /// ResetInactiveClient sets it, and it clears it again in a finally block.
        /// </summary>
        private bool ignoreGuid = false;

        /// <summary>
        /// Used in the generated select and delete SQL and in the error messages raised when a
        /// query gives no reader.
        /// </summary>
        protected abstract string Table
        {
            get;
        }

        protected abstract string InsertCommand
        {
            get;
        }

        protected abstract string UpdateCommand
        {
            get;
        }

        /// <summary>
        /// Fills subclass fields from the current row; Read calls it only after reader.Read()
        /// returned true.
        /// </summary>
        protected abstract void Init(OdbcDataReader reader);

        #region Remoting-Kram

        //*********************************************************************
        //    Vererbter Remoting-Kram
        //*********************************************************************
        public override object InitializeLifetimeService()
        {
            // Setting InitialLeaseTime to zero gives the remoting lease an infinite lifetime, so
            // clients can keep reaching the object; lease times can only be changed while the
            // lease is in the Initial state.
            System.Runtime.Remoting.Lifetime.ILease lease =
                 (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

            if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }

            return lease;
        }

        #endregion

        protected cashDeskSvrApplication App
        {
            get
            {
                // Casts the shared application object to the server type; the cast throws if the
                // application is of another type.
                return (cashDeskSvrApplication)cashDESKi.Application.App;
            }

        }

        /// <summary>
        /// Set once in the constructor: the explicit instance if given, else the parent's database,
        /// else CDAccessDB.Instance.
        /// </summary>
        protected cashDESKi.db.IDatabase Database
        {
            get;
            private set;
        }


        public int Dbid { get; protected set; }
        public int Flag { get; protected set; }
        /// <summary>
        /// Only a real change marks the object changed; SetChanged runs first, so if another client
        /// holds the lock the exception leaves Flag untouched.
        /// </summary>
        public virtual void SetFlag(Guid clientID, int flag)
        {
            if (Flag != flag)
            {
                SetChanged(clientID);
                Flag = flag;
            }
        }
        public virtual bool IsFlagExists(int flag)
        {
            // Bitwise test that is true if any bit of flag is set in Flag: with Flag 6 and flag 2,
            // 6 & 2 = 2, so true; flag 0 always gives false.
            return ((Flag & flag) != 0);
        }



        /// <summary>
        /// Fixed at construction; null marks a root, where propagation of ChildChanged stops.
        /// </summary>
        public cashDESKi.IDBO Parent { get; private set; }
        public DBO ParentEx
        {
            get
            {
                // The cast throws if Parent is an IDBO that is not a DBO.
                return (DBO)Parent;
            }
        }
        /// <summary>
        /// Null stands for no children; RemoveChild and ClearChildren set it back to null once
        /// empty, so callers check for null before indexing.
        /// </summary>
        protected List<DBO> Children { get; set; }
        protected bool IsChildrenNullOrEmpty
        {
            get
            {
                return (Children == null || Children.Count == 0) ? true : false;
            }
        }
        protected int ChildCount
        {
            get
            {
                if (IsChildrenNullOrEmpty)
                {
                    return 0;
                }
                else
                {
                    return Children.Count;
                }
            }
        }
        /// <summary>
        /// Creates the list lazily under the object's monitor; the child's Parent is not touched
        /// here, as it is fixed by the child's constructor.
        /// </summary>
        protected void AddChild(DBO newChild)
        {
            lock (this)
            {
                if (Children == null)
                {
                    Children = new List<DBO>();
                }
                Children.Add(newChild);
            }
        }
        /// <summary>
        /// Same lazy creation as AddChild; index must lie in 0..Count, so on a new list only 0 is
        /// accepted.
        /// </summary>
        protected void InsertChild(int index, DBO newChild)
        {
            lock (this)
            {
                if (Children == null)
                {
                    Children = new List<DBO>();
                }
                Children.Insert(index, newChild);
            }
        }
        /// <summary>
        /// When the last child goes, the list is set back to null to keep the null-means-empty
        /// rule.
        /// </summary>
        protected void RemoveChild(DBO obj)
        {
            if (Children == null) return;
            Children.Remove(obj);
            if (Children.Count == 0) Children = null;
        }
        /// <summary>
        /// Detaches all children without deleting their rows or changing their flags.
        /// </summary>
        protected void ClearChildren()
        {
            if (Children == null) return;
            Children.Clear();
            Children = null;
        }



        public Guid LockedGuid { get; private set; }
        /// <summary>
        /// Guid.Empty means unlocked; any other value is the owning client's id.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                return !LockedGuid.Equals(Guid.Empty);
            }
        }
        /// <summary>
        /// Guid.Empty is never reported as an owner, so IsLockedBy(Guid.Empty) is false even on an
        /// unlocked object.
        /// </summary>
        public bool IsLockedBy(Guid clientID)
        {
            if (LockedGuid.Equals(Guid.Empty))
            {
                return false;
            }
            return LockedGuid.Equals(clientID);
        }


        public bool Changed { get; private set; }
        /// <summary>
        /// Locks first, so a lock held by another client throws before any flag is set; then
        /// ChildChanged is raised on each ancestor, so a save or reset started at the root finds
        /// this branch.
        /// </summary>
        public void SetChanged(Guid clientID)
        {
            LockObj(clientID);
            Changed = true;
            if (Parent != null)
            {
                ParentEx.SetChildChanged(clientID);
            }
        }


        public bool ChildChanged { get; private set; }
        /// <summary>
        /// Takes no lock: ancestors only learn that something below them changed, and clientID is
        /// just passed on up the chain.
        /// </summary>
        public void SetChildChanged(Guid clientID)
        {
            ChildChanged = true;
            if (Parent != null)
            {
                ParentEx.SetChildChanged(clientID);
            }
        }


        public bool Created { get; private set; }
        /// <summary>
        /// Created tells Reset and ResetInactiveClient to drop the object from its parent instead
        /// of re-reading a row it does not have.
        /// </summary>
        public void SetCreated(Guid clientID)
        {
            SetChanged(clientID);
            Created = true;
        }


        public bool Deleted { get; private set; }
        /// <summary>
        /// The row is removed only when SaveObj sees Changed and Deleted together; until then the
        /// object stays in the tree.
        /// </summary>
        public void SetDeleted(Guid clientID)
        {
            SetChanged(clientID);
            Deleted = true;
        }


        #region Konstruktoren

        /// <summary>
        /// Chains with a null database, so the parent's database or the shared instance is used.
        /// </summary>
        public DBO(DBO parent):this(parent, (cashDESKi.db.IDatabase)null)
        {
      
        }

        /// <summary>
        /// Dbid 0 marks an object not yet stored; Write inserts such objects and updates the
        /// others.
        /// </summary>
        public DBO(DBO parent, cashDESKi.db.IDatabase dbInstance)
        {
            if (dbInstance == null)
            {
                if (parent != null && parent.Database != null)
                {
                    Database = parent.Database;
                }
                else
                {
                    Database = cashDESKi.db.CDAccessDB.Instance;
                }
            }
            else
            {
                Database = dbInstance;
            }

            LockedGuid = Guid.Empty;

            Parent = parent;
            Children = null;
            Dbid = 0;
        }

        /// <summary>
        /// Sets only the key; loading the row is left to the subclass, for example by calling Read.
        /// </summary>
        public DBO(DBO parent, int dbid):this(parent)
        {
            Dbid = dbid;
        }

        protected DBO(DBO parent, OdbcDataReader reader):this(parent)
        {
            // Takes the key from the cID column via its string form; a non-numeric value makes
            // Convert throw.
            Dbid = Convert.ToInt32(reader["cID"].ToString());
        }

        #endregion

        /// <summary>
        /// Subclasses return the callback for the list to announce; with null, SendCallback adds
        /// nothing.
        /// </summary>
        protected virtual cashDESKi.CallbackInfo GetCallbackInfo()
        {
            return null;
        }


        #region Datenquellenzugriff

        #region SQLs

        protected virtual string SelectCommand
        {
            get
            {
                // For table tX and Dbid 5 this yields: select * from tX where cID=5.
                return string.Format("select * from {0} where cID={1}", Table, Dbid);
            }
        }

        protected virtual string DeleteCommand
        {
            get
            {
                return string.Format("delete from {0} where cID={1}", Table, Dbid);
            }
        }

        protected virtual string ArchiveCommand
        {
            get
            {
                // An empty command makes WriteArchive return without touching the archive.
                return "";
            }
        }

        #endregion

        protected virtual void Write()
        {
            lock (this)
            {
                if (Dbid <= 0)
                {
                    using (OdbcDataReader reader = Database.ExecuteSQLAndQuery(InsertCommand, "SELECT @@Identity"))
                    {
                        // Without an identity row the new key is unknown, so the error is logged
                        // and thrown and Dbid keeps its old value.
                        if (reader == null || !reader.HasRows)
                        {
                            cashDESKlan.CashDeskException cde = new cashDESKlan.CashDeskException(150002, cashDESKlan.LanMgr.ErrorMessage(150002, Table));
                            cashDESKi.LogMgr.Error(cde.Message);
                            throw cde;
                        }
                        reader.Read();
                        Dbid = Convert.ToInt32(reader[0].ToString());
                    }
                }
                else
                {
                    Database.ExecuteSQL(UpdateCommand);
                }
            }
        }

        /// <summary>
        /// Runs against the archive database passed in, not the object's own Database.
        /// </summary>
        protected virtual void WriteArchive(cashDESKi.db.IDatabase inst)
        {
            lock (this)
            {
                if (string.IsNullOrEmpty(ArchiveCommand))
                {
                    return;
                }
                inst.ExecuteSQL(ArchiveCommand);
            }
        }

        /// <summary>
        /// Throws only when no reader comes back; if the select finds no row, Init is skipped and
        /// the fields keep their current values.
        /// </summary>
        protected virtual void Read()
        {
            lock (this)
            {
                using (OdbcDataReader reader = Database.QuerySQL(SelectCommand))
                {
                    if (reader == null)
                    {
                        cashDESKlan.CashDeskException cde = new cashDESKlan.CashDeskException(150002, cashDESKlan.LanMgr.ErrorMessage(150002, Table));
                        cashDESKi.LogMgr.Error(cde.Message);
                        throw cde;
                    }

                    if (reader.Read())
                    {
                        Init(reader);
                    }
                }
            }
        }

        protected virtual void Delete()
        {
            // Dbid 0 means the row was never inserted, so there is nothing to delete.
            if (Dbid == 0)
            {
                return;
            }
            lock (this)
            {
                Database.ExecuteSQL(DeleteCommand);
            }
        }
        #endregion

        #region Logik

        /// <summary>
        /// Locks this object and, recursively, its whole subtree for clientID. If a child's lock
        /// fails, the children locked so far in this loop are unlocked again, with errors ignored,
        /// and the exception is rethrown. LockedGuid is set only after every child succeeded, so
        /// this object never ends up locked over a partly unlocked subtree.
        /// </summary>
        public void LockObj(Guid clientID)
        {
            lock (this)
            {
                // Guid.Empty is the unlocked marker, so it cannot serve as a client id.
                if (clientID.Equals(Guid.Empty))
                {
                    throw new cashDESKlan.InvalidArgumentException("Client GUID");
                }
                if (IsLocked)
                {
                    // Relocking by the owner is a no-op, so nested SetChanged calls of one client
                    // do not fail.
                    if (IsLockedBy(clientID))
                    {
                        return;
                    }
                    else
                    {
                        cashDESKlan.CashDeskException cde = new cashDESKlan.CashDeskException(140001, cashDESKlan.LanMgr.ErrorMessage(140001, ""));
                        cashDESKi.LogMgr.Error(cde.Message);
                        throw cde;
                    }
                }
                if (!IsChildrenNullOrEmpty)
                {
                    for (int i = 0; i < ChildCount; i++)
                    {
                        try
                        {
                            Children[i].LockObj(clientID);
                        }
                        catch (cashDESKlan.CashDeskException cde)
                        {
                            for (int j = 0; j < i; j++)
                            {
                                try
                                {
                                    Children[j].UnlockObj(clientID);
                                }
                                catch (Exception)
                                {
                                    //nichts unternehmen
                                }
                            }
                            throw cde;
                        }
                    }
                }
                LockedGuid = clientID;
            }
        }

        /// <summary>
        /// Checks in order: an unlocked object returns quietly; a foreign owner throws; a changed
        /// object may only be unlocked by the server's App.GUID, so pending edits keep their lock
        /// until Save or Reset clears Changed. While the parent is still locked the child keeps its
        /// lock, so a locked subtree is released only from its top.
        /// </summary>
        public void UnlockObj(Guid clientID)
        {
            lock (this)
            {
                if (!IsLocked)
                {
                    return;
                }
                if (!ignoreGuid && !IsLockedBy(clientID))
                {
                    cashDESKlan.CashDeskException cde = new cashDESKlan.CashDeskException(140003, cashDESKlan.LanMgr.ErrorMessage(140003, ""));
                    cashDESKi.LogMgr.Error(cde.Message);
                    throw cde;
                }
                if (!ignoreGuid && Changed && !clientID.Equals(App.GUID))
                {
                    cashDESKlan.CashDeskException cde = new cashDESKlan.CashDeskException(140006, cashDESKlan.LanMgr.ErrorMessage(140006, ""));
                    cashDESKi.LogMgr.Error(cde.Message);
                    throw cde;
                }
                if (Parent != null && ParentEx.IsLocked)
                {
                    return;
                }
                // Clearing LockedGuid before the loop is what lets each child pass its own
                // parent-is-locked check and release its lock.
                LockedGuid = Guid.Empty;
                if (Children != null)
                {
                    for (int i = 0; i < ChildCount; i++)
                    {
                        Children[i].UnlockObj(clientID);
                    }
                }
            }
        }

        /// <summary>
        /// Undoes the pending changes of a client that went away and releases its locks. It returns
        /// early for Guid.Empty, for objects with nothing changed, and for objects locked by
        /// someone else. Any exception thrown on the way is caught and ignored.
        /// </summary>
        public void ResetInactiveClient(Guid inactiveClient)
        {
            this.ignoreGuid = false;
            if (inactiveClient.Equals(Guid.Empty))
            {
                return;
            }
            if (!Changed && !ChildChanged)
            {
                return;
            }
            try
            {
                if (IsLocked && !IsLockedBy(inactiveClient))
                {
                    return;
                }
                if (!IsChildrenNullOrEmpty && ChildChanged)
                {
                    // Children are visited last to first, so a created child that removes itself
                    // from Children does not shift the entries still to be visited.
                    for (int i = ChildCount - 1; i >= 0; i--)
                    {
                        Children[i].ResetInactiveClient(inactiveClient);
                    }
                    ChildChanged = false;
                }
                if (Changed)
                {
                    // A pending delete is cancelled; a new object leaves its parent because it has
                    // no row to re-read; an existing one reloads its row, dropping edited values.
                    if (Deleted)
                    {
                        Deleted = false;
                    }
                    else if (Created)
                    {
                        ParentEx.RemoveChild(this);
                        Created = false;
                    }
                    else
                    {
                        Read();
                    }
                    Changed = false;
                }
                // ignoreGuid lets UnlockObj release the inactive client's lock even though that
                // client is not the server; the finally block ensures the flag never stays set.
                this.ignoreGuid = true;
                try
                {
                    UnlockObj(inactiveClient);
                }
                finally
                {
                    this.ignoreGuid = false;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Kürzt die Zeichenkette auf max Zeichen.
        /// </summary>
        /// <param name="obj">Die Zeichenkette.</param>
        /// <param name="max">Die maximale Anzhal der Zeichen.</param>
        /// <returns>Die Zeichenkette mit höchstens max Zeichen.</returns>
        protected string CheckMaxSign(string obj, int max)
        {
            // With a 12-character obj and max 10 it returns the first 10 characters; a null obj
            // throws.
            if (obj.Length > max)
            {
                return obj.Substring(0, max);
            }
            return obj;
        }

        /// <summary>
        /// Die Änderungsmeldungen der Listen, die ein Speichern (mit allen Unterobjekten) berührt hat.
        /// </summary>
        [ThreadStatic]
        private static List<cashDESKi.CallbackInfo> callbacks;

        /// <summary>
        /// Needs the list that Save creates on this thread; entries with an Id already present are
        /// skipped, so ten changed objects of one list give a single callback.
        /// </summary>
        protected void SendCallback(Guid clientID)
        {
            lock (this)
            {
                cashDESKi.CallbackInfo info = GetCallbackInfo();
                if (info != null && !callbacks.Exists(c => c.Id == info.Id))
                {
                    callbacks.Add(info);
                }
            }
        }

        /// <summary>
        /// Speichert das Objekt und seine Unterobjekte; danach erfahren die anderen Clients einmal je Liste von der Änderung.
        /// </summary>
        public void Save(Guid clientID)
        {
            // A non-null list means an outer Save on this thread is already collecting, so a
            // nested call, such as a child saved from SaveObj, only saves and leaves the
            // announcing to the outermost call.
            if (callbacks != null)
            {
                SaveObj(clientID);
                return;
            }
            callbacks = new List<cashDESKi.CallbackInfo>();
            try
            {
                SaveObj(clientID);
                // Clients are notified only after the whole tree is saved; Guid.Empty is passed as
                // the second argument and the saving client as the third.
                foreach (cashDESKi.CallbackInfo info in callbacks)
                {
                    App.GetRegistrationMgr().CallClientUpdate(info, Guid.Empty, clientID);
                }
            }
            finally
            {
                // Cleared even when saving throws, so the next Save on this thread starts a new
                // collection.
                callbacks = null;
            }
        }

        /// <summary>
        /// Objects locked by another client are skipped entirely. announce is captured before the
        /// flags are cleared, so a callback is sent for any object that had its own change or a
        /// child's.
        /// </summary>
        private void SaveObj(Guid clientID)
        {
            lock (this)
            {
                if (IsLocked && !IsLockedBy(clientID))
                {
                    return;
                }
                bool announce = Changed || ChildChanged;

                // A changed object that is not deleted gets inserted or updated; a deleted one is
                // not written and is removed further below, after its children.
                if (Changed && !Deleted)
                {
                    Write();
                }
                // Created is cleared even when nothing was written.
                Created = false;

                if (Children != null)
                {
                    if (ChildChanged || Deleted)
                    {
                        // For a deleted object every child this client may touch is marked deleted
                        // and saved, last to first so RemoveAt keeps the remaining indexes valid;
                        // afterwards the list is set to null even if some children were skipped.
                        if (Deleted)
                        {
                            for (int i = Children.Count - 1; i >= 0; i--)
                            {
                                DBO child = Children[i];
                                if (!child.IsLocked || child.IsLockedBy(clientID))
                                {
                                    child.SetDeleted(clientID);
                                    child.Save(clientID);
                                    Children.RemoveAt(i);
                                }
                            }
                            Children = null;
                        }
                        else
                        {
                            // Deleted children are saved, which removes their rows, and then
                            // dropped; i-- makes the loop revisit the index the next child moved
                            // into.
                            for (int i = 0; i < Children.Count; i++)
                            {
                                DBO child = Children[i];
                                if (!child.IsLocked || child.IsLockedBy(clientID))
                                {
                                    if (child.Deleted)
                                    {
                                        child.Save(clientID);
                                        Children.RemoveAt(i--);
                                    }
                                    else
                                    {
                                        child.Save(clientID);
                                    }
                                }
                            }
                        }
                        // ChildChanged is recomputed and stays true only if a child still has
                        // changes, for example one skipped because another client holds its lock.
                        ChildChanged = false;

                        if(Children != null)
                        {
                            for (int i = Children.Count - 1; i >= 0; i--)
                            {
                                DBO child = Children[i];
                                if (child.Changed || child.ChildChanged)
                                {
                                    ChildChanged = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Delete runs after the children were handled, so child rows are removed before
                // this object's own row.
                if (Changed && Deleted)
                {
                    Delete();
                }
                Deleted = false;

                if (announce)
                {
                    SendCallback(clientID);
                }
                Changed = false;

                // Unlocking last releases the whole subtree; Changed is already false here, so
                // UnlockObj's Changed check does not block a client.
                if (IsLocked)
                {
                    UnlockObj(clientID);
                }
            }
        }

        /// <summary>
        /// Discards this client's pending changes in the subtree and then unlocks it. Objects
        /// locked by another client are left alone, and children are processed last to first so
        /// removals do not disturb the indexes still to come.
        /// </summary>
        public void Reset(Guid clientID)
        {
            lock (this)
            {
                if (IsLocked && !IsLockedBy(clientID))
                {
                    return;
                }
                if (Children != null && ChildChanged)
                {
                    for (int i = Children.Count - 1; i >= 0; i--)
                    {
                        DBO child = Children[i];
                        if (!child.IsLocked || child.IsLockedBy(clientID))
                        {
                            // Read before the child's Reset, which clears Created; the child has
                            // then already called RemoveChild on this list, and removing it again
                            // does nothing.
                            bool childCreated = child.Created;
                            child.Reset(clientID);
                            if (childCreated)
                            {
                                RemoveChild(child);
                            }
                        }
                    }
                    ChildChanged = false;

                    // Unlike SaveObj, only the children's own Changed flag is checked here when
                    // recomputing ChildChanged.
                    if (Children != null)
                    {
                        for (int i = Children.Count - 1; i >= 0; i--)
                        {
                            DBO child = Children[i];
                            if (child.Changed)
                            {
                                ChildChanged = true;
                                break;
                            }
                        }
                    }
                }

                // A created object leaves its parent; an existing one cancels any pending delete
                // and reloads its row.
                if (Changed)
                {
                    if (Created)
                    {
                        ParentEx.RemoveChild(this);
                        Created = false;
                    }
                    else
                    {
                        if (Deleted)
                        {
                            Deleted = false;
                        }
                        Read();
                    }
                    Changed = false;
                    Deleted = false;
                }

                if (IsLocked)
                {
                    UnlockObj(clientID);
                }
            }
        }




        /// <summary>
        /// Only the lock owner archives; an unlocked object returns at once because IsLockedBy is
        /// false for it. Children receive the same archive database, and an unlocked child is
        /// passed the call but stops at its own lock check.
        /// </summary>
        public void SaveToArchive(Guid clientID, cashDESKi.db.IDatabase inst)
        {
            lock (this)
            {
                if (!IsLockedBy(clientID))
                {
                    return;
                }

               

                WriteArchive(inst);

                if (Children != null)
                {
                    for (int i = 0; i < Children.Count; i++)
                    {
                        DBO child = Children[i];
                        if (!child.IsLocked || child.IsLockedBy(clientID))
                        {
                            child.SaveToArchive(clientID, inst);
                        }
                    }
                }
            }
        }

        public cashDESKi.db.CDArchiveDB GetArchiveInstance(DateTime date, bool create)
        {
            // One archive database per month: the name is cda_ followed by the two-digit month and
            // four-digit year, so all dates in one month share an archive.
            string archiveName = string.Format("cda_{0:MMyyyy}",  date );
            cashDESKi.db.CDArchiveDB arch = cashDESKi.db.CDArchiveDB.CreateArchive(
                this.App.DataPathArchive,
                archiveName,
                 "cDUser"
                , "ARCHIVE_DB_PASSWORD"
                );
            // With create false and no file on disk, the archive handle is freed and null is
            // returned; otherwise the archive version is checked against the application version
            // before it is returned.
            if (!create)
            {
                if (!System.IO.File.Exists(arch.DBFile))
                {
                    cashDESKi.db.CDArchiveDB.FreeArchive(archiveName);
                    return null;
                }
            }
            arch.CheckVersion(cashDESKi.Application.VERSION_INT);
            return arch;
        }
    }
}
