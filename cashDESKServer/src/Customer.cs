/*
 * Represents one customer row of the tCustomer table as a database object that owns a linked
 * person record and a description list as children. Rows are loaded through Init, which parses the
 * columns and then fetches the person and the description list. Values change only through the Set
 * methods, which call SetChanged with the client id before storing the new value. Write saves a
 * new person first when none is linked, and refuses a person whose type is not customer, before
 * handing over to the base write and the SQL built here. Vouchers, specials and discounts are
 * cached per customer until reset, while bons are reloaded on each request.
 */
using System;
using System.Data.Odbc;
using System.Globalization;

using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class Customer : DBO, ICustomer
    {
        private DescriptionList _descList;
        private Person          person;
        /// <summary>
        /// Cached results of the object manager lookups. Null means not yet loaded, and the Reset
        /// methods set them back to null so the next Get call queries again.
        /// </summary>
        private IDBO[]          voucherArray = null;
        private IDBO[]          specialArray = null;
        private IDBO[]          discountArray = null;
        /// <summary>
        /// Unlike the other caches, this array is replaced on every GetBonArray call.
        /// </summary>
        private IDBO[]          bonArray = null;

        #region Konstruktor / Destruktor

        /// <summary>
        /// Constructor for a customer that is not yet in the database. Both dates start at the
        /// current time, so a new row records creation time as its start and last visit unless
        /// changed.
        /// </summary>
        public Customer( DBO parent ) : base( parent )
        {
            this.Since = DateTime.Now;
            this.LastVisit = DateTime.Now;
        }

        /// <summary>
        /// Loads the customer with the given database id by calling Read from the base class.
        /// </summary>
        public Customer( DBO parent, int dbid ) : base( parent, dbid )
        {
            this.Read();
        }

        /// <summary>
        /// Builds the customer from the current row of an open reader, as the list does for each
        /// row it reads.
        /// </summary>
        public Customer( DBO parent, OdbcDataReader reader ) : base( parent, reader )
        {
            this.Init( reader );
        }

        #endregion Konstruktor

        #region Properties

        protected override string Table
        {
            get { return "tCustomer"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Amounts use the en-US culture with two decimals, so 12.5 becomes 12.50 with a
                // dot separator whatever the server culture is. Dates use a day-first pattern with
                // dots. The two date columns are quoted and the numeric ones are not.
                return string.Format( "insert into {0} (cID_tPerson, cStart, cMoney, cInvoiceMax, cLastVisit, cFlag) values ({1},'{2}',{3},{4},'{5}',{6})",
                    this.Table,
                    this.ID_Person,
                    this.Since.ToString("dd.MM.yyyy HH:mm:ss"),
                    this.Saldo.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    this.InvoiceMax.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    this.LastVisit.ToString("dd.MM.yyyy HH:mm:ss"),
                    this.Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Uses the same column formatting as the insert command and is restricted to this
                // row by its database id.
                return string.Format( "update {0} set cID_tPerson={1}, cStart='{2}', cMoney={3}, cInvoiceMax={4}, cLastVisit='{5}', cFlag={6} where cID={7}", 
                    this.Table,
                    this.ID_Person,
                    this.Since.ToString("dd.MM.yyyy HH:mm:ss"),
                    this.Saldo.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    this.InvoiceMax.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),
                    this.LastVisit.ToString("dd.MM.yyyy HH:mm:ss"),
                    this.Flag,
                    this.Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Each column is read as a string and converted, and the money columns pass through
            // decimal before narrowing to float. GetPerson must run after ID_Person is set,
            // because it uses that id to load the linked person.
            this.ID_Person = Convert.ToInt32(reader["cID_tPerson"].ToString());
            this.Since = Convert.ToDateTime(reader["cStart"].ToString());
            this.Saldo = (float)Convert.ToDecimal(reader["cMoney"].ToString());
            this.InvoiceMax = (float)Convert.ToDecimal(reader["cInvoiceMax"].ToString());
            this.LastVisit = Convert.ToDateTime(reader["cLastVisit"].ToString());
            this.Flag = Convert.ToInt32(reader["cFlag"].ToString());

            this.GetPerson();
            this.GetDescriptionList();
        }

        protected override void Write()
        {
            // A customer without a person id first gets a new customer-type person, saved under
            // the same lock guid. The id the person receives is stored before the customer row is
            // written.
            if( this.ID_Person == 0 )
            {
                try          { this.GetPerson().SetChanged( this.LockedGuid ); person.Save( this.LockedGuid ); }
                catch( Exception e ) { LogMgr.Error("Daten können nicht gespeichert werden.", e); throw; }

                this.ID_Person = person.Dbid;
            }

            // Writing is refused when the linked person is not of customer type. The exception is
            // logged before it is thrown.
            if( person.PersonType != IPersonConst.Person.Customer )
            {
                CashDeskException e = new CashDeskException( EXC.RC_OBJECT_ALREADY_LOCKED, LanMgr.ErrorMessage(EXC.RC_OBJECT_ALREADY_LOCKED, "customer type") );
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }

            base.Write();
        }
        
        #region ICustomer

        #region Properties

        public int ID_Person
        {
            get; private set;
        }

        public DateTime Since
        {
            get; private set;
        }

        public float Saldo
        {
            get; private set;
        }

        public float InvoiceMax
        {
            get; private set;
        }


        public DateTime LastVisit
        {
            get; private set;
        }

        #endregion Properties

        /// <summary>
        /// The list is created on the first call for this customer's database id and registered as
        /// a child, then reused on later calls.
        /// </summary>
        public IDescriptionList GetDescriptionList()
        {
            if( this._descList == null )
            {
                this._descList = new DescriptionList( this, this.Dbid );
                this.AddChild( this._descList );
            }

            return this._descList;
        }

        /// <summary>
        /// Hole Person Element vom Kunden
        /// </summary>
        /// <returns>Gesuchter Person</returns>
        public IPerson GetPerson()
        {
            // With no person id a new customer-type person is created; otherwise the person with
            // that id is loaded. Either way it becomes a child and is reused on later calls.
            if( this.person == null )
            {
                if( this.ID_Person == 0 )
                    this.person = new Person( IPersonConst.Person.Customer, 0, this );
                else
                    this.person = new Person( this, this.ID_Person );

                this.AddChild( person );
            }

            return this.person;
        }

        public void SetSince(Guid clientID, DateTime beginn)
        {
            // Years before 1900 are replaced by the start of 1900. The object is marked changed
            // only when the value actually differs.
            if( beginn.Year < 1900 )
                beginn = new DateTime( 1900, 1, 1 );

            if( !this.Since.Equals( beginn ) )
            {
                this.SetChanged( clientID );
                this.Since = beginn;
            }
        }

        public void SetSaldo( Guid clientID, float money )
        {
            if (this.Saldo != money)
            {
                this.SetChanged(clientID);
                this.Saldo = money;
            }
        }

        public void SetInvoiceMax( Guid clientID, float invoiceMax)
        {
            // Negative limits are clamped to zero, so -5 is stored as 0.
            if( invoiceMax < 0.0f )
                invoiceMax = 0.0f;

            if (this.InvoiceMax != invoiceMax)
            {
                this.SetChanged(clientID);
                this.InvoiceMax = invoiceMax;
            }
        }

        public void SetLastVisit( Guid clientID, DateTime lastVisit )
        {
            // Values before 1900 are ignored, not clamped as in SetSince.
            if( lastVisit.Year < 1900 )
                return;

            // Only a later time replaces the stored one. TotalDays is fractional, so a visit one
            // hour later gives about 0.042 and is accepted, while an earlier time leaves the value
            // unchanged.
            if (!this.LastVisit.Equals(lastVisit))
                if( lastVisit.Subtract(this.LastVisit).TotalDays > 0 )
                {
                    this.SetChanged( clientID );
                    this.LastVisit = lastVisit;
                }
        }

        public IDBO[] GetVoucherArray( Guid clientID )
        {
            // The lookup runs only on the first call. Later calls return the same array, even with
            // a different client id, until ResetVoucherArray clears it.
            if( voucherArray == null )
                voucherArray = App.GetObjectMgr().GetVoucherList().GetByCustomer( clientID, Dbid );

            return voucherArray;
        }

        public void ResetVoucherArray()
        {
            this.voucherArray = null;
        }

        public IDBO[] GetSpecialArray( Guid clientID )
        {
            if( specialArray == null )
                specialArray = App.GetObjectMgr().GetSpecialList().GetByCustomer( clientID, Dbid );

            return specialArray;
        }

        public void ResetSpecialByAll()
        {
            this.specialArray = null;
        }


        public IDBO[] GetDiscountArray( Guid clientID )
        {
            if( discountArray == null )
                discountArray = App.GetObjectMgr().GetDiscountList().GetByCustomer( clientID, Dbid );

            return discountArray;
        }

        public void ResetDiscountByAll()
        {
            this.discountArray = null;
        }

        /// <summary>
        /// Liefert alle Bons zum Kunden
        /// </summary>
        /// 
        /// <param name="clientID">Client ID, für den die Aktion erfolgt</param>
        /// <param name="date">Bestimmtes Datum, von dem der Bon bestimmt werden soll</param>
        /// <param name="filter">Bons mit einschließen, für die noch nicht bezahlt wurde.</param>
        /// 
        /// <returns>Array mit passenden Bons</returns>
        public IDBO[] GetBonArray( Guid clientID, DateTime date, IDBC.Filter filter )
        {
            // The previous result is always dropped, so every call queries again.
            if( bonArray != null )
                ResetBonArray();

            // A customer that is not saved yet, with no database id or still flagged as created,
            // returns null rather than an empty array.
            if (Dbid == 0 || Created)
                return null;

            // The bon list is built without a parent and is selected by this customer's id, the
            // given date and the filter.
            bonArray = (new BonList( null, this.Dbid, date, filter)).GetAllClientsObj( clientID );

            return bonArray;
        }

        public void ResetBonArray()
        {
            bonArray = null;;
        }

        #endregion ICustomer
        
        #endregion Properties
    }
}
