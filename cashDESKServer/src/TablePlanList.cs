/*
 * Maps rows of tTablePlan to table objects and gathers one company's rows into a list, with each
 * group's background image kept as a PNG file in the image directory. TablePlanList reads the rows
 * whose cID is positive and whose cID_tCompany matches its CompanyID, and builds one TablePlan per
 * row through the reader constructor; CreateElement adds new, empty tables. Each TablePlan builds
 * its own insert and update SQL from its properties, and its setters call SetChanged only when a
 * value really differs. A table's reservation list is created on first request, and
 * CheckReservations relies on that when it walks every table.
 */
using System;
using System.Data.Odbc;
using System.IO;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Ein Tisch des Tischplans einer Filiale (tTablePlan) mit seinen Reservierungen.
    /// </summary>
    class TablePlan : DBO, ITablePlan
    {
        /// <summary>
        /// Stays null until GetReservationList is first called; that call creates the list, and
        /// later calls return the same one.
        /// </summary>
        private ReservationList reservationList;

        public IBon CurrentBon { get; set; }
        public string Name { get; private set; }
        public int MaxPerson { get; private set; }
        public int Position { get; private set; }
        public int PositionX { get; private set; }
        public int PositionY { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int CompanyID { get; private set; }

        /// <summary>
        /// Constructor for a new table that is not yet in the database. Name starts empty rather
        /// than null so that SetName's Equals and the Replace in the SQL commands have a string to
        /// work on. companyID may be 0, in which case Write fills it in later.
        /// </summary>
        public TablePlan(DBO parent, int companyID)
            : base(parent)
        {
            CompanyID = companyID;
            Name = "";
        }

        /// <summary>
        /// Constructor for a row that was already read from the database; Init copies the row's
        /// columns into the properties.
        /// </summary>
        public TablePlan(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tTablePlan"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Single quotes in Name are doubled so the value stays inside its quoted SQL
                // literal, e.g. Bar's becomes Bar''s. Every other value is an integer and goes in
                // unquoted.
                return string.Format("insert into {0} (cID_tCompany, cName, cPersonMax, cPosition, cPositionX, cPositionY, cWidth, cHeight, cFlag) "
                    + "values ({1}, '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9})",
                    Table, CompanyID, Name.Replace("'", "''"), MaxPerson, Position, PositionX, PositionY, Width, Height, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Uses the same column set as the insert, keyed by this row's Dbid, and rewrites
                // every column, not only the ones that changed.
                return string.Format("update {0} set cID_tCompany={1}, cName='{2}', cPersonMax={3}, cPosition={4}, cPositionX={5}, cPositionY={6}, "
                    + "cWidth={7}, cHeight={8}, cFlag={9} where cID={10}",
                    Table, CompanyID, Name.Replace("'", "''"), MaxPerson, Position, PositionX, PositionY, Width, Height, Flag, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Each column is turned into text and then parsed, so a NULL or non-numeric value in
            // any numeric column makes Convert.ToInt32 throw here.
            CompanyID = Convert.ToInt32(reader["cID_tCompany"].ToString());
            Name = reader["cName"].ToString();
            MaxPerson = Convert.ToInt32(reader["cPersonMax"].ToString());
            Position = Convert.ToInt32(reader["cPosition"].ToString());
            PositionX = Convert.ToInt32(reader["cPositionX"].ToString());
            PositionY = Convert.ToInt32(reader["cPositionY"].ToString());
            Width = Convert.ToInt32(reader["cWidth"].ToString());
            Height = Convert.ToInt32(reader["cHeight"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        /// <summary>Eine mit einer neuen Filiale angelegte Zeile erhält deren dbid erst beim Speichern.</summary>
        protected override void Write()
        {
            // Parent is the TablePlanList and Parent.Parent is the object above it. If that
            // object's Dbid is 17 by now, the table is written with cID_tCompany=17.
            if (CompanyID == 0 && Parent != null && Parent.Parent != null)
                CompanyID = Parent.Parent.Dbid;
            base.Write();
        }

        /// <summary>
        /// Shared by all integer setters: it marks the object changed for clientID only when the
        /// value differs and returns the new value for the caller to store. Setting 5 over 5
        /// therefore leaves the change state alone.
        /// </summary>
        private int Set(Guid clientID, int oldValue, int value)
        {
            if (oldValue != value)
                SetChanged(clientID);
            return value;
        }

        public void SetName(Guid clientID, string name)
        {
            // null counts as empty, and CheckMaxSign with limit 40 runs before the comparison, so
            // the comparison sees the value that would be stored.
            name = CheckMaxSign(name ?? "", 40);
            if (!Name.Equals(name))
            {
                SetChanged(clientID);
                Name = name;
            }
        }

        public void SetMaxPerson(Guid clientID, int value) { MaxPerson = Set(clientID, MaxPerson, value); }
        public void SetPosition(Guid clientID, int group) { Position = Set(clientID, Position, group); }
        public void SetPositionX(Guid clientID, int pos) { PositionX = Set(clientID, PositionX, pos); }
        public void SetPositionY(Guid clientID, int pos) { PositionY = Set(clientID, PositionY, pos); }
        public void SetWidth(Guid clientID, int val) { Width = Set(clientID, Width, val); }
        public void SetHeight(Guid clientID, int val) { Height = Set(clientID, Height, val); }
        public void SetFilialeID(Guid clientID, int id) { CompanyID = Set(clientID, CompanyID, id); }

        public IReservationList GetReservationList()
        {
            if (reservationList == null)
            {
                // Created with this table's Dbid as it is at the first call and registered as a
                // child of this table through AddChild.
                reservationList = new ReservationList(this, Dbid);
                AddChild(reservationList);
            }
            return reservationList;
        }
    }

    /// <summary>
    /// Der Tischplan einer Filiale; das Hintergrundbild je Gruppe liegt als Datei im Bildverzeichnis.
    /// </summary>
    class TablePlanList : DBOList, ITablePlanList
    {
        /// <summary>
        /// The company whose tables are listed. 0 means no company id yet, and CreateElement then
        /// takes it from the parent.
        /// </summary>
        public int CompanyID { get; private set; }

        public TablePlanList(DBO parent, int companyID)
            : base(parent)
        {
            CompanyID = companyID;
            // Only a positive company id is read from the database; with 0 the list starts empty.
            if (companyID > 0)
                Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Any sort mode other than Name makes every pair compare as 0. For descending order
            // the result is negated.
            int modifier = 0;
            if (sortMode == IDBC.SortMode.Name)
                modifier = ((ITablePlan)obj_1).Name.CompareTo(((ITablePlan)obj_2).Name);
            return ascending ? modifier : -modifier;
        }

        protected override string Table
        {
            get { return "tTablePlan"; }
        }

        protected override string SelectCommand
        {
            // cID>0 leaves out rows whose id is zero or negative.
            get { return string.Format("select * from {0} where (cID>0) and (cID_tCompany={1})", Table, CompanyID); }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Called once for each row the select returns.
            AddChild(new TablePlan(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_KASSELIST_UPDATE);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // Here the company is the direct Parent; TablePlan.Write reaches the same object as
            // Parent.Parent.
            if (CompanyID == 0 && Parent != null)
                CompanyID = Parent.Dbid;
            TablePlan table = new TablePlan(this, CompanyID);
            table.SetCreated(clientID);
            AddChild(table);
            return table;
        }

        private string ImageFileName(int group)
        {
            // There is one file per company and group, e.g. company 3, group 2 gives table3_2.png.
            return Path.Combine(App.DataPathImg, string.Format("table{0}_{1}.png", CompanyID, group));
        }

        public byte[] GetImageData(int group)
        {
            string file = ImageFileName(group);
            // Returns null when no image has been stored for the group.
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        public void SetImageData(Guid clientID, byte[] imageData, int group)
        {
            string file = ImageFileName(group);
            // A null image removes the group's file; if there is no file, nothing happens.
            if (imageData == null)
            {
                if (File.Exists(file))
                    File.Delete(file);
                return;
            }
            // The directory is created if needed, and an existing file for the group is
            // overwritten.
            Directory.CreateDirectory(App.DataPathImg);
            File.WriteAllBytes(file, imageData);
        }

        public void CheckReservations()
        {
            // GetReservationList also creates a table's list if it is missing. The cast assumes
            // every table returns a ReservationList.
            for (int i = 0; i < Count; i++)
                ((ReservationList)((ITablePlan)this[i]).GetReservationList()).CheckReservations();
        }
    }
}
