/*
 * Answers per-customer statistics in two ways. Invoice, order and down-payment figures come from
 * the in-memory company list that the object manager returns. Sales counts, the top product and
 * visit counts come from SQL over the bon and product booking tables. Each SQL method derives a
 * time window from a date and a filter, runs one or two queries through ReadData and combines the
 * results while holding a lock on the instance. Most query errors are swallowed or logged and end
 * as zero results rather than exceptions.
 */
using cashDESKi;
using cashDESKlan;
using System;
using System.Data.Odbc;

namespace cashDESKServer
{
    internal class StatisticMgr : DBOMgr, IStatisticMgr
    {
        /// <summary>
        /// Only forwards the parent to the base class; no state of its own is set up here.
        /// </summary>
        public StatisticMgr(DBO parent)
            : base(parent)
        { }

        #region IStatisticMgr Members

        /// <summary>
        /// Fetched again from the object manager on every access and cast to FilialeList, so a list
        /// of another type throws InvalidCastException at this point.
        /// </summary>
        private FilialeList Companies
        {
            get { return (FilialeList)App.GetObjectMgr().GetCompanyList(); }
        }

        /// <summary>Rechnungen des Kunden (Save-Teil der Statistik über alle Filialen).</summary>
        private InvoiceStatistic GetInvoiceStatistic(int customerID)
        {
            // The typed null only selects the invoice overload of GetStatistic; when its Save part
            // is null a newly constructed InvoiceStatistic is returned, so callers still get an
            // object to read from.
            return Companies.GetStatistic(customerID, (InvoiceStatistic)null).Save ?? new InvoiceStatistic();
        }

        /// <summary>Bestellungen des Kunden (Save-Teil der Statistik über alle Filialen).</summary>
        private OrderStatistic GetOrderStatistic(int customerID)
        {
            return Companies.GetStatistic(customerID, (OrderStatistic)null).Save ?? new OrderStatistic();
        }

        /// <summary>
        /// Each getter runs its own statistic lookup, so reading a count and a sum separately walks
        /// the company list twice.
        /// </summary>
        public int GetOpenInvoiceCount(int customerID)
        {
            return GetInvoiceStatistic(customerID).Open;
        }

        public float GetOpenInvoiceSum(int customerID)
        {
            return GetInvoiceStatistic(customerID).OpenSum;
        }

        public int GetAllInvoiceCount(int customerID)
        {
            return GetInvoiceStatistic(customerID).Count;
        }

        public float GetAllInvoiceSum(int customerID)
        {
            return GetInvoiceStatistic(customerID).Sum;
        }

        public int GetOpenOrderCount(int customerID)
        {
            return GetOrderStatistic(customerID).Open;
        }

        public float GetOpenOrderSum(int customerID)
        {
            return GetOrderStatistic(customerID).OpenSum;
        }

        public int GetAllOrderCount(int customerID)
        {
            return GetOrderStatistic(customerID).Count;
        }

        public float GetAllOrderSum(int customerID)
        {
            return GetOrderStatistic(customerID).Sum;
        }

