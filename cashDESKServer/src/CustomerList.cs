/*
 * Holds the customers read from tCustomer as children, with one Customer per reader row, and
 * provides sorting, creation and bulk cache resets over that collection. Sorting goes through
 * CompareServerObj, which orders customers by the linked person's name. GetSortWithNewsletter
 * takes that sorted result and keeps only customers that carry the newsletter flag.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;

using cashDESKi;
using cashDESKi.db;


namespace cashDESKServer
{
    class CustomerList : DBOList, ICustomerList
    {
        #region Konstruktor / Destruktor
        /// <summary>
        /// Reads all rows when the list is constructed.
        /// </summary>
        public CustomerList(DBO parent) : base(parent)
        {
            this.Read();
        }


        /// <summary>
        /// Reads rows with the given command from the given database instance, with no parent.
        /// </summary>
        public CustomerList( IDatabase dbInst, string command ) : base( null, dbInst )
        {
            Read( command );
        }

        #endregion Konstruktor

        #region Helper

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Pairs that are not both customers compare as equal.
            if( obj_1 is ICustomer && obj_2 is ICustomer)
            {
                ICustomer obj1 = (ICustomer)obj_1;
                ICustomer obj2 = (ICustomer)obj_2;

                int compare = 0;

                // Only the name sort mode is handled. Any other mode leaves compare at 0, so every
                // such pair counts as equal.
                switch( sortMode )
                {
                    case IDBC.SortMode.Name:
                        compare = obj1.GetPerson().Name.CompareTo(obj2.GetPerson().Name);
                        break;
                }

                // Descending order negates the result, so a name that would sort first now returns
                // a positive value.
                if(!ascending) compare = compare*-1;

                return compare;
            }

            return 0;
        }

        #endregion Helper

        #region Properties

        protected override string Table
        {
            get { return "tCustomer"; }
        }

        protected override void Init( OdbcDataReader reader )
        {
            AddChild( new Customer( this, reader) );
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_CUSTOMERLIST_UPDATE);
        }

        /// <summary>
        /// A new customer is flagged as created by the requesting client and added as a child
        /// before it is returned, so it is part of the list before it is saved.
        /// </summary>
        public override IDBO CreateElement( Guid clientID )
        {
            Customer customer = new Customer( this );
            customer.SetCreated(clientID);
            AddChild(customer);
            return customer;
        }

        public void ResetVoucherByAll()
        {
            // Clears each customer's voucher cache so that its next GetVoucherArray call queries
            // again. The two methods below do the same for specials and discounts.
            for (int i = 0; i < this.Count; ++i )
            {
                ICustomer customer = (ICustomer)this[i];
                customer.ResetVoucherArray();
            }
        }

        public void ResetSpecialByAll()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                ICustomer customer = (ICustomer)this[i];
                customer.ResetSpecialByAll();
            }
        }

        public void ResetDiscountByAll()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                ICustomer customer = (ICustomer)this[i];
                customer.ResetDiscountByAll();
            }
        }

        public ICustomer[] GetSortWithNewsletter(Guid clientID, IDBC.SortMode sortMode, bool ascending)
        {
            IDBO[] tempList = GetSortAllClientsObj(clientID, sortMode, ascending);
            List<ICustomer> nlCustomerList = new List<ICustomer>();
            ICustomer tmpCustomer;
            foreach( IDBO obj in tempList )
            {
                tmpCustomer = (ICustomer)obj;
                // Only customers with the newsletter flag are kept, in the sorted order.
                if (tmpCustomer.IsFlagExists(ICustomerConst.FLAG_NEWSLETTER))
                    nlCustomerList.Add(tmpCustomer);
            }
            return nlCustomerList.ToArray();
        }
        #endregion Properties
    }
}
