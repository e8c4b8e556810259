/*
 * Reads the bons of an offline file and, after a confirmation, copies them into the server.
 * ReadFile unpacks the file into a temporary folder and reads tBon and tProductBooking into the
 * bons list, and LoadData shows that list in the grid. SaveChangedData asks the question and calls
 * TakeOver. TakeOver finds each bon's cash station across all companies, marks existing bons of
 * that station with the same name as deleted, and creates the new bon with its bookings. It saves
 * each touched bon list once at the end. The bons list is the state that reading and takeover
 * share.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cashDESKi;
using cashDESKi.db;
using cashDESKi.QUAVEFEN;
using cashDESKlan;

namespace brameTix
{
    /// <summary>
    /// Verkaufsdaten übernehmen: liest die Bons einer Offline-Datei (*.cdb, eine Datenbanksicherung wie
    /// IDBSaveList.SaveAs sie schreibt) und übernimmt sie nach Rückfrage (Frage 26) über die Bonlisten der
    /// Kassen in den Server; Bons gleichen Namens derselben Kasse werden dabei überschrieben.
    /// </summary>
    public class DBChangesDlg : QUAVEFENTableDialog
    {
        /// <summary>Ein Bon der Offline-Datei mit seinen Buchungen (Spaltenwerte wie in tBon / tProductBooking).</summary>
        private class OfflineBon
        {
            /// <summary>
            /// Values copied from the tBon columns. Dbid is the offline row id: it is used only to
            /// attach bookings while reading and is never written to the server. State is cast to
            /// IBonConst.CloseState during takeover.
            /// </summary>
            public int Dbid, CashStationID, CustomerID, EmployeeID, LfdNr, State, Flag;
            public string Name;
            public DateTime SalesTime;
            public float Total, Money;
            /// <summary>
            /// One dictionary per tProductBooking row, keyed by column name, with every value
            /// stored as text. TakeOver picks the columns it needs by name.
            /// </summary>
            public List<Dictionary<string, string>> Bookings = new List<Dictionary<string, string>>();
        }

        private DataGridView table;
        private DataGridViewImageColumn colIcon;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colTotal;
        private Label laFile;

        private readonly string fileName;
        /// <summary>
        /// Filled by ReadFile in cCreated order, which is also the order of the grid rows and of
        /// the takeover.
        /// </summary>
        private readonly List<OfflineBon> bons = new List<OfflineBon>();

        private BrameTixApplication App
        {
            get { return (BrameTixApplication)cashDESKi.Application.App; }
        }

        /// <summary>Anzahl der übernommenen Bons.</summary>
        public int TakenOver { get; private set; }

        /// <summary>
        /// fileName is stored first because SetText shows it and LoadData reads it.
        /// </summary>
        public DBChangesDlg(string fileName)
        {
            this.fileName = fileName;
            InitializeComponent();
            InitLinks(table, null, null);
            SetText();
            LoadData(null);
            // nichts ist geändert, bis OK die Übernahme bestätigt
            DataChanged = bons.Count > 0;
            bnResume.Visible = false;
        }

        #region Designer
        private void InitializeComponent()
        {
            table = new DataGridView();
            colIcon = new DataGridViewImageColumn();
            colDate = new DataGridViewTextBoxColumn();
            colName = new DataGridViewTextBoxColumn();
            colTotal = new DataGridViewTextBoxColumn();
            laFile = new Label();
            ((System.ComponentModel.ISupportInitialize)table).BeginInit();
            SuspendLayout();

            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.BackgroundColor = Color.White;
            table.Columns.AddRange(new DataGridViewColumn[] { colIcon, colDate, colName, colTotal });
            table.Dock = DockStyle.Fill;
            table.MultiSelect = false;
            table.Name = "table";
            table.ReadOnly = true;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            colIcon.HeaderText = "";
            colIcon.Name = "colIcon";
            colIcon.Width = 24;
            colDate.Name = "colDate";
            colDate.Width = 110;
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colName.Name = "colName";
            colTotal.Name = "colTotal";
            colTotal.Width = 70;
            paData.Controls.Add(table);
            splitMain.SplitterDistance = 400;

            laFile.Location = new Point(0, 30);
            laFile.Name = "laFile";
            laFile.Size = new Size(220, 120);
            paEntry.Controls.Add(laFile);

            Name = "DBChangesDlg";
            ((System.ComponentModel.ISupportInitialize)table).EndInit();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The header description shows the full path and the entry name shows only its file name.
        /// </summary>
        public override void SetText()
        {
            Text = LanMgr.Text(LanMgr.Section.Menu, 21);
            header.Caption = LanMgr.Text(LanMgr.Section.Title, 38);
            header.Description = fileName;
            colDate.HeaderText = LanMgr.Text(LanMgr.Section.Label, 129);
            colName.HeaderText = LanMgr.Text(LanMgr.Section.Label, 17);
            colTotal.HeaderText = LanMgr.Text(LanMgr.Section.Label, 57);
            laEntryname.Text = Path.GetFileName(fileName);
        }

        /// <summary>Die Bons der Offline-Datei.</summary>
        public override void LoadData(IDBO toSelect)
        {
            // The grid and the list are cleared first, so a repeated load does not duplicate bons.
            table.Rows.Clear();
            bons.Clear();
            try
            {
                ReadFile();
                foreach (OfflineBon bon in bons)
                {
                    // The icon cell gets nullImage and the sales time is shown to the minute.
                    table.Rows.Add(nullImage, bon.SalesTime.ToString("dd.MM.yyyy HH:mm"), bon.Name, PriceToString(bon.Total));
                }
                // The label shows the file name, a line break and then the title text with the
                // count, e.g. "<title>: 3" for three bons.
                laFile.Text = string.Format("{0}{1}{2}: {3}", Path.GetFileName(fileName), Environment.NewLine, LanMgr.Text(LanMgr.Section.Title, 38), bons.Count);
                table.ClearSelection();
            }
            catch (Exception e)
            {
                // Rows are added only after ReadFile returns, so a failed read or parse leaves the
                // grid empty. The error is logged and shown, and no exception leaves the dialog.
                LogMgr.Error("Offline-Datei kann nicht gelesen werden. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Entpackt die Datenbank der Datei in einen temporären Ordner und liest tBon und tProductBooking.</summary>
        private void ReadFile()
        {
            // The Guid in "N" format (32 hex digits, no hyphens) makes the folder name unique for
            // each read, so separate extractions do not collide.
            string tmp = Path.Combine(Path.GetTempPath(), "cdoffline_" + Guid.NewGuid().ToString("N"));
            try
            {
                // Only CASHDESK.mdb is extracted, into a data subfolder. CreateInstance is then
                // given the parent folder tmp and the database name.
                FileUtils.UnzipDiskFile(fileName, Path.Combine(tmp, "data"), "CASHDESK.mdb");
                CDAccessDB.CreateInstance(tmp, "CASHDESK", "cDUser", "<db-password>");
                // This is the instance CreateInstance just set up. It stays in use until
                // FreeInstance runs in the finally block.
                CDAccessDB db = CDAccessDB.Instance;
                db.Connect();
                Dictionary<int, OfflineBon> byId = new Dictionary<int, OfflineBon>();
                // Ordering by cCreated fixes the order of display and of takeover. The reader !=
                // null check skips a query that yields no reader; using accepts a null reference
                // without calling Dispose.
                using (OdbcDataReader reader = db.QuerySQL("select * from tBon where cID>0 order by cCreated"))
                {
                    while (reader != null && reader.Read())
                    {
                        OfflineBon bon = new OfflineBon();
                        // cID is converted directly, because the query returns only rows with
                        // cID>0. The other columns go through ToInt and ToFloat, which map an
                        // empty (DBNull) value to 0.
                        bon.Dbid = Convert.ToInt32(reader["cID"].ToString());
                        bon.LfdNr = ToInt(reader["cLfdNr"]);
                        bon.CashStationID = ToInt(reader["cID_tCashStation"]);
                        bon.CustomerID = ToInt(reader["cID_tCustomer"]);
                        bon.EmployeeID = ToInt(reader["cID_tEmployee"]);
                        bon.Name = reader["cName"].ToString();
                        bon.SalesTime = Convert.ToDateTime(reader["cCreated"].ToString());
                        bon.Total = ToFloat(reader["cTotal"]);
                        bon.Money = ToFloat(reader["cMoney"]);
                        bon.State = ToInt(reader["cState"]);
                        bon.Flag = ToInt(reader["cFlag"]);
                        bons.Add(bon);
                        // byId lets the booking pass find a bon by cID_tBon without searching the
                        // list.
                        byId[bon.Dbid] = bon;
                    }
                }
                using (OdbcDataReader reader = db.QuerySQL("select * from tProductBooking where cID>0"))
                {
                    while (reader != null && reader.Read())
                    {
                        OfflineBon bon;
                        // Bookings whose bon was not read in the first pass are dropped.
                        if (!byId.TryGetValue(ToInt(reader["cID_tBon"]), out bon))
                            continue;
                        Dictionary<string, string> booking = new Dictionary<string, string>();
                        // Every column is copied as text, so reading does not depend on which
                        // columns the table has.
                        for (int i = 0; i < reader.FieldCount; i++)
                            booking[reader.GetName(i)] = reader[i].ToString();
                        bon.Bookings.Add(booking);
                    }
                }
            }
            finally
            {
                // The instance is freed before the folder is deleted. A failing delete is
                // swallowed, so it neither hides an exception from the read nor turns a successful
                // read into an error.
                CDAccessDB.FreeInstance();
                try { Directory.Delete(tmp, true); } catch { }
            }
        }

        /// <summary>
        /// DBNull and empty strings give 0. Any other non-number throws a FormatException, which
        /// the callers' catch blocks report.
        /// </summary>
        private static int ToInt(object value)
        {
            string s = value.ToString();
            return s.Length == 0 ? 0 : Convert.ToInt32(s);
        }

        /// <summary>
        /// The value goes through decimal with the current culture, the same culture ToString used
        /// when the value was read. For example, "12,50" under a German culture gives 12.5f, and an
        /// empty string gives 0.
        /// </summary>
        private static float ToFloat(object value)
        {
            string s = value.ToString();
            return s.Length == 0 ? 0f : (float)Convert.ToDecimal(s);
        }

        /// <summary>
        /// A missing column yields "", which ToInt and ToFloat turn into 0.
        /// </summary>
        private static string Value(Dictionary<string, string> row, string column)
        {
            string value;
            return row.TryGetValue(column, out value) ? value : "";
        }

        /// <summary>
        /// OK: nach Rückfrage (Frage 26) werden die Bons übernommen; ein Bon gleichen Namens derselben
        /// Kasse wird dabei ersetzt.
        /// </summary>
        public override bool SaveChangedData()
        {
            // When there is nothing to take over, the method counts as successful without asking.
            if (bons.Count == 0)
                return true;
            // Question 26 receives the file name as {0}. Any answer other than Yes returns false
            // and leaves DataChanged as it is.
            if (MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Question, 26), fileName), LanMgr.Text(LanMgr.Section.Title, 5),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            return TakeOver();
        }

        /// <summary>Legt die Bons der Datei über die Bonlisten ihrer Kassen im Server an.</summary>
        public bool TakeOver()
        {
            try
            {
                // Maps station Dbid to station over all companies, so each bon's station is found
                // by its stored ID. When a Dbid repeats, the later station wins.
                Dictionary<int, ICashStation> stations = new Dictionary<int, ICashStation>();
                ICompanyList companies = App.GetObjectMgr().GetCompanyList();
                for (int c = 0; c < companies.Count; c++)
                {
                    IKasseList list = ((ICompany)companies[c]).GetCashStationList();
                    for (int k = 0; k < list.Count; k++)
                        stations[list[k].Dbid] = (ICashStation)list[k];
                }

                List<IBonList> changed = new List<IBonList>();
                // Reset on each call. After a failure it holds the number of bons built before the
                // error.
                TakenOver = 0;
                foreach (OfflineBon offline in bons)
                {
                    ICashStation station;
                    // A bon whose station is unknown is logged and skipped, and it is not counted.
                    if (!stations.TryGetValue(offline.CashStationID, out station))
                    {
                        LogMgr.Warn(string.Format("Kasse {0} des Bons {1} nicht gefunden.", offline.CashStationID, offline.Name));
                        continue;
                    }
                    IBonList list = station.GetBonList();
                    // Every non-deleted bon of this station with the same name is marked deleted
                    // before the new one is created; this is how a bon gets replaced.
                    for (int i = 0; i < list.Count; i++)
                    {
                        IBon old = (IBon)list[i];
                        if (!old.Deleted && old.Name == offline.Name)
                            old.SetDeleted(App.GUID);
                    }
                    IBon bon = (IBon)list.CreateElement(App.GUID);
                    bon.SetCashStationID(App.GUID, offline.CashStationID);
                    bon.SetCustomerID(App.GUID, offline.CustomerID);
                    bon.SetEmployeeID(App.GUID, offline.EmployeeID);
                    bon.SetName(App.GUID, offline.Name);
                    bon.SetSalesTime(App.GUID, offline.SalesTime);
                    bon.SetLfdNr(App.GUID, offline.LfdNr);
                    bon.SetTotalThis(App.GUID, offline.Total);
                    bon.SetMoney(App.GUID, offline.Money);
                    // The stored int is cast to CloseState without a range check, so a value
                    // outside the enum is passed on unchanged.
                    bon.SetState(App.GUID, (IBonConst.CloseState)offline.State);
                    bon.SetFlag(App.GUID, offline.Flag);
                    foreach (Dictionary<string, string> row in offline.Bookings)
                    {
                        // Each copied booking row becomes one booking in the new bon's booking
                        // list.
                        IProductBooking pb = (IProductBooking)bon.GetProductBookingList().CreateElement(App.GUID);
                        pb.SetProductID(App.GUID, ToInt(Value(row, "cID_tProduct")));
                        pb.SetName(App.GUID, Value(row, "cName"));
                        pb.SetVariantName(App.GUID, Value(row, "cVariant"));
                        pb.SetDescription(App.GUID, Value(row, "cDesc"));
                        pb.SetIDNo(App.GUID, Value(row, "cIdNo"));
                        pb.SetQuantity(App.GUID, ToFloat(Value(row, "cQuantity")));
                        pb.SetUnitDefault(App.GUID, ToFloat(Value(row, "cUnitDef")));
                        pb.SetUnitSign(App.GUID, Value(row, "cUnitSign"));
                        pb.SetPriceDefault(App.GUID, ToFloat(Value(row, "cPriceDef")));
                        pb.SetPrice(App.GUID, ToFloat(Value(row, "cPrice")));
                        pb.SetRebate(App.GUID, ToFloat(Value(row, "cRebate")));
                        pb.SetTax(App.GUID, ToFloat(Value(row, "cTax")));
                        pb.SetTaxSign(App.GUID, Value(row, "cTaxSign"));
                        pb.SetProdFlag(App.GUID, ToInt(Value(row, "cProdFlag")));
                        pb.SetFlag(App.GUID, ToInt(Value(row, "cFlag")));
                    }
                    // Each bon list is collected only once, so a station with several bons is
                    // saved a single time.
                    if (!changed.Contains(list))
                        changed.Add(list);
                    TakenOver++;
                }
                // Saving starts only after all bons are built. If a save throws, lists saved
                // before it stay saved and the method returns false.
                foreach (IBonList list in changed)
                    list.Save(App.GUID);
                // DataChanged is cleared only after a complete run.
                DataChanged = false;
                return true;
            }
            catch (CashDeskException e)
            {
                LogMgr.Error(e.Message);
                MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Runtime.Remoting.RemotingException e)
            {
                // A RemotingException is reported as a remote-object timeout with message 110009.
                LogMgr.Error("Timeout für Remoteobjekte abgelaufen." + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110009), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                // Anything else, such as a FormatException from ToInt, is shown as error 110002
                // with its message.
                LogMgr.Error("Unerwarteter Fehler. " + e.Message);
                MessageBox.Show(LanMgr.ErrorMessage(110002, e.Message), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
    }
}