        /// <summary>Summe der Anzahlungen (Bons mit FLAG_ORDER_PAYMENT) des Kunden.</summary>
        public float GetOpenOrderPayingSum(int customerID)
        {
            float sum = 0f;
            // Fetched once so the nested loops do not ask the object manager again on every
            // iteration.
            FilialeList companies = Companies;
            // Visits every bon of every cash station of every company. A bon counts when it is not
            // deleted, belongs to the customer and carries the order payment flag, so two matching
            // bons of 20 and 30 in different companies give 50.
            for (int i = 0; i < companies.Count; i++)
            {
                IKasseList stations = ((ICompany)companies[i]).GetCashStationList();
                for (int j = 0; j < stations.Count; j++)
                {
                    IBonList bons = ((ICashStation)stations[j]).GetBonList();
                    for (int k = 0; k < bons.Count; k++)
                    {
                        IBon bon = (IBon)bons[k];
                        if (!bon.Deleted && bon.CustomerID == customerID && bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                            sum += bon.Total;
                    }
                }
            }
            return sum;
        }

        public int GetFilialeDBID(int bonID)
        {
            ICompany company = Companies.GetByBonID(bonID);
            // Returns 0 when GetByBonID finds no company for the bon.
            return company == null ? 0 : company.Dbid;
        }

        public int GetProductSalesCount(int customerID, string productName, DateTime date, cashDESKi.IDBC.Filter filter)
        {
            // Locks the instance, so this method and the other two query methods run one at a time
            // per instance.
            lock (this)
            {
                DateTime chartBeginDate;
                DateTime chartEndDate;

                // ThisMonth spans day 1 at 00:00:00 to the month's last day at 23:59:59, for
                // example day 29 in a leap-year February. ThisYear spans the whole year, and any
                // other filter value falls back to the single day of date.
                if (filter == IDBC.Filter.ThisMonth)
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
                }
                else if (filter == IDBC.Filter.ThisYear)
                {
                    chartBeginDate = new DateTime(date.Year, 1, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, 12, 31, 23, 59, 59);
                }
                else
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
                }

                int cCount = 0;
                int dCount = 0;

                try
                {
                    string customerFilter = "";
                    // Only a positive id adds the customer clause; 0 or a negative id leaves it
                    // empty, so the product is counted over all customers. The clause ends in
                    // "and" so it fits directly before the unit condition.
                    if (customerID > 0)
                    {
                        customerFilter = String.Format("(T1.cID_tCustomer={0}) and ", customerID);
                    }

                    // Doubles single quotes so a name containing an apostrophe stays inside the
                    // quoted literal; a null name becomes empty and matches only bookings with an
                    // empty name.
                    string safeProductName = (productName ?? "").Replace("'", "''");

                    // Sums quantities of bookings in single units and leaves out bons whose cFlag
                    // is 2, 3, 4, 5, 10 or 12. Dates are written year/month/day between # signs,
                    // with the time taken from the same DateTime argument as HH:mm:ss.
                    string sqlQuery = "select SUM(cQuantity) as BOOKINGCOUNT from tBon T1, tProductBooking T2 where " +
                        "(T1.cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) " +
                        "and (T1.cFlag<>2 and T1.cFlag<>3 and T1.cFlag<>4 and T1.cFlag<>5 and T1.cFlag<>10 and T1.cFlag<>12) " + 
                        "and (T2.cID_tBon=T1.cID) and (T2.cName='{8}') and {9}(T2.cUnitDef=1)";

                    sqlQuery =
                        String.Format(sqlQuery, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate, safeProductName, customerFilter);

                    try
                    {
                        // ReadData sits inside this try, so a null reader leaves cCount at 0. When
                        // no rows match, SUM yields null, whose empty string fails
                        // Convert.ToDecimal and also ends here with 0.
                        cCount = ReadInt(ReadData(sqlQuery, "tProductBooking"), "BOOKINGCOUNT");
                    }
                    catch
                    {
                    }

                    // Bookings with cUnitDef above 1 are turned into whole units by dividing
                    // quantity by cUnitDef before summing.
                    sqlQuery = "select SUM(T2.cQuantity / T2.cUnitDef) as BOOKINGCOUNT from tBon T1, tProductBooking T2 where " +
                        "(T1.cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) " +
                        "and (T1.cFlag<>2 and T1.cFlag<>3 and T1.cFlag<>4 and T1.cFlag<>5 and T1.cFlag<>10 and T1.cFlag<>12) " + 
                        "and (T2.cID_tBon=T1.cID) and (T2.cName='{8}') and {9}(T2.cUnitDef>1)";

                    sqlQuery =
                        String.Format(sqlQuery, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate, safeProductName, customerFilter);

                    // Outside the inner try, so a null reader here goes to the outer catch, which
                    // logs and returns 0 for the whole call and drops cCount.
                    OdbcDataReader reader = ReadData(sqlQuery, "tProductBooking");
                    try
                    {
                        if (reader.Read())
                        {
                            // The summed value is rounded up, so a total of 2.25 becomes 3; a null
                            // sum fails the conversion and leaves dCount at 0.
                            dCount = (int)Math.Ceiling(Convert.ToDecimal(reader["BOOKINGCOUNT"].ToString()));
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        reader.Close();
                    }


                    // Example: 4 single units plus 1.5 converted units give 4 + 2 = 6.
                    return cCount + dCount;
                }
                catch (Exception ex)
                {
                    LogMgr.Error(ex.Message);

                    return 0;
                }
            }

        }

