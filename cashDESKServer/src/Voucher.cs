/*
 * Server object for a row of tVoucher that holds a value and the key of a bonus row; the bonus is
 * added as the voucher's child when GetBonus creates it, so locking, saving and resetting reach it
 * through the DBO tree. Writing first saves a bonus that has no key yet, and both writing and
 * deleting reset the voucher data of all customers afterwards. EAN and code strings come from a
 * BonusTransform seeded from the bonus creation date and the sum of both keys. Vouchers built from
 * an import array are marked as archive objects, and their deletion neither exports nor posts a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi.db;
using cashDESKlan;
using cashDESKi;

namespace cashDESKServer
{
    internal class Voucher:DBO, IVoucher, IArchive, IBonusTransform
    {
        /// <summary>
        /// True for vouchers built from import data; Init sets it back to false whenever a row is
        /// read.
        /// </summary>
        public bool IsArchive { get; set; }

        private Bonus bonus;
        private BonusTransform transform;

        public int BonusID { get; private set; }
        public int Value { get; private set; }

        #region Konstruktoren
        public Voucher(DBO parent): base(parent)
        {
            this.IsArchive = false;
        }
        public Voucher(DBO parent,int dbid): base(parent, dbid)
        {
            // Reads the row right away, and Init then loads or creates the bonus.
            Read();
        }
        public Voucher(DBO parent,OdbcDataReader reader): base(parent, reader)
        {
            Init(reader);
        }
        /// <summary>
        /// No parent and no row; with fewer than 9 import fields Value stays 0 and the bonus is
        /// created empty on the first GetBonus.
        /// </summary>
        public Voucher(string[] import)
            : base(null)
        {
            IsArchive = true;
            FromImportString(import);
        }
        #endregion

        #region Datenquellenzugriff

        protected override string Table
        {
            get
            {
                return "tVoucher";
            }
        }

        protected override string InsertCommand
        {
            get
            {
                // For BonusID 3 and Value 50: insert into tVoucher (cID_tBonus, cValue) values
                // (3,50).
                return string.Format("insert into {0} (cID_tBonus, cValue) values ({1},{2})"
                    , Table, BonusID,Value);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tBonus={1}, cValue={2} where cID={3}"
                    , Table, BonusID, Value, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Reading a row makes the voucher a live one again and loads its bonus child at once.
            BonusID = Convert.ToInt32(reader["cID_tBonus"].ToString());
            Value = Convert.ToInt32(reader["cValue"].ToString());

            IsArchive = false;
            GetBonus();
        }

        protected override void Write()
        {
            // A voucher without a BonusID first saves its bonus under the voucher's lock owner so
            // the bonus gets a key; exceptions there are caught, and the BonusID check below
            // decides.
            if (BonusID ==0 && GetBonus() !=null)
            {
                try
                {
                    GetBonus().SetChanged(LockedGuid);
                    GetBonus().Save(LockedGuid);
                }
                catch (Exception)
                {
                   
                }
                // Read even when the bonus save failed; the key is then still 0 and the check
                // below throws.
                BonusID = GetBonus().Dbid;
            }
            if (BonusID == 0)
            {
                CashDeskException cde = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "bonus dbid v"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }
            base.Write();
            try
            {
                App.GetObjectMgr().GetCustomerList().ResetVoucherByAll();
            }
            catch
            {
                //keine weitere Behandlung notwendig
            }
            // Dropped because Write may just have assigned Dbid, which changes the transform's
            // seed.
            transform = null;
        }

        protected override void Delete()
        {
            // Export and info message happen only for live vouchers whose bonus lacks flag bit 8,
            // whose parent is a voucher list and that are not marked created; the export runs
            // before the row is deleted.
            if (!IsArchive
                && !GetBonus().IsFlagExists(8)
                && Parent is IVoucherList
                && !Created)
            {
                ((IVoucherList)Parent).Export(this);
                App.GetObjectMgr().GetMessageList().CreateMessage(
                    App.GUID,
                    0,
                    IMessageConst.MsgType.Info,
                    string.Format(LanMgr.Text(LanMgr.Section.Info, 121)
                    , this.Value
                    , ValutaMgr.Instance.Sign
                    , GetBonus().ArchivePerson
                    )
                    );
            }
            try
            {

                App.GetObjectMgr().GetCustomerList().ResetVoucherByAll();
            }
            catch
            {
                
            }
            base.Delete();
        }

        public string[] GetExportHeader()
        {
            // Header columns are the bonus's columns followed by the value label, in the same
            // order as ToExportString.
            List<string> fields = new List<string>();
            fields.AddRange(GetBonus().GetExportHeader());
            fields.Add(LanMgr.Text(LanMgr.Section.Label, 177));
            return fields.ToArray();
        }

        

        public string[] ToExportString()
        {
          
            List<string> fields = new List<string>();
            fields.AddRange(GetBonus().ToExportString());
            fields.Add(Convert.ToString(Value));
            return fields.ToArray();
        }

        public void FromImportString(string[] import)
        {
           
            // The whole array is handed to the Bonus constructor, and field 8 holds the value; a
            // non-numeric value makes Convert throw.
            if (import.Length >= 9)
            {
                bonus = new Bonus(import);
                this.Value = Convert.ToInt32(import[8]);
            }

        }

        #endregion

        private BonusTransform GetTransform()
        {
            // Cached; the seed is bonus Dbid plus voucher Dbid, so keys 3 and 40 give 43, and the
            // codes change once Write assigns keys.
            if (transform == null)
            {
                transform = new BonusTransform(GetBonus().CreateDate, GetBonus().Dbid + this.Dbid);
            }
            return transform;
        }

        #region IVoucher Members

        public string GetEAN()
        {
            // Prefix plus the transform's sub-EAN, followed by a check digit computed over that
            // string.
            string ean = string.Format("{0}{1}", IBonusConst.VOUCHER_EAN_PREFIX, GetTransform().FormatSubEAN());
            return ean + GetTransform().CalculateChecksumDigitEAN13(ean);
        }

        public bool IsEAN(string ean)
        {
            // Drops the first three characters and the last one, so a 13-character EAN yields the
            // 9 characters in between; a string shorter than 4 characters makes Substring throw.
            return GetTransform().CheckSubEAN(ean.Substring(3, ean.Length-3-1));
        }

        public string GetCode()
        {
            return GetTransform().FormatCode();
        }

        public bool IsCode(string code)
        {
            return GetTransform().CheckCode(code);
        }

        #endregion

        #region IVoucher Members


        public IBonus GetBonus()
        {
            // Created once: empty when BonusID is 0, otherwise loaded by key, and then added to
            // Children; a bonus set from import data is not added here.
            if (bonus == null)
            {
                if (BonusID == 0)
                {
                    bonus = new Bonus(this);
                }
                else
                {
                    bonus = new Bonus(this, BonusID);
                }
                AddChild(bonus);
            }
            return bonus;
        }

        #endregion

        #region IVoucher Members


        public void SetValue(Guid clientID, int value)
        {
            // Only a real change marks and locks the voucher, and the lock is taken before Value
            // changes.
            if (this.Value != value)
            {
                this.SetChanged(clientID);
                this.Value = value;
            }
        }

        #endregion
    }
}
