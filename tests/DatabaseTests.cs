/*
 * Tests the Access database layer CDAccessDB in a fresh folder per test. The constructor creates
 * the language and database singletons and brings the schema to the current version; Dispose frees
 * the instance and deletes the folder. The "Database" collection keeps these tests from running in
 * parallel, since they share the CDAccessDB singleton.
 */
using System;
using System.IO;
using cashDESKi.db;
using cashDESKlan;
using Xunit;

namespace cashDESK.Tests
{
    [Collection("Database")]
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cddb_" + Guid.NewGuid().ToString("N"));
        readonly CDAccessDB db;

        public DatabaseTests()
        {
            LanMgr.CreateInstance(LanMgr.Type.German);
            CDAccessDB.CreateInstance(dir, "CASHDESK", "cDUser", "pw");
            db = CDAccessDB.Instance;
            db.CheckVersion(cashDESKi.Application.VERSION_INT);
        }

        public void Dispose()
        {
            CDAccessDB.FreeInstance();
            // Errors while deleting are ignored so that cleanup never fails a test.
            try { Directory.Delete(dir, true); } catch { }
        }

        string One(string sql)
        {
            using (var reader = db.QuerySQL(sql))
                return reader.Read() ? reader[0].ToString() : null;
        }

        [Fact]
        public void FreshInstallReachesCurrentVersionWithInitialRows()
        {
            Assert.True(File.Exists(db.DBFile));
            Assert.Equal(cashDESKi.Application.VERSION_INT, db.ReadDBVersion());
            Assert.Equal("Administrator", One("select cName from tUserGroup where cFlag=3"));
            Assert.Equal("6", One("select count(*) from tUnits"));
            Assert.Equal("Stück", One("select cName from tUnits where cSign='St'"));
            Assert.Equal("0", One("select count(*) from tSession"));
            Assert.Equal((int)cashDESKi.ValutaMgr.Type.Euro, db.ReadValuta());

            // the columns Session.cs writes
            db.ExecuteSQL("insert into tSession (cID_tCashStation, cID_tEmployee, cCreated,cClosed, cChangeMoney, cChangeMoney2, cCredit, cFlag) values (1,2,'01.03.2025 08:00:00','01.03.2025 18:00:00',50.00,0.00,120.50,0)");
            Assert.Equal("1", One("select count(*) from tSession"));

            // a second start finds the database
            CDAccessDB.FreeInstance();
            CDAccessDB.CreateInstance(dir, "CASHDESK", "cDUser", "pw");
            CDAccessDB.Instance.CheckVersion(cashDESKi.Application.VERSION_INT);
            // The db field still refers to the freed instance, so One2 queries the new Instance.
            Assert.Equal("1", One2("select count(*) from tSession"));
        }

        static string One2(string sql)
        {
            using (var reader = CDAccessDB.Instance.QuerySQL(sql))
                return reader.Read() ? reader[0].ToString() : null;
        }

        [Fact]
        public void InsertThenIdentityGivesTheNewId()
        {
            int first, second;
            using (var reader = db.ExecuteSQLAndQuery("insert into tTax (cSign, cName, cPercent, cFlag) values ('C','Test','10','1')", "SELECT @@Identity"))
                first = reader.Read() ? Convert.ToInt32(reader[0].ToString()) : 0;
            using (var reader = db.ExecuteSQLAndQuery("insert into tTax (cSign, cName, cPercent, cFlag) values ('D','Test','12','1')", "SELECT @@Identity"))
                second = reader.Read() ? Convert.ToInt32(reader[0].ToString()) : 0;
            // The test expects new tax IDs to start at 100 or above and to follow each other by
            // one.
            Assert.True(first >= 100);
            Assert.Equal(first + 1, second);
            Assert.Equal("D", One("select cSign from tTax where cID=" + second));
        }

        [Fact]
        public void GermanDateReadsBackAndBetweenCountsOnlyRowsInside()
        {
            var when = new DateTime(2025, 3, 7, 14, 5, 9);
            // Stored as dd.MM.yyyy text: Feb 28 23:59:59 lies before the range, Mar 7 and Mar 31
            // 12:00 inside it, and Apr 1 00:00:01 after it.
            foreach (var d in new[] { when, new DateTime(2025, 2, 28, 23, 59, 59), new DateTime(2025, 3, 31, 12, 0, 0), new DateTime(2025, 4, 1, 0, 0, 1) })
                db.ExecuteSQL(string.Format("insert into tBon (cName, cCreated, cFlag) values ('b','{0:dd.MM.yyyy HH:mm:ss}',0)", d));

            using (var reader = db.QuerySQL("select cCreated from tBon where cName='b' order by cCreated"))
            {
                Assert.True(reader.Read());
                Assert.Equal(new DateTime(2025, 2, 28, 23, 59, 59), Convert.ToDateTime(reader["cCreated"].ToString()));
                Assert.True(reader.Read());
                Assert.Equal(when, Convert.ToDateTime(reader["cCreated"].ToString()));
            }

            DateTime min = new DateTime(2025, 3, 1), max = new DateTime(2025, 3, 31, 23, 59, 59);
            // Builds Access # literals as year/month/day, here #2025/3/1 00:00:00# to #2025/3/31
            // 23:59:59#, and expects exactly the two March rows.
            Assert.Equal("2", One(string.Format("select count(*) from tBon where (cID>0) and (cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#)",
                min.Year, min.Month, min.Day, min, max.Year, max.Month, max.Day, max)));
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpData()
        {
            string file = Path.Combine(dir, string.Format(CDAccessDB.DB_SAVE_FILE_FORMAT, db.DBName, 20308, DateTime.Now, CDAccessDB.DB_SAVE_FILE_EX));
            db.ExecuteSQL("insert into tTax (cSign, cName, cPercent, cFlag) values ('E','vorher','5','1')");
            db.Backup(file);
            // The expected length adds fixed widths of 6, 1, 14 and 1 to the database name and
            // extension, so it only holds if the format pads each part to that width.
            Assert.Equal(db.DBName.Length + 6 + 1 + 14 + 1 + CDAccessDB.DB_SAVE_FILE_EX.Length, Path.GetFileName(file).Length);

            db.ExecuteSQL("delete from tTax where cSign='E'");
            db.ExecuteSQL("insert into tTax (cSign, cName, cPercent, cFlag) values ('F','nachher','6','1')");
            // The restore must replace the current contents: the deleted row E is back and the
            // later row F is gone.
            db.Restore(file);

            Assert.Equal("vorher", One("select cName from tTax where cSign='E'"));
            Assert.Equal("0", One("select count(*) from tTax where cSign='F'"));
        }
    }
}
