/*
 * Represents one special offer row of tSpecial: a bonus record plus the product or product group
 * to buy, the buy quantity, and the gift with its quantity. The object can come from the database
 * by id or by reader, or from an exported row (then it is marked as archived). Saving makes sure
 * the bonus is stored first so its id can be written as the foreign key. After saving or deleting,
 * the customers' cached specials are reset. The EAN and the short code are derived from the bonus
 * creation date and a combined id through a cached transform, and the list uses them to find a
 * special from a scanned code.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    internal class Special : DBO, cashDESKi.ISpecial, cashDESKi.IArchive, cashDESKi.IBonusTransform
    {
        /// <summary>
        /// Lazily loaded lookups and caches. The group, product and gift lookups stay null while
        /// their id is 0, and once found they are kept even if the id is later changed through a
        /// setter.
        /// </summary>
        private Bonus bonus = null;
        private IProductGroup group = null;
        private IProduct product = null;
        private IDBO giftObject = null;
        private BonusTransform transform = null;

        /// <summary>
        /// True for objects rebuilt from exported rows; SpecialList.CheckEnddate skips these when
        /// it archives expired specials.
        /// </summary>
        public bool IsArchive { get; set; }
        public int BonusID { get; private set; }
        public int ProductGroupID { get; private set; }
        public int ProductID { get; private set; }
        public float BuyUnit { get; private set; }
        public int GiftID { get; private set; }
        public float GiftUnit { get; private set; }

        public Special(DBO parent)
            : base(parent)
        {
            IsArchive = false;
        }

        /// <summary>
        /// Loads the row with this database id right away through Read.
        /// </summary>
        public Special(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public Special(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        /// <summary>
        /// Builds a parentless, archived copy from an exported row. If the row has fewer than 13
        /// fields, every value keeps its default.
        /// </summary>
        public Special(string[] import)
            : base((DBO)null)
        {
            IsArchive = true;
            FromImportString(import);
        }

        protected override string Table
        {
            get
            {
                return "tSpecial";
            }
        }

        /// <summary>
        /// Unit quantities are written with the en-US culture and two decimals, so the SQL always
        /// has a decimal point whatever the server culture is. For example, 1.5 becomes 1.50.
        /// </summary>
        protected override string InsertCommand
        {
            get
            {
                return string.Format("insert into {0} (cID_tBonus, cID_tProductGroup, cID_tProduct, cBuyUnit, cID_Gift, cGiftUnit, cFlag) values ({1},{2},{3},{4},{5},{6},{7})",
                    Table,
                    BonusID,
                    ProductGroupID,
                    ProductID,
                    BuyUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    GiftID,
                    GiftUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tBonus={1}, cID_tProductGroup={2}, cID_tProduct={3}, cBuyUnit={4}, cID_Gift={5}, cGiftUnit={6}, cFlag={7} where cID={8}",
                    Table,
                    BonusID,
                    ProductGroupID,
                    ProductID,
                    BuyUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    GiftID,
                    GiftUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    Flag,
                    Dbid);
            }
        }

        /// <summary>
        /// Runs for each row read. The bonus is loaded at the end, after BonusID is set, so
        /// GetBonus fetches the stored bonus rather than creating a new one.
        /// </summary>
        protected override void Init(OdbcDataReader reader)
        {
            BonusID = Convert.ToInt32(reader["cID_tBonus"].ToString());
            ProductGroupID = Convert.ToInt32(reader["cID_tProductGroup"].ToString());
            ProductID = Convert.ToInt32(reader["cID_tProduct"].ToString());
            BuyUnit = (float)Convert.ToDecimal(reader["cBuyUnit"].ToString());
            GiftID = Convert.ToInt32(reader["cID_Gift"].ToString());
            GiftUnit = (float)Convert.ToDecimal(reader["cGiftUnit"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            IsArchive = false;
            GetBonus(); // Bonus nachladen für Barcode usw.
        }

        /// <summary>
        /// The order matters: the bonus must have a database id before this row can reference it,
        /// and the gift id must be set, so both checks come before base.Write.
        /// </summary>
        protected override void Write()
        {
            // A new special carries an unsaved bonus (BonusID 0). The bonus is saved first, and
            // BonusID is taken from its Dbid even if that save threw, so a failed save shows up in
            // the check below as an id of 0.
            if (BonusID == 0 && bonus != null)
            {
                try
                {
                    bonus.SetChanged(LockedGuid);
                    bonus.Save(LockedGuid);
                }
                catch (Exception)
                {
                }
                BonusID = bonus.Dbid;
            }
            // Writing is refused with error 110006 (logged, then thrown) when no bonus id is
            // available; the gift check below works the same way.
            if (BonusID == 0)
            {
                cashDESKlan.CashDeskException ex = new cashDESKlan.CashDeskException(110006, LanMgr.ErrorMessage(110006, "bonus dbid s"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            if (GiftID == 0)
            {
                cashDESKlan.CashDeskException ex = new cashDESKlan.CashDeskException(110006, LanMgr.ErrorMessage(110006, "gift dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }

            base.Write();
            // The transform is seeded from Dbid values, so it is dropped after writing and rebuilt
            // on the next EAN or code request from the current ids.
            transform = null;
            
            try
            {
                // Customers keep their own view of specials, so it is reset after every change.
                // Any failure here is ignored and does not undo the write.
                App.GetObjectMgr().GetCustomerList().ResetSpecialByAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The customer-side specials are reset before the row is removed, and a failure there does
        /// not stop the delete.
        /// </summary>
        protected override void Delete()
        {
            try
            {
                App.GetObjectMgr().GetCustomerList().ResetSpecialByAll();
            }
            catch
            {
            }
            base.Delete();
        }

        /// <summary>
        /// The bonus columns come first, then five columns that match the five values
        /// ToExportString appends after the bonus values.
        /// </summary>
        public string[] GetExportHeader()
        {
            List<string> retVal = new List<string>();
            retVal.AddRange(((IArchive)GetBonus()).GetExportHeader());
            retVal.Add(LanMgr.Text(LanMgr.Section.Label, 87));
            retVal.Add(LanMgr.Text(LanMgr.Section.Label, 103));
            retVal.Add(LanMgr.Text(LanMgr.Section.Label, 87));  // Gift
            retVal.Add(LanMgr.Text(LanMgr.Section.Label, 103));
            retVal.Add(LanMgr.Text(LanMgr.Section.Label, 87));

            return retVal.ToArray();
        }

        /// <summary>
        /// Column order must match what FromImportString expects: bonus fields, then the product or
        /// group id, buy unit, gift id, gift unit and flag at indexes 8 to 12.
        /// </summary>
        public string[] ToExportString()
        {
            List<string> retVal = new List<string>();
            retVal.AddRange(((IArchive)GetBonus()).ToExportString());
            // When bit 4 of the flag is set, the shared id column holds the product group id;
            // otherwise it holds the product id.
            if (IsFlagExists(4))
            {
                retVal.Add(Convert.ToString(ProductGroupID));
            }
            else
            {
                retVal.Add(Convert.ToString(ProductID));
            }
            retVal.Add(BuyUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
            retVal.Add(Convert.ToString(GiftID));
            retVal.Add(GiftUnit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
            retVal.Add(Convert.ToString(Flag));
            return retVal.ToArray();
        }

        /// <summary>
        /// Reads the layout that ToExportString writes. The Bonus constructor is given the whole
        /// row, and the special's own fields start at index 8.
        /// </summary>
        public void FromImportString(string[] import)
        {
            if (import.Length < 13)
                return;
            bonus = new Bonus(import);
            Flag = Convert.ToInt32(import[12]);
            // Bit 4 decides which of the two ids the single column fills; the other one is set to
            // 0. For example, a flag of 5 stores the value as ProductGroupID, and a flag of 1
            // stores it as ProductID.
            if ((Flag & 4) != 0)
            {
                ProductGroupID = Convert.ToInt32(import[8]);
                ProductID = 0;
            }
            else
            {
                ProductGroupID = 0;
                ProductID = Convert.ToInt32(import[8]);
            }

            // Quantities are parsed with en-US to match the export format, so "1.50" reads back as
            // 1.5 on any server culture.
            BuyUnit = (float)Convert.ToDecimal(import[9], CultureInfo.CreateSpecificCulture("en-US"));
            GiftID = Convert.ToInt32(import[10]);
            GiftUnit = (float)Convert.ToDecimal(import[11], CultureInfo.CreateSpecificCulture("en-US"));
        }

        /// <summary>
        /// Builds the transform once per instance and reuses it until Write clears it. The numeric
        /// seed is the sum of the two ids; for example, bonus Dbid 5 and special Dbid 12 give 17.
        /// </summary>
        private BonusTransform GetTransform()
        {
            if (transform == null)
            {
                transform = new BonusTransform(GetBonus().CreateDate, ((IDBO)GetBonus()).Dbid + Dbid);
            }
            return transform;
        }

        /// <summary>
        /// The EAN-13 is the special prefix plus the transform's sub-code, followed by one check
        /// digit that is computed over those first characters.
        /// </summary>
        public string GetEAN()
        {
            string ean13 = string.Format("{0}{1}", cashDESKi.IBonusConst.SPECIAL_EAN_PREFIX, GetTransform().FormatSubEAN());
            return ean13 + GetTransform().CalculateChecksumDigitEAN13(ean13);
        }

        /// <summary>
        /// Removes the first three characters and the final check digit before comparing. For a
        /// 13-character code that leaves nine characters, and a string shorter than four characters
        /// throws.
        /// </summary>
        public bool IsEAN(string ean)
        {
            return GetTransform().CheckSubEAN(ean.Substring(3, ean.Length - 3 - 1));
        }

        public string GetCode()
        {
            return GetTransform().FormatCode();
        }

        public bool IsCode(string code)
        {
            return GetTransform().CheckCode(code);
        }

        /// <summary>
        /// Creates a new, unsaved bonus when there is no id yet, or loads the stored one. Either
        /// way, it becomes a child of this special and stays cached.
        /// </summary>
        public IBonus GetBonus()
        {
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

        /// <summary>
        /// A group id of 0 or below returns null without a lookup; a failed lookup is not cached,
        /// so it is tried again on the next call.
        /// </summary>
        public IProductGroup GetGroup()
        {
            if (group == null && ProductGroupID > 0)
            {
                group = (cashDESKi.IProductGroup)App.GetObjectMgr().GetProductGroupMainList().SearchProductGroup(ProductGroupID);
            }
            return group;
        }

        public cashDESKi.IProduct GetProduct()
        {
            if (product == null && ProductID > 0)
            {
                product = (cashDESKi.IProduct)App.GetObjectMgr().GetProductGroupMainList().SearchProduct(ProductID);
            }
            return product;
        }

        /// <summary>
        /// Marks the object as changed for the client only when the value really differs, so
        /// setting the same id again does not cause a save. The other setters follow the same rule.
        /// </summary>
        public void SetGroupID(Guid clientID, int id)
        {
            if (ProductGroupID != id)
            {
                SetChanged(clientID);
                ProductGroupID = id;
            }
        }

        public void SetProductID(Guid clientID, int id)
        {
            if (ProductID != id)
            {
                SetChanged(clientID);
                ProductID = id;
            }
        }

        /// <summary>
        /// Unit values are compared exactly as floats, so any difference at all counts as a change.
        /// </summary>
        public void SetBuyUnit(Guid clientID, float unit)
        {
            if (BuyUnit != unit)
            {
                SetChanged(clientID);
                BuyUnit = unit;
            }
        }

        /// <summary>
        /// Bit 4 of the flag also decides how GiftID is looked up: as a product group when set, as
        /// a product otherwise.
        /// </summary>
        public IDBO GetGiftObject()
        {
            if (giftObject == null && GiftID > 0)
            {
                if (IsFlagExists(4))
                {
                    giftObject = (cashDESKi.IProductGroup)App.GetObjectMgr().GetProductGroupMainList().SearchProductGroup(GiftID);
                }
                else
                {
                    giftObject = (cashDESKi.IProduct)App.GetObjectMgr().GetProductGroupMainList().SearchProduct(GiftID);
                }
            }
            return giftObject;
        }

        public void SetGiftID(Guid clientID, int id)
        {
            if (GiftID != id)
            {
                SetChanged(clientID);
                GiftID = id;
            }
        }

        public void SetGiftUnit(Guid clientID, float unit)
        {
            if (GiftUnit != unit)
            {
                SetChanged(clientID);
                GiftUnit = unit;
            }
        }
    }
}
