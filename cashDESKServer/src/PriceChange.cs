/*
 * Represents a scheduled product change: a tPriceChange row links to the original product by
 * OriginalID and carries a change date and a flag, while the replacement product is stored in
 * tProduct under the change's own id. Live changes load from the database and fetch both products
 * lazily; archive changes are rebuilt from exported rows and return null for both products.
 * PriceChangeList carries out the change and fills Message, RemoveData, AddData and ChangeTime,
 * which travel only through the export row, since the SQL commands store just the original id,
 * date and flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    internal class PriceChange : DBO, IPriceChange, IArchive
    {
        /// <summary>
        /// Cached replacement product, created by the first GetNewProduct and attached as a child
        /// of this change.
        /// </summary>
        private Product newProduct = null;
        /// <summary>
        /// Cached result of looking up OriginalID; ReloadOriginalProduct clears it.
        /// </summary>
        private IProduct originalProduct = null;

        public bool IsArchive { get; set; }

        public int OriginalID { get; private set; }
        public DateTime ChangeDate { get; private set; }
        /// <summary>
        /// Message, RemoveData, AddData and ChangeTime are not in the insert or update statements;
        /// they are filled during a change run or from an import row.
        /// </summary>
        public string Message { get; set; }
        public string RemoveData { get; set; }
        public string AddData { get; set; }
        public DateTime ChangeTime { get; set; }

        public PriceChange(DBO parent)
            : base(parent)
        {
            IsArchive = false;
            Message = RemoveData = AddData = "";

            // The year-1900 value marks an unset date, which Write rejects.
            ChangeDate = new DateTime(1900, 1, 1, 0, 0, 0);
        }

        public PriceChange(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public PriceChange(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        public PriceChange(string[] import)
            : base(null)
        {
            // IsArchive is set before the import so the product getters return null for this
            // change.
            IsArchive = true;
            FromImportString(import);
        }

        protected override string Table
        {
            get { return "tPriceChange"; }
        }

        protected override string InsertCommand
        {
            get { return string.Format("insert into {0} (cID_Original, cDate, cFlag) values ({1}, '{2:dd.MM.yyyy HH:mm:ss}', {3})",
                Table,
                OriginalID,
                ChangeDate,
                base.Flag);
            }
        }

        protected override string UpdateCommand
        {
            get { return string.Format("update {0} set cID_Original={1}, cDate='{2:dd.MM.yyyy HH:mm:ss}', cFlag={3} where cID={4}",
				Table,
                OriginalID,
                ChangeDate,
                base.Flag,
                Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // ID
            OriginalID = Convert.ToInt32(reader["cID_Original"].ToString());
            // date
            ChangeDate = Convert.ToDateTime(reader["cDate"].ToString());
            // flag
            base.Flag = Convert.ToInt32(reader["cFlag"].ToString());

            // load new product
            IsArchive = false;
            // IsArchive must be false before this call, otherwise GetNewProduct returns null
            // without loading.
            GetNewProduct();
        }

        protected override void Write()
        {
            // Rejects the year-1900 default, which the constructor sets and which SetChangeDate
            // produces for any year before 1900.
            if (ChangeDate.Equals(new DateTime(1900, 1, 1, 0, 0, 0)))
            {
                CashDeskException e = new CashDeskException(110006,
                LanMgr.ErrorMessage(110006, "date"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }

            base.Write();
        }

        public string[] GetExportHeader()
        {
            List<string> res = new List<string>();

            // base
            res.Add(LanMgr.Text(LanMgr.Section.Label, 129));
            res.Add(LanMgr.Text(LanMgr.Section.Label, 166));

            // specific
            res.Add(LanMgr.Text(LanMgr.Section.Tab, 19));
            res.Add(LanMgr.Text(LanMgr.Section.Tab, 17));

            return res.ToArray();
        }

        public string[] ToExportString()
        {
            List<string> res = new List<string>();

            // base
            res.Add(this.ChangeDate.ToString("dd.MM.yyyy"));
            // The first column holds only the day of the change, while ChangeTime records when it
            // was carried out, down to the second.
            res.Add(this.ChangeTime.ToString("dd.MM.yyyy HH:mm:ss"));
            // specific
            res.Add(Message);
            res.Add(RemoveData);
            res.Add(AddData);

            return res.ToArray();
        }

        public void FromImportString(string[] import)
        {
            // Rows shorter than five fields leave the properties as they were; the flag is set
            // either way.
            if (import.Length >= 5)
            {
                // base
                ChangeDate = Convert.ToDateTime(import[0]);
                ChangeTime = Convert.ToDateTime(import[1]);
                // specific
                Message = import[2];
                RemoveData = import[3];
                AddData = import[4];
            }

            // Flag 0x01 is the bit PriceChangeList.ChangeCheck treats as already carried out, so
            // it would skip this change.
            base.Flag = 0x01;
        }

        public void SetOriginalID(Guid clientID, int id)
        {
            if (OriginalID != id)
            {
                SetChanged(clientID);
                OriginalID = id;
            }
        }

        public void SetChangeDate(Guid clientID, DateTime date)
        {
            // Years before 1900 become the year-1900 default, which Write then refuses to save.
            if (date.Year < 1900)
                date = new DateTime(1900, 1, 1, 0, 0, 0);

            if (!ChangeDate.Equals(date))
            {
                SetChanged(clientID);
                ChangeDate = date;
            }
        }

        public IProduct GetNewProduct()
        {
            // Archive changes have no product.
            if (IsArchive)
                return null;

            if (newProduct == null)
            {
                // load case sensitive
                lock (this)
                {
                    // A change with Dbid 0 skips the query and gets a fresh product below.
                    if (Dbid != 0)
                    {
                        // Selects replacement products stored under this change's id as product
                        // group with cPriceChange set; only the first row read is used.
                        using (OdbcDataReader reader = Database.QuerySQL(string.Format("select * from tProduct where (cID>0 and cID_tProductGroup={0} and cPriceChange=true)",
                                Dbid)))
                        {
                            // A null reader is logged and raised as error 150002.
                            if (reader == null)
                            {
                                CashDeskException e = new CashDeskException(150002,
                                    LanMgr.ErrorMessage(150002, "tProduct"));
                                LogMgr.Error(e.Message);
                                throw e;
                            }

                            if (reader.Read())
                            {
                                this.newProduct = new Product(this, reader);
                            }
                        }
                    }
                    if (newProduct == null)
                    {
                        // Fallback when no stored replacement exists; the product is built with
                        // this change's Dbid.
                        newProduct = new Product(Dbid, this);
                    }

                    AddChild(newProduct);
                }
            }
            return newProduct;
        }

        public IProduct GetOriginalProduct()
        {
            if (IsArchive)
                return null;

            // Ids of 0 or below never trigger a search, and a search that finds nothing leaves the
            // cache null, so the next call searches again.
            if (originalProduct == null && OriginalID > 0)
            {
                originalProduct = App.GetObjectMgr().GetProductGroupMainList().SearchProduct(OriginalID);
            }
            return originalProduct;
        }

        public void ReloadOriginalProduct()
        {
            // Makes the next GetOriginalProduct search the product list again.
            this.originalProduct = null;
        }
    }
}