        public int GetCustomerTopSale(int customerID, DateTime date, cashDESKi.IDBC.Filter filter, out string productName)
        {
            lock (this)
            {
                DateTime chartBeginDate;
                DateTime chartEndDate;

                // Set before any query so the out parameter holds an empty name whenever no row is
                // read or the call fails.
                productName = "";

                if (filter == IDBC.Filter.ThisMonth)
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
                }
                else if (filter == IDBC.Filter.ThisYear)
                {
                    chartBeginDate = new DateTime(date.Year, 1, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, 12, 31, 23, 59, 59);
                }
                else
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
                }

                int cCount = 0;
                int dCount;

                try
                {
                    // Wraps each grouped query as a derived table sorted by count descending, so
                    // the first row read is the product with the highest count in that query.
                    string sqlQuery = "select * from ({0}) T order by BOOKINGCOUNT DESC";

                    // Here the customer clause is always present, so customer id 0 matches only
                    // bons stored with customer 0.
                    string part1 = "select T2.cName as CAPTION, SUM(cQuantity) as BOOKINGCOUNT from tBon T1, tProductBooking T2 where " +
                        "(T1.cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) " +
                        "and (T1.cFlag<>2 and T1.cFlag<>3 and T1.cFlag<>4 and T1.cFlag<>5 and T1.cFlag<>10 and T1.cFlag<>12) " + 
                        "and (T2.cID_tBon=T1.cID) and (T1.cID_tCustomer={8}) and (T2.cUnitDef=1) group by T2.cName";

                    part1 =
                        String.Format(part1, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate, customerID);


                    
                    // A null reader throws from ReadData outside the inner try and ends the whole
                    // call in the outer catch with 0.
                    OdbcDataReader reader = ReadData(String.Format(sqlQuery, part1), "tProductBooking");
                    try
                    {
                        if (reader.Read())
                        {
                            // Truncated toward zero, unlike the rounded-up count of the second
                            // query.
                            cCount = (int)Convert.ToDecimal(reader["BOOKINGCOUNT"].ToString());
                            productName = reader["CAPTION"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        reader.Close();
                    }


                    part1 = "select T2.cName as CAPTION, SUM(T2.cQuantity / T2.cUnitDef) as BOOKINGCOUNT from tBon T1, tProductBooking T2 where " +
                        "(T1.cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) " +
                        "and (T1.cFlag<>2 and T1.cFlag<>3 and T1.cFlag<>4 and T1.cFlag<>5 and T1.cFlag<>10 and T1.cFlag<>12) " + 
                        "and (T2.cID_tBon=T1.cID) and (T1.cID_tCustomer={8}) and (T2.cUnitDef>1) group by T2.cName";

                    part1 =
                        String.Format(part1, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate, customerID);



                    reader = ReadData(String.Format(sqlQuery, part1), "tProductBooking");
                    try
                    {
                        if (reader.Read())
                        {
                            dCount = (int)Math.Ceiling(Convert.ToDecimal(reader["BOOKINGCOUNT"].ToString()));
                            String caption = reader["CAPTION"].ToString();
                            // Only the top row of each query is compared. A matching name adds
                            // both counts; otherwise the larger count wins and a tie keeps the
                            // first product. Example: A with 5 and then B with 7 gives B and 7,
                            // while A with 5 and then A with 3 gives A and 8.
                            if (productName.Equals(caption))
                            {
                                cCount += dCount;
                            }
                            else if (dCount > cCount)
                            {
                                cCount = dCount;
                                productName = caption;
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        reader.Close();
                    }

                    return cCount;
                }
                catch (Exception ex)
                {
                    LogMgr.Error(ex.Message);

                    return 0;
                }
            }
        }

        public int GetCustomerVisits(int customerID, DateTime date, cashDESKi.IDBC.Filter filter, out int allVisits)
        {
            lock (this)
            {
                DateTime chartBeginDate;
                DateTime chartEndDate;

                // Reset first so allVisits is 0 whenever its query fails or the call ends in the
                // outer catch.
                allVisits = 0;

                if (filter == IDBC.Filter.ThisMonth)
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
                }
                else if (filter == IDBC.Filter.ThisYear)
                {
                    chartBeginDate = new DateTime(date.Year, 1, 1, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, 12, 31, 23, 59, 59);
                }
                else
                {
                    chartBeginDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                    chartEndDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
                }



                try
                {
                    // Counts every bon with a positive cID in the window, whatever its customer,
                    // and leaves out the same cFlag values as the sales queries; the result goes
                    // to allVisits.
                    string sqlQuery = "select COUNT(*) as VISITCOUNT from tBON where (cID>0) and (cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) and (cFlag<>2 and cFlag<>3 and cFlag<>4 and cFlag<>5 and cFlag<>10 and cFlag<>12)";
                    sqlQuery =
                        String.Format(sqlQuery, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate);

                    try
                    {
                        // A failure here is swallowed and leaves allVisits at 0 while the customer
                        // query still runs.
                        allVisits = ReadInt(ReadData(sqlQuery, "tBON"), "VISITCOUNT");
                    }
                    catch
                    {
                    }

                    // The same count narrowed to the customer becomes the return value: 40 bons in
                    // the window, 3 of them for this customer, return 3 with allVisits at 40.
                    sqlQuery = "select COUNT(*) as VISITCOUNT from tBON where (cID>0) and (cCreated between #{0}/{1}/{2} {3:HH:mm:ss}# and #{4}/{5}/{6} {7:HH:mm:ss}#) and (cFlag<>2 and cFlag<>3 and cFlag<>4 and cFlag<>5 and cFlag<>10 and cFlag<>12) and (cID_tCustomer={8})";
                    sqlQuery =
                        String.Format(sqlQuery, chartBeginDate.Year, chartBeginDate.Month, chartBeginDate.Day, chartBeginDate, chartEndDate.Year, chartEndDate.Month, chartEndDate.Day, chartEndDate, customerID);

                    try
                    {
                        return ReadInt(ReadData(sqlQuery, "tBON"), "VISITCOUNT");
                    }
                    catch
                    {
                    }
                    // Reached only when the customer query throws inside its try.
                    return 0;
                }
                catch (Exception ex)
                {
                    LogMgr.Error(ex.Message);

                    return 0;
                }
            }
        }

        /// <summary>
        /// Reads only the first row and closes the reader in every case, even when the conversion
        /// throws. The value passes through its string form and decimal, so 12.7 becomes 12, and no
        /// rows give 0.
        /// </summary>
        private int ReadInt(OdbcDataReader reader, string key)
        {
            try
            {
                int data = 0;
                if (reader.Read())
                {
                    data = (int)Convert.ToDecimal(reader[key].ToString());
                }
                return data;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Same pattern as ReadInt, but the decimal is converted to float, so fractions are kept.
        /// </summary>
        private float ReadFloat(OdbcDataReader reader, string key)
        {
            try
            {
                float data = 0;
                if (reader.Read())
                {
                    data = (float)Convert.ToDecimal(reader[key].ToString());
                }
                return data;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Turns a null result from Database.QuerySQL into a CashDeskException with error 150002;
        /// table only feeds the message text. The caller closes the returned reader, as ReadInt,
        /// ReadFloat and the query methods do.
        /// </summary>
        private OdbcDataReader ReadData(string sqlQuery, string table)
        {
            OdbcDataReader reader = Database.QuerySQL(sqlQuery);
            if (reader == null)
            {
                throw new CashDeskException(150002, LanMgr.ErrorMessage(150002, table));
            }
            return reader;
        }

        #endregion
    }
}
