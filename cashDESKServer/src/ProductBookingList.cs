/*
 * Holds the line items of one receipt, loads them from the tProductBooking table by the receipt
 * id, and builds new items from products, vouchers, discounts, specials, other bookings or free
 * text. All creation paths go through CreateElement(Guid), which marks the new booking as created,
 * stamps it with BonID and adds it as a child; the typed overloads then copy fields from the
 * source object. RefreshBookings rescans the list through SearchBonus, which caches the first
 * discount and special bookings in shared fields, and throws when another discount or special
 * booking sits beside them. Export, ExportAll and Import lock the list while writing or reading
 * day archive files. Totals and product lookups skip bookings marked as deleted.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    partial class ProductBookingList : DBOList, IProductBookingList
    {
        /// <summary>
        /// Receipt id this list belongs to; the select filter uses it, and every booking created
        /// here is stamped with it.
        /// </summary>
        public int BonID
        {
            get;
            private set;
        }

        /// <summary>
        /// Discount that SearchBonus resolves from the Description of the first non-deleted
        /// discount booking; null when there is none or the lookup finds nothing.
        /// </summary>
        private IDiscount d = null;
        /// <summary>
        /// The discount booking that produced the discount above; RefreshBookings skips it so that
        /// it does not count as a second discount.
        /// </summary>
        private IProductBooking pd = null;
        /// <summary>
        /// Special that SearchBonus resolves from the Description of the first non-deleted special
        /// booking; null when there is none or the lookup finds nothing.
        /// </summary>
        private ISpecial s = null;
        /// <summary>
        /// The special booking that produced the special above; RefreshBookings skips it when
        /// checking for duplicate specials.
        /// </summary>
        private IProductBooking ps = null;

        public ProductBookingList(DBO parent, int bonID)
            : base(parent)
        {
            BonID = bonID;
            // Only a positive receipt id reads rows from the database; with 0 or less the list
            // starts empty.
            if (bonID > 0)
            {
                Read();
            }
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Every pair compares equal, so sorting imposes no order on the bookings.
            return 0;
        }

        protected override string Table
        {
            get
            {
                return "tProductBooking";
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Called once per database row; each row becomes one ProductBooking child.
            AddChild(new ProductBooking(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(144);
        }

        protected override string SelectCommand
        {
            get
            {
                // With BonID 7 this gives "select * from tProductBooking where (cID>0) and
                // (cID_tBon=7)"; rows with a non-positive cID are excluded.
                return string.Format("select * from {0} where (cID>0) and (cID_tBon={1})", Table, // 0
                    BonID); // 1
            }
        }

        /// <summary>
        /// Base creation step used by every other CreateElement overload; the text flag set here is
        /// overwritten by overloads that copy from a product, voucher, discount, special or
        /// booking.
        /// </summary>
        public override IDBO CreateElement(Guid clientID)
        {
            ProductBooking pb = new ProductBooking(this);
            pb.SetCreated(clientID);
            pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_TEXT);
            pb.SetBonID(clientID, BonID);
            AddChild(pb);
            return pb;
        }

        public void Export(int index)
        {
            // An index out of range is ignored and nothing is exported.
            if (index < 0 || index >= Count)
            {
                return;
            }
            Export(this[index] as IArchive);
        }

        /// <summary>
        /// The archive must also be an IProductBooking, because its CreateTime selects the day file
        /// that the single object is written to.
        /// </summary>
        public void Export(IArchive archive)
        {
            if (archive == null)
            {
                return;
            }
            lock (this)
            {
                IProductBooking booking = archive as IProductBooking;
                ExportObj exp = new ExportObj(IProductBookingConst.ARCHIV_POSTFIX,
                    IArchiveConst.FILE_TYPE.DAY, null, archive, booking.CreateTime);
                exp.DataExport();
            }
        }

        /// <summary>
        /// data must be a boxed DateTime, or the cast throws; all items, including those marked
        /// deleted, are exported together into the day file for that date.
        /// </summary>
        public void ExportAll(object data)
        {
            lock (this)
            {
                DateTime date = (DateTime)data;
                List<IArchive> list = new List<IArchive>();
                for (int i = 0; i < Count; i++)
                {
                    list.Add(this[i] as IProductBooking);
                }
                IArchive[] archiv = list.ToArray();
                ExportObj exp = new ExportObj(IProductBookingConst.ARCHIV_POSTFIX,
                    IArchiveConst.FILE_TYPE.DAY, archiv, null, date);
                exp.DataExport();
            }
        }

        /// <summary>
        /// Reads the day archive for specificFile and keeps only bookings whose BonID equals dbid,
        /// which must be a boxed int; a null or empty import result is returned unchanged.
        /// </summary>
        public IArchive[] Import(object dbid, DateTime specificFile)
        {
            lock (this)
            {
                // zuerst alle Produkte einlesen
                ImportObj imp = new ImportObj(IProductBookingConst.ARCHIV_POSTFIX,
                    IArchiveConst.FILE_TYPE.DAY, specificFile, this);
                IArchive[] archiv = imp.DataImport();
                if (archiv != null && archiv.Length > 0)
                {

                    // nur Rechnungsbuchungen zurückgeben
                    List<IArchive> list = new List<IArchive>();
                    foreach (IArchive a in archiv)
                    {
                        IProductBooking pb = a as IProductBooking;
                        if (pb.BonID == (int)dbid)
                        {
                            list.Add(a);
                        }
                    }
                    return list.ToArray();
                }
                return archiv;
            }
        }

        /// <summary>
        /// This overload always throws NotSupportedException; only the date-based Import is
        /// available.
        /// </summary>
        public IArchive[] Import(object filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Used by the import to turn one archive row into a booking.
        /// </summary>
        public IArchive CreateImportElement(string[] row)
        {
            return new ProductBooking(row);
        }

        /// <summary>
        /// Dispatches on the runtime type of serverObj; the first matching branch wins, and an
        /// unsupported type returns null. Each branch except the booking branch ends with
        /// RefreshBookings, which can throw after the new booking has already been added to the
        /// list.
        /// </summary>
        public IDBO CreateElement(Guid clientID, IDBO serverObj, IDBO addObj)
        {
            if (serverObj is IProduct)
            {
                IProduct p = serverObj as IProduct;
                IProductVariant pv = addObj as IProductVariant;
                IUnitsList units = App.GetObjectMgr().GetUnitsList();
                ITaxList taxList = App.GetObjectMgr().GetTaxList();
                ProductBooking pb = (ProductBooking)CreateElement(clientID);
                pb.SetProductID(clientID, p.Dbid);
                pb.SetVariantName(clientID, pv.Name);
                pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_PRODUCT);
                // A variant with unit calculation adds the lot-calculation flag on top of the
                // product-creation flag.
                if (pv.IsFlagExists(IProductVariantConst.FLAG_UNIT_CALCULATE))
                {
                    pb.SetFlag(clientID, pb.Flag | IProductBookingConst.FLAG_CALCULATE_LOT);
                }
                pb.ObjID = serverObj.Dbid;
                pb.SetName(clientID, p.Name);
                pb.SetDescription(clientID, p.Description);
                pb.SetIDNo(clientID, p.IdNo);
                pb.SetImageFlag(clientID, p.GetImageData() != null);
                // Quantity and unit default both start at the variant quantity, so GetQuantity
                // counts the new line as one unit (Quantity / UnitDefault = 1).
                pb.SetQuantity(clientID, pv != null ? pv.Quantity : 0.0f);
                pb.SetUnitDefault(clientID, pv != null ? pv.Quantity : 0.0f);
                IUnits unit = (IUnits)units.GetByDbid(pv != null ? pv.UnitID : 0);
                pb.SetUnitSign(clientID, unit.Sign);
                pb.SetPriceDefault(clientID, pv != null ? pv.SalesPrice : 0.0f);
                pb.SetPrice(clientID, pv != null ? pv.SalesPrice : 0.0f);
                // Tax percent and sign are copied as values; when the tax id is unknown, the tax
                // fields keep their defaults.
                ITax t = (ITax)taxList.GetByDbid(pv != null ? pv.TaxID : 0);
                if (t != null)
                {
                    pb.SetTax(clientID, t.Percent);
                    pb.SetTaxSign(clientID, t.Sign);
                }
                pb.SetProdFlag(clientID, p.Flag);
                // A variant with price calculation adds FLAG_CAN_PRICE_CHANGE to the copied
                // product flags.
                if (pv.IsFlagExists(IProductVariantConst.FLAG_PRICE_CALCULATE))
                {
                    pb.SetProdFlag(clientID, p.Flag | IProductConst.FLAG_CAN_PRICE_CHANGE);
                }
                RefreshBookings(clientID);
                return pb;
            }
            else if (serverObj is IVoucher)
            {
                IVoucher voucher = serverObj as IVoucher;
                ProductBooking pb = (ProductBooking)CreateElement(clientID);
                pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_VOUCHER);
                pb.ObjID = serverObj.Dbid;
                pb.SetName(clientID, LanMgr.Text(LanMgr.Section.Label, 186));
                pb.SetDescription(clientID, voucher.GetCode());
                pb.SetIDNo(clientID, "");
                pb.SetImageFlag(clientID, false);
                pb.SetQuantity(clientID, 1.0f);
                pb.SetUnitDefault(clientID, 1.0f);
                pb.SetUnitSign(clientID, "");
                // By default the voucher value is booked negative; when the voucher's bonus is in
                // the Created state, the sign is positive and a different label is used. A voucher
                // worth 20 books -20 or +20.
                int trans = -1;
                if (voucher.GetBonus().IsState(IBonusConst.State.Created))
                {
                    trans = 1;
                    pb.SetName(clientID, LanMgr.Text(LanMgr.Section.Label, 220));
                }
                pb.SetPriceDefault(clientID, voucher.Value * trans);
                pb.SetPrice(clientID, voucher.Value * trans);
                pb.SetProdFlag(clientID, voucher.Flag);
                RefreshBookings(clientID);
                return pb;
            }
            else if (serverObj is IDiscount)
            {
                IDiscount discount = serverObj as IDiscount;
                ProductBooking pb = (ProductBooking)CreateElement(clientID);
                pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT);
                pb.ObjID = serverObj.Dbid;
                pb.SetName(clientID, LanMgr.Text(LanMgr.Section.Label, 240));
                if (discount.IsFlagExists(IDiscountConst.FLAG_GROUP_ARTICLE))
                {
                    pb.SetDescription(clientID, "-");
                }
                else
                {
                    pb.SetDescription(clientID, discount.GetCode());
                }
                pb.SetIDNo(clientID, "");
                pb.SetImageFlag(clientID, false);
                pb.SetQuantity(clientID, 1.0f);
                pb.SetUnitDefault(clientID, 1.0f);
                pb.SetUnitSign(clientID, "");
                // Percent discounts book a price of 0 and show the rate in the description: code
                // "X" with Value 10 becomes "X 10%", and ToString("0") rounds to a whole number.
                // Fixed discounts book the negated amount.
                if (discount.IsFlagExists(IDiscountConst.FLAG_USE_PERCENT))
                {
                    pb.SetPriceDefault(clientID, 0.0f);
                    pb.SetPrice(clientID, 0.0f);
                    pb.SetDescription(clientID, discount.GetCode() +
                        " " + discount.Value.ToString("0") + "%");
                }
                else
                {
                    pb.SetPriceDefault(clientID, discount.Value * -1);
                    pb.SetPrice(clientID, discount.Value * -1);
                    if (discount.IsFlagExists(IDiscountConst.FLAG_GROUP_ARTICLE))
                    {
                        // Group-article discounts replace the negated Value with the negated
                        // Value2; Value2 of 5 books a price of -5.
                        pb.SetPriceDefault(clientID, discount.Value2 * -1);
                        pb.SetPrice(clientID, discount.Value2 * -1);
                    }
                }
                pb.SetProdFlag(clientID, discount.Flag);
                RefreshBookings(clientID);
                return pb;
            }
            else if (serverObj is ISpecial)
            {
                ISpecial special = serverObj as ISpecial;
                ProductBooking pb = (ProductBooking)CreateElement(clientID);
                pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_SPECIAL);
                pb.ObjID = serverObj.Dbid;
                pb.SetName(clientID, LanMgr.Text(LanMgr.Section.Label, 240));
                // SearchBonus later resolves the special again from this Description, which holds
                // the special's code.
                pb.SetDescription(clientID, special.GetCode());
                pb.SetIDNo(clientID, "");
                pb.SetImageFlag(clientID, false);
                pb.SetQuantity(clientID, 1.0f);
                pb.SetUnitDefault(clientID, 1.0f);
                pb.SetUnitSign(clientID, "");
                pb.SetPriceDefault(clientID, 0.0f);
                pb.SetPrice(clientID, 0.0f);
                pb.SetProdFlag(clientID, special.Flag);
                RefreshBookings(clientID);
                return pb;
            }
            else if (serverObj is IProductBooking)
            {
                IProductBooking pbNew = serverObj as IProductBooking;

                // The "product.regroup" setting decides whether an equal booking merges into an
                // existing line; it defaults to false.
                bool groupPosition = App.GetObjectMgr().GetSettingsList().GetBoolValue("product.regroup", false);
                // gleiche Positionen mit einer Position konsolidieren
                if (groupPosition && pbNew.ProductID > 0)
                {
                    IProductBooking pbOld = GetByProductID(pbNew.ProductID, pbNew.VariantName);
                    // A merge needs the same product and variant plus equal default price, price,
                    // unit default and rebate. The existing line grows by one unit default
                    // (Quantity 2 with UnitDefault 1 becomes 3) and is returned; no new booking is
                    // created and RefreshBookings is not called.
                    if (pbOld != null &&
                        pbOld.PriceDefault == pbNew.PriceDefault &&
                        pbOld.Price == pbNew.Price &&
                        pbOld.UnitDefault == pbNew.UnitDefault &&
                        pbOld.Rebate == pbNew.Rebate)
                    {
                        pbOld.SetQuantity(clientID, pbOld.Quantity + pbNew.UnitDefault);
                        return pbOld;
                    }
                }

                // When no merge happens, every field is copied into a new booking. A rebate is
                // copied only when it is positive.
                ProductBooking result = (ProductBooking)CreateElement(clientID);
                result.SetProductID(clientID, pbNew.ProductID);
                result.SetVariantName(clientID, pbNew.VariantName);
                result.SetFlag(clientID, pbNew.Flag);
                result.SetName(clientID, pbNew.Name);
                result.SetDescription(clientID, pbNew.Description);
                result.SetIDNo(clientID, pbNew.IdNo);
                result.SetImageFlag(clientID, pbNew.ImageFlag);
                result.SetQuantity(clientID, pbNew.Quantity);
                result.SetUnitDefault(clientID, pbNew.UnitDefault);
                result.SetUnitSign(clientID, pbNew.UnitSign);
                result.SetPriceDefault(clientID, pbNew.PriceDefault);
                result.SetPrice(clientID, pbNew.Price);
                result.SetTax(clientID, pbNew.Tax);
                result.SetTaxSign(clientID, pbNew.TaxSign);
                result.SetProdFlag(clientID, pbNew.ProdFlag);
                if (pbNew.Rebate > 0)
                {
                    result.SetRebate(clientID, pbNew.Rebate);
                }
                return result;
            }
            return null;
        }

		/// <summary>
		/// Builds a free-text line with quantity 1 and the given price. The given product id is
		/// stored while the flag stays text-created. The tax id is resolved to its percent and
		/// sign, and an unknown id leaves the tax fields unset. RefreshBookings is not called.
		/// </summary>
		public IDBO CreateElement(Guid clientID, int productID, string name, float price,
				string unitSign, int taxID, int Flag)
		{
            IUnitsList units = App.GetObjectMgr().GetUnitsList();
            ITaxList taxList = App.GetObjectMgr().GetTaxList();
            ProductBooking pb = (ProductBooking)CreateElement(clientID);
            pb.SetProductID(clientID, productID);
            pb.SetFlag(clientID, IProductBookingConst.FLAG_CREATE_FROM_TEXT);
            pb.SetName(clientID, name);
            pb.SetDescription(clientID, "");
            pb.SetIDNo(clientID, "");
            pb.SetQuantity(clientID, 1.0f);
            pb.SetUnitDefault(clientID, 1.0f);
            pb.SetUnitSign(clientID, unitSign);
            pb.SetPriceDefault(clientID, price);
            pb.SetPrice(clientID, price);
            ITax t = (ITax)taxList.GetByDbid(taxID);
            if (t != null)
            {
                pb.SetTax(clientID, t.Percent);
                pb.SetTaxSign(clientID, t.Sign);
            }
            pb.SetProdFlag(clientID, Flag);
            return pb;
		}

        /// <summary>
        /// Copies the bookings of another list into this one, applying the same regroup merge rule
        /// as the booking overload. A merge here adds the full incoming Quantity and keeps the
        /// deposit flag. New lines get their own positive rebate, or else the customer percentage
        /// perc when their flags allow it.
        /// </summary>
        public void AddAll(Guid clientID, IProductBookingList list, int perc, bool gruppieren)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            bool groupPosition = App.GetObjectMgr().GetSettingsList().GetBoolValue("product.regroup", false);
            // Walks the source list from its last item to its first, so new lines are added in
            // reverse source order.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                IProductBooking pbNew = (IProductBooking)list[i];
                // gleiche Positionen mit einer Position konsolidieren
                if (groupPosition && pbNew.ProductID > 0)
                {
                    IProductBooking pbOld = GetByProductID(pbNew.ProductID, pbNew.VariantName);
                    if (pbOld != null &&
                        pbOld.PriceDefault == pbNew.PriceDefault &&
                        pbOld.Price == pbNew.Price &&
                        pbOld.UnitDefault == pbNew.UnitDefault &&
                        pbOld.Rebate == pbNew.Rebate)
                    {
                        // With regroup active, an existing Quantity of 2 plus an incoming 3 gives
                        // 5. The incoming booking's deposit flag is OR-ed into the existing line.
                        pbOld.SetQuantity(clientID, pbOld.Quantity + pbNew.Quantity);
                        if (pbNew.IsFlagExists(IProductBookingConst.FLAG_DEPOSIT))
                        {
                            pbOld.SetFlag(clientID, pbOld.Flag | IProductBookingConst.FLAG_DEPOSIT);
                        }
                        continue;
                    }
                }

                ProductBooking result = (ProductBooking)CreateElement(clientID);
                result.SetProductID(clientID, pbNew.ProductID);
                result.SetVariantName(clientID, pbNew.VariantName);
                result.SetFlag(clientID, pbNew.Flag);
                result.SetName(clientID, pbNew.Name);
                result.SetDescription(clientID, pbNew.Description);
                result.SetIDNo(clientID, pbNew.IdNo);
                result.SetImageFlag(clientID, pbNew.ImageFlag);
                result.SetQuantity(clientID, pbNew.Quantity);
                result.SetUnitDefault(clientID, pbNew.UnitDefault);
                result.SetUnitSign(clientID, pbNew.UnitSign);
                result.SetPriceDefault(clientID, pbNew.PriceDefault);
                result.SetPrice(clientID, pbNew.Price);
                result.SetTax(clientID, pbNew.Tax);
                result.SetTaxSign(clientID, pbNew.TaxSign);
                result.SetProdFlag(clientID, pbNew.ProdFlag);
                if (pbNew.Rebate > 0)
                {
                    result.SetRebate(clientID, pbNew.Rebate);
                }
                else if (perc > 0 && // vererbe den Cust-Rabatt
                    result.IsProdFlagExists(IProductConst.FLAG_CAN_BONUS) &&
                    !result.IsFlagExists(IProductBookingConst.FLAG_NO_CUSTOMER_REBATE) &&
                    !result.IsProdFlagExists(IProductBookingConst.FLAG_NO_CUSTOMER_REBATE))
                {
                    result.SetRebate(clientID, perc);
                }
            }
        }

        /// <summary>
        /// Revalidates the bookings after a change and throws CashDeskException 110012 when a
        /// further discount booking sits next to the resolved discount, or a further special
        /// booking next to the resolved special.
        /// </summary>
        public void RefreshBookings(Guid clientID)
        {
            SearchBonus(clientID);

            // Boni der Produktbuchungen prüfen
            for (int i = 0; (d != null || s != null) && i < Count; i++)
            {
                ProductBooking pb = (ProductBooking)this[i];
                // Deleted bookings and voucher bookings are never checked.
                if (!pb.Deleted && 
                    !pb.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_VOUCHER))
                {
                    if (d != null) // Rabatt gefunden
                    {
                        // This continue also skips the special check for the discount booking
                        // itself.
                        if (pb.Equals(pd)) // die Rabatt-Buchung überspringen
                        {
                            continue;
                        }
                        if (pb.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT))
                        {
                            throw new CashDeskException(110012, LanMgr.ErrorText(110012));
                        }
                    }
                    if (s != null && // Bonus gefunden mit Specials-Einstellung
                        pb.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_SPECIAL) &&
                        !pb.Equals(ps)) // die Bonus-Buchung überspringen
                    {
                        throw new CashDeskException(110012, LanMgr.ErrorText(110012));
                    }
                }
            }
        }

        /// <summary>
        /// Clears both cached results and scans the non-deleted bookings in list order. If a lookup
        /// returns null, the cached value stays null, so the next booking of that kind is tried and
        /// replaces the stored booking. The scan stops early once both a discount and a special are
        /// resolved.
        /// </summary>
        private void SearchBonus(Guid clientID)
        {
            d = null;
            s = null;
            for (int i = 0; i < Count; i++)
            {
                IProductBooking pb = (IProductBooking)this[i];
                if (!pb.Deleted)
                {
                    if (d == null && pb.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT))
                    {
                        pd = pb;
                        d = App.GetObjectMgr().GetDiscountList().GetDiscount(clientID, pb.Description);
                    }
                    if (s == null && pb.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_SPECIAL))
                    {
                        ps = pb;
                        s = App.GetObjectMgr().GetSpecialList().GetSpecial(clientID, pb.Description);
                    }
                    if (d != null && s != null) // schon beide gefunden -> Abbruch
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sums EndPrice over the non-deleted bookings as a float; an empty list gives 0.
        /// </summary>
        public float GetTotal()
        {
            float result = 0;
            for (int i = 0; i < Count; i++)
            {
                IProductBooking pb = (IProductBooking)this[i];
                if (!pb.Deleted)
                {
                    result += pb.EndPrice;
                }
            }
            return result;
        }

        /// <summary>
        /// Each non-deleted booking adds Quantity / UnitDefault, so 500 with a unit default of 250
        /// counts as 2. A UnitDefault of 0 gives an infinite or NaN float instead of an exception.
        /// </summary>
        public float GetQuantity()
        {
            float result = 0;
            for (int i = 0; i < Count; i++)
            {
                IProductBooking pb = (IProductBooking)this[i];
                if (!pb.Deleted)
                {
                    result += (pb.Quantity / pb.UnitDefault);
                }
            }
            return result;
        }

        /// <summary>
        /// Sums the integer StatisticQuantity of the non-deleted bookings.
        /// </summary>
        public int GetStatisticQuantity()
        {
            int result = 0;
            for (int i = 0; i < Count; i++)
            {
                IProductBooking pb = (IProductBooking)this[i];
                if (!pb.Deleted)
                {
                    result += pb.StatisticQuantity;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first booking in list order that has the flag, including bookings marked
        /// deleted; returns null when none matches.
        /// </summary>
        public IProductBooking GetFirstBooking(int Flag)
        {
            for (int i = 0; i < Count; i++)
            {
                IProductBooking result = (IProductBooking)this[i];
                if (result.IsFlagExists(Flag))
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first non-deleted booking with this product id and an exactly equal variant
        /// name (case-sensitive); a null variantName never matches.
        /// </summary>
        public IProductBooking GetByProductID(int id, string variantName)
        {
            for (int i = 0; i < Count; i++)
            {
                IProductBooking pb = (IProductBooking)this[i];
                if (!pb.Deleted && pb.ProductID == id && pb.VariantName.Equals(variantName))
                {
                    return pb;
                }
            }
            return null;
        }
    }
}
