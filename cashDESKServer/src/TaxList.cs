/*
 * Loads every row of the tTax table into Tax children when the list is constructed, creates new
 * empty Tax entries, and finds a rate by its percent value.
 */
using cashDESKi;
using System.Data.Odbc;

namespace cashDESKServer
{
    class TaxList : DBOList, ITaxList
    {
        public TaxList(DBO parent)
            : base(parent)
        {
            Read();
		}

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Every pair compares equal, so sorting imposes no order on the taxes.
            return 0;
        }

        protected override string Table
        {
            get
            {
                return "tTax";
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Tax(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(130);
        }

        public override IDBO CreateElement(System.Guid clientID)
        {
            Tax t = new Tax(this);
            t.SetCreated(clientID);
            AddChild(t);
            return t;
        }

        /// <summary>
        /// Returns the first tax whose Percent equals the value exactly as a float (19.0f matches a
        /// stored 19.00); returns null when none matches.
        /// </summary>
        public ITax GetByTax(float tax)
        {
            for (int i = 0; i < Count; i++)
            {
                ITax t = (ITax)this[i];
                if (t.Percent == tax)
                {
                    return t;
                }
            }
            return null;
        }
    }
}
