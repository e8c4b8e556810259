/*
 * Holds the records of table tFunction as Function children, loading every row when constructed;
 * Init adds one Function per row read. New entries are created in memory and marked as created for
 * a client.
 */
using cashDESKi;
using System.Data.Odbc;
using System;

namespace cashDESKServer
{
    internal class FunctionList : DBOList, IFunctionList
    {
        public FunctionList(DBO parent) : base(parent) 
        {
            Read();
        }

        /// <summary>
        /// Returning 0 for every pair makes all elements compare equal, so a sort gives them no
        /// defined order.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tFunction"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Function(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(110);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Function element = new Function(this);
            element.SetCreated(clientID);
            AddChild(element);
            return element;
        }

        /// <summary>
        /// Linear scan returning the first function with that number, or null when none matches.
        /// </summary>
        public IFunction GetByNo(int no)
        {
            for (int i = 0; i < Count; i++)
            {
                IFunction func = (IFunction)this[i];
                if (func.Number == no)
                    return func;
            }
            return null;
        }
    }
}
