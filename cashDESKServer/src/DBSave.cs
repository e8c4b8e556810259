/*
 * Describes one database backup file and is backed by that file, not by a table row. It holds the
 * program version and save time, either taken from the current time when a new backup is made or
 * parsed back out of an existing file name. The SQL members are empty and Read and Write do
 * nothing, so the only persistent effect is Delete removing the file from the parent list's save
 * directory.
 */
using System;
using System.Data.Odbc;
using System.IO;
using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    internal class DBSave : DBO, IDBSave
    {
        public string FileName
        {
            get;
            private set;
        }

        public int Version
        {
            get;
            private set;
        }

        public string VersionStr
        {
            get
            {
                // The version is packed as decimal digits: 20512 gives h = 2, m = 5, s = 12, shown
                // as "2.05.12".
                int h = Version / 10000;
                int m = (Version - h * 10000) / 100;
                int s = Version - h * 10000 - m * 100;
                return String.Format("{0}.{1:00}.{2:00}", h, m, s);
            }
        }

        public DateTime SaveDateTime
        {
            get;
            private set;
        }

        public DBSave(DBO parent)
            : base(parent)
        {
            Version = cashDESKi.Application.VERSION_INT;
            SaveDateTime = DateTime.Now;
            FileName = String.Format(CDAccessDB.DB_SAVE_FILE_FORMAT, Database.DBName, Version, SaveDateTime, CDAccessDB.DB_SAVE_FILE_EX);
        }


        public DBSave(DBO parent, string fileName)
            : base(parent)
        {
            // The expected length is the database name, 6 version digits, 1 separator, 14
            // date-time digits, 1 more character and the extension. The extension must also first
            // appear at the very end of the name.
            int lengthChecker = Database.DBName.Length + 6 + 1 + 14 + 1 + CDAccessDB.DB_SAVE_FILE_EX.Length;
            if (fileName.Length != lengthChecker || fileName.IndexOf(CDAccessDB.DB_SAVE_FILE_EX) != (fileName.Length - CDAccessDB.DB_SAVE_FILE_EX.Length))
            {
                throw new InvalidArgumentException("db save filename");
            }

            FileName = fileName;

            // Versionsnummer
            int index = Database.DBName.Length;
            Version = Convert.ToInt32(fileName.Substring(index, 6));

            // Sicherungsdatum / Zeit
            int day = Convert.ToInt32(fileName.Substring(index += 7, 2));
            int month = Convert.ToInt32(fileName.Substring(index += 2, 2));
            int year = Convert.ToInt32(fileName.Substring(index += 2, 4));
            int hour = Convert.ToInt32(fileName.Substring(index += 4, 2));
            int min = Convert.ToInt32(fileName.Substring(index += 2, 2));
            int sec = Convert.ToInt32(fileName.Substring(index += 2, 2));
            SaveDateTime = new DateTime(year, month, day, hour, min, sec);
        }

        protected override string Table
        {
            get { return ""; }
        }

        protected override string InsertCommand
        {
            get { return ""; }
        }

        protected override string UpdateCommand
        {
            get { return ""; }
        }

        protected override void Init(OdbcDataReader reader)
        {

        }

        protected override string SelectCommand
        {
            get { return ""; }
        }

        protected override string DeleteCommand
        {
            get { return ""; }
        }

        protected override void Write()
        {

        }

        protected override void Read()
        {

        }

        /// <summary>Löscht die Sicherungsdatei.</summary>
        protected override void Delete()
        {
            // The parent must be a DBSaveList, because the directory comes from its SavePath.
            string file = Path.Combine(((DBSaveList)Parent).SavePath, FileName);
            if (File.Exists(file))
                File.Delete(file);
        }
    }
}
