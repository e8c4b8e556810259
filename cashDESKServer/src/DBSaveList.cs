/*
 * Lists the backup files in a save directory and creates, copies and restores database backups.
 * The constructor creates the directory if needed and scans it. If the directory cannot be
 * created, the path is cleared, so Read returns at once and the list stays empty. Each matching
 * file becomes a DBSave, and unparsable names are logged and skipped. A restore or restart first
 * calls App.BeforeRestoreDatabase and then starts the server restart on a separate thread.
 */
using System;
using cashDESKi;
using System.Data.Odbc;
using System.IO;
using cashDESKi.db;
using System.Threading;

namespace cashDESKServer
{
    internal class DBSaveList : DBOList, IDBSaveList
    {
        private bool deleteOldFiles;
        private string savePath = "";

        internal string SavePath
        {
            get { return savePath; }
        }
        #region Konstruktoren / Initialisierung

        public DBSaveList(DBO parent, string savePath, bool deleteOldFiles)
            : base(parent)
        {
            this.savePath = savePath;
            try
            {
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
            }
            catch (Exception e)
            {
                LogMgr.Error("Verzeichnis kann nicht angelegt werden. ", e);
                this.savePath = "";
            }
            this.deleteOldFiles = deleteOldFiles;
            Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return ""; }
        }

        protected override void Init(OdbcDataReader reader)
        {

        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_DBSAVE_UPDATE);
        }

        #endregion

        protected override void Read()
        {
            lock (this)
            {
                if (savePath == String.Empty)
                {
                    return;
                }

                // Only files directly in the directory with the backup extension are read, and
                // each name is parsed by the DBSave constructor.
                string[] fileNames = Directory.GetFiles(savePath, "*." + CDAccessDB.DB_SAVE_FILE_EX, SearchOption.TopDirectoryOnly);

                foreach (string fileName in fileNames)
                {
                    try
                    {
                        DBSave curDBSave = new DBSave(this, Path.GetFileName(fileName));
                        AddChild(curDBSave);
                    }
                    catch (Exception)
                    {
                        LogMgr.Error(String.Format("Falsche Sicherungsdatei festgestellt: {0}", fileName));
                    }
                }

            }
        }

        #region IDBSaveList Members

        /// <summary>
        /// Returns null because entries only come from backups. New ones are made with
        /// CreateDBSave.
        /// </summary>
        public override IDBO CreateElement(Guid clientID)
        {
            return null;
        }

        public void CreateDBSave(Guid clientID)
        {
            lock (this)
            {
                // The backup takes its file name from a DBSave stamped with the current time and
                // version. It is listed only after Backup returns, so a failed backup adds no
                // entry.
                DBSave curDBSave = new DBSave(this);
                Database.Backup(Path.Combine(savePath, curDBSave.FileName));
                AddChild(curDBSave);
            }
        }

        public void SaveAs(Guid clientID, string fileNameWithPath)
        {
            lock (this)
            {
                // Writes to any path and does not add an entry, because Read only lists the save
                // directory.
                Database.Backup(fileNameWithPath);
            }
        }

        public void RestoreDBSave(Guid clientID, IDBSave dbSave)
        {
            lock (this)
            {
                App.BeforeRestoreDatabase(clientID);

                Database.Restore(Path.Combine(savePath, dbSave.FileName));

                // The restart runs on its own thread so this call and the lock can finish first.
                // That thread calls Restart() without taking the lock.
                new Thread(new ThreadStart(Restart)).Start();
            }
        }

        public void Restart(Guid clientID)
        {
            lock (this)
            {
                App.BeforeRestoreDatabase(clientID);
                new Thread(new ThreadStart(Restart)).Start();
            }
        }

        /// <summary>
        /// Thread entry point used by both restore paths.
        /// </summary>
        public void Restart()
        {
            App.RestartServer(60);
        }

        #endregion
    }
}
