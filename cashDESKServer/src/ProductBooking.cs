/*
 * Holds one receipt line item stored in tProductBooking: its name, quantity, unit, price, rebate
 * and tax, plus totals computed from them. A row arrives either from an ODBC reader through Init
 * or from an archive export row through FromImportString, and ToExportString writes the same
 * 17-column order back out. Insert, update and archive SQL all come from one shared argument list
 * in Values, so template placeholders must keep matching its positions. Setters change a field
 * through a Set overload that calls SetChanged with the client id only when the value really
 * differs. Write takes a missing receipt id from the grandparent object and refuses to save
 * without one.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// Eine Buchung (Position) eines Bons (tProductBooking).
    /// </summary>
    class ProductBooking : DBO, IProductBooking
    {
        /// <summary>Das Objekt (Produkt, Gutschein, Rabatt, Special), aus dem die Buchung erstellt wurde; nicht gespeichert.</summary>
        public int ObjID { get; set; }
        /// <summary>
        /// Set to true only by the import-row constructor; nothing in this class reads it.
        /// </summary>
        public bool IsArchive { get; set; }

        public int BonID { get; private set; }
        public int ProductID { get; private set; }
        public string Name { get; private set; }
        public string VariantName { get; private set; }
        public string Description { get; private set; }
        public string IdNo { get; private set; }
        public bool ImageFlag { get; private set; }
        public float Quantity { get; private set; }
        public float UnitDefault { get; private set; }
        public string UnitSign { get; private set; }
        public float PriceDefault { get; private set; }
        public float Price { get; private set; }
        public float Rebate { get; private set; }
        public float Tax { get; private set; }
        public string TaxSign { get; private set; }
        public int ProdFlag { get; private set; }
        public DateTime CreateTime { get; private set; }

        public ProductBooking(DBO parent)
            : base(parent)
        {
            // Strings start empty so the Equals comparisons in the Set overloads and the quote
            // doubling in Q never receive null.
            Name = VariantName = Description = IdNo = UnitSign = TaxSign = "";
            // A base quantity of 1 makes a fresh booking price as Price × Quantity with no
            // scaling.
            UnitDefault = 1.0f;
            CreateTime = DateTime.Now;
        }

        public ProductBooking(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        /// <summary>
        /// Archive rows have no parent. Chaining to the parent constructor sets the defaults first,
        /// and an import row shorter than 17 fields leaves them in place.
        /// </summary>
        public ProductBooking(string[] row)
            : this((DBO)null)
        {
            IsArchive = true;
            FromImportString(row);
        }

        /// <summary>Preis × Menge / Basismenge.</summary>
        public float PriceExcludeRabatt
        {
            // A base quantity of 0 is treated as 1 to avoid division by zero. Example: Price 2.50,
            // Quantity 500, UnitDefault 1000 gives 2.50 × 500 / 1000 = 1.25.
            get { return Price * Quantity / (UnitDefault == 0f ? 1f : UnitDefault); }
        }

        public float GetRabattValue
        {
            // Rebate is a percentage of the undiscounted total. Example: 1.25 with Rebate 20 gives
            // 0.25.
            get { return PriceExcludeRabatt * Rebate / 100f; }
        }

        public float EndPrice
        {
            // Continuing the example, 1.25 − 0.25 = 1.00.
            get { return PriceExcludeRabatt - GetRabattValue; }
        }

        public int StatisticQuantity
        {
            // The quantity in base units, rounded with Math.Round's default to-even rule. Example:
            // 500/1000 = 0.5 rounds to 0, and 1500/1000 = 1.5 rounds to 2.
            get { return (int)Math.Round(Quantity / (UnitDefault == 0f ? 1f : UnitDefault)); }
        }

        protected override string Table
        {
            get { return "tProductBooking"; }
        }

        /// <summary>
        /// Doubles single quotes so text placed between quotes in the SQL stays a single literal.
        /// </summary>
        private static string Q(string value)
        {
            return value.Replace("'", "''");
        }

        private static string N(float value)
        {
            // Four decimals in invariant culture, so the separator is always a point whatever the
            // server locale. Example: 1.5f becomes "1.5000".
            return value.ToString("0.0000", CultureInfo.InvariantCulture);
        }

        private string Values(string format)
        {
            // Placeholder indexes are shared by all three templates. {19} (Dbid) is used only by
            // the update's where clause and the archive's explicit cID. ImageFlag goes in through
            // bool formatting, which gives "True" or "False".
            return string.Format(format, Table, BonID, Q(Name), Q(Description), Q(VariantName), Q(IdNo), ImageFlag, N(Quantity), N(UnitDefault),
                Q(UnitSign), N(PriceDefault), N(Price), N(Rebate), N(Tax), Q(TaxSign), ProdFlag, Flag, CreateTime, ProductID, Dbid);
        }

        protected override string InsertCommand
        {
            get
            {
                // cID is left out, so the database assigns the new row's id, and {19} goes unused.
                return Values("insert into {0} (cID_tBon, cName, cDesc, cVariant, cIdNo, cImage, cQuantity, cUnitDef, cUnitSign, cPriceDef, cPrice, "
                    + "cRebate, cTax, cTaxSign, cProdFlag, cFlag, cCreated, cID_tProduct) values ({1}, '{2}', '{3}', '{4}', '{5}', {6}, {7}, {8}, "
                    + "'{9}', {10}, {11}, {12}, {13}, '{14}', {15}, {16}, '{17:dd.MM.yyyy HH:mm:ss}', {18})");
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Rewrites every column of the row whose cID equals Dbid.
                return Values("update {0} set cID_tBon={1}, cName='{2}', cDesc='{3}', cVariant='{4}', cIdNo='{5}', cImage={6}, cQuantity={7}, "
                    + "cUnitDef={8}, cUnitSign='{9}', cPriceDef={10}, cPrice={11}, cRebate={12}, cTax={13}, cTaxSign='{14}', cProdFlag={15}, "
                    + "cFlag={16}, cCreated='{17:dd.MM.yyyy HH:mm:ss}', cID_tProduct={18} where cID={19}");
            }
        }

        /// <summary>Kopie mit derselben ID ins Archiv (wie der Bon).</summary>
        protected override string ArchiveCommand
        {
            get
            {
                // Differs from InsertCommand only by writing cID from {19}.
                return Values("insert into {0} (cID, cID_tBon, cName, cDesc, cVariant, cIdNo, cImage, cQuantity, cUnitDef, cUnitSign, cPriceDef, "
                    + "cPrice, cRebate, cTax, cTaxSign, cProdFlag, cFlag, cCreated, cID_tProduct) values ({19}, {1}, '{2}', '{3}', '{4}', '{5}', {6}, "
                    + "{7}, {8}, '{9}', {10}, {11}, {12}, {13}, '{14}', {15}, {16}, '{17:dd.MM.yyyy HH:mm:ss}', {18})");
            }
        }

        /// <summary>
        /// Empty column text becomes 0. Any other text is parsed as decimal in the current culture
        /// and then narrowed to float.
        /// </summary>
        private static float F(OdbcDataReader reader, string column)
        {
            string value = reader[column].ToString();
            return value.Length == 0 ? 0f : (float)Convert.ToDecimal(value);
        }

        /// <summary>
        /// Empty column text becomes 0; any other text must be an integer or Convert throws.
        /// </summary>
        private static int I(OdbcDataReader reader, string column)
        {
            string value = reader[column].ToString();
            return value.Length == 0 ? 0 : Convert.ToInt32(value);
        }

        protected override void Init(OdbcDataReader reader)
        {
            BonID = I(reader, "cID_tBon");
            Name = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            VariantName = reader["cVariant"].ToString();
            IdNo = reader["cIdNo"].ToString();
            string image = reader["cImage"].ToString();
            // Empty text is false and "1" is true. Any other text goes through Convert.ToBoolean,
            // which accepts "True" or "False" in any letter case.
            ImageFlag = image.Length > 0 && (image == "1" || Convert.ToBoolean(image));
            Quantity = F(reader, "cQuantity");
            UnitDefault = F(reader, "cUnitDef");
            UnitSign = reader["cUnitSign"].ToString();
            PriceDefault = F(reader, "cPriceDef");
            Price = F(reader, "cPrice");
            Rebate = F(reader, "cRebate");
            Tax = F(reader, "cTax");
            TaxSign = reader["cTaxSign"].ToString();
            ProdFlag = I(reader, "cProdFlag");
            Flag = I(reader, "cFlag");
            string created = reader["cCreated"].ToString();
            // An empty creation time becomes a fixed fallback date instead of failing to parse.
            CreateTime = created.Length == 0 ? new DateTime(1900, 1, 1) : Convert.ToDateTime(created);
            ProductID = I(reader, "cID_tProduct");
        }

        protected override void Write()
        {
            // A booking added before its receipt is saved still has BonID 0, so it takes the
            // grandparent's Dbid as it stands at write time.
            if (BonID == 0 && Parent != null && Parent.Parent != null)
                BonID = Parent.Parent.Dbid;
            // If still 0, this logs and throws RC_INVALID_PARAMETER, so no row is written without
            // a receipt reference.
            if (BonID == 0)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "bon id"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            base.Write();
        }

        #region IArchive
        /// <summary>
        /// Localized column labels, each looked up by number in the label section.
        /// </summary>
        public string[] GetExportHeader()
        {
            return new string[] {
                LanMgr.Text(LanMgr.Section.Label, 95), LanMgr.Text(LanMgr.Section.Label, 87), LanMgr.Text(LanMgr.Section.Label, 55),
                LanMgr.Text(LanMgr.Section.Label, 18), LanMgr.Text(LanMgr.Section.Label, 103), LanMgr.Text(LanMgr.Section.Label, 57),
                LanMgr.Text(LanMgr.Section.Label, 74) };
        }

        /// <summary>
        /// This order is the contract with FromImportString. Numbers are written in invariant
        /// culture so float.Parse with invariant culture reads them back, and the time uses the
        /// dd.MM.yyyy HH:mm:ss pattern.
        /// </summary>
        public string[] ToExportString()
        {
            return new string[] {
                CreateTime.ToString("dd.MM.yyyy HH:mm:ss"), BonID.ToString(), Name, Description, Quantity.ToString(CultureInfo.InvariantCulture),
                Price.ToString(CultureInfo.InvariantCulture), IdNo, VariantName, UnitDefault.ToString(CultureInfo.InvariantCulture), UnitSign,
                PriceDefault.ToString(CultureInfo.InvariantCulture), Rebate.ToString(CultureInfo.InvariantCulture), Tax.ToString(CultureInfo.InvariantCulture),
                TaxSign, ProdFlag.ToString(), Flag.ToString(), ProductID.ToString() };
        }

        public void FromImportString(string[] import)
        {
            // Rows with fewer than 17 fields are ignored without error, and fields beyond 17 are
            // never read. A malformed number or date throws from the parse call.
            if (import.Length < 17)
                return;
            // Convert.ToDateTime parses with the current culture, unlike the numbers below.
            CreateTime = Convert.ToDateTime(import[0]);
            BonID = Convert.ToInt32(import[1]);
            Name = import[2];
            Description = import[3];
            Quantity = float.Parse(import[4], CultureInfo.InvariantCulture);
            Price = float.Parse(import[5], CultureInfo.InvariantCulture);
            IdNo = import[6];
            VariantName = import[7];
            UnitDefault = float.Parse(import[8], CultureInfo.InvariantCulture);
            UnitSign = import[9];
            PriceDefault = float.Parse(import[10], CultureInfo.InvariantCulture);
            Rebate = float.Parse(import[11], CultureInfo.InvariantCulture);
            Tax = float.Parse(import[12], CultureInfo.InvariantCulture);
            TaxSign = import[13];
            ProdFlag = Convert.ToInt32(import[14]);
            Flag = Convert.ToInt32(import[15]);
            ProductID = Convert.ToInt32(import[16]);
        }
        #endregion

        /// <summary>
        /// Null becomes empty and the text is cut to max before comparing. A too-long input whose
        /// prefix equals the stored value therefore does not mark a change. The caller assigns the
        /// returned truncated text.
        /// </summary>
        private string Set(Guid clientID, string oldValue, string value, int max)
        {
            value = CheckMaxSign(value ?? "", max);
            if (!oldValue.Equals(value))
                SetChanged(clientID);
            return value;
        }

        /// <summary>
        /// An exact float comparison: any difference, however small, marks a change.
        /// </summary>
        private float Set(Guid clientID, float oldValue, float value)
        {
            if (oldValue != value)
                SetChanged(clientID);
            return value;
        }

        private int Set(Guid clientID, int oldValue, int value)
        {
            if (oldValue != value)
                SetChanged(clientID);
            return value;
        }

        /// <summary>
        /// Each setter assigns whatever its Set overload returns, so the property is written even
        /// when nothing changed; only the SetChanged call depends on a difference.
        /// </summary>
        public void SetBonID(Guid clientID, int id) { BonID = Set(clientID, BonID, id); }
        public void SetProductID(Guid clientID, int id) { ProductID = Set(clientID, ProductID, id); }
        public void SetName(Guid clientID, string name) { Name = Set(clientID, Name, name, IProductBookingConst.MAX_NAME); }
        public void SetVariantName(Guid clientID, string name) { VariantName = Set(clientID, VariantName, name, IProductBookingConst.MAX_NAME); }
        public void SetDescription(Guid clientID, string desc) { Description = Set(clientID, Description, desc, IProductBookingConst.MAX_DESC); }
        public void SetIDNo(Guid clientID, string idNo) { IdNo = Set(clientID, IdNo, idNo, IProductBookingConst.MAX_IDNO); }
        public void SetQuantity(Guid clientID, float quantity) { Quantity = Set(clientID, Quantity, quantity); }
        public void SetUnitDefault(Guid clientID, float unitDef) { UnitDefault = Set(clientID, UnitDefault, unitDef); }
        public void SetUnitSign(Guid clientID, string unitSign) { UnitSign = Set(clientID, UnitSign, unitSign, IProductBookingConst.MAX_UNIT_SIGN); }
        public void SetPriceDefault(Guid clientID, float priceDef) { PriceDefault = Set(clientID, PriceDefault, priceDef); }
        public void SetPrice(Guid clientID, float price) { Price = Set(clientID, Price, price); }
        public void SetRebate(Guid clientID, float rebate) { Rebate = Set(clientID, Rebate, rebate); }
        public void SetTax(Guid clientID, float tax) { Tax = Set(clientID, Tax, tax); }
        public void SetTaxSign(Guid clientID, string taxSign) { TaxSign = Set(clientID, TaxSign, taxSign, IProductBookingConst.MAX_TAX_SIGN); }
        public void SetProdFlag(Guid clientID, int prodFlag) { ProdFlag = Set(clientID, ProdFlag, prodFlag); }

        /// <summary>
        /// Unlike the Set-based setters, the field is assigned only when it differs, and SetChanged
        /// runs before the assignment.
        /// </summary>
        public void SetImageFlag(Guid clientID, bool img)
        {
            if (ImageFlag != img)
            {
                SetChanged(clientID);
                ImageFlag = img;
            }
        }

        /// <summary>
        /// True if any bit of prodFlag is set in ProdFlag. Example: with ProdFlag 5, an argument of
        /// 4 gives true and 2 gives false; an argument of 0 always gives false.
        /// </summary>
        public bool IsProdFlagExists(int prodFlag)
        {
            return (ProdFlag & prodFlag) != 0;
        }
    }
}
