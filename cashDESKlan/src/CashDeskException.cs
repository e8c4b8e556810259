/*
 * Exception for cash-desk failures that carries an integer device error code alongside the usual
 * message. The code stays 0 unless a constructor taking it is used or ErrCode is assigned
 * afterwards through its public setter.
 */
using System;
using System.Runtime.Serialization;

namespace cashDESKlan
{
    [Serializable]
    public class CashDeskException : Exception
    {
        private int errCode;
        //конструкторы
        public int ErrCode { get { return errCode; } set { errCode = value; } }
        public CashDeskException() { }
        public CashDeskException(string msg) : base(msg) { }
        /// <summary>
        /// No message is passed to the base class here, so Message falls back to the default
        /// Exception text.
        /// </summary>
        public CashDeskException(int errCode)
        {
            this.errCode = errCode;
        }
        public CashDeskException(int errCode, string msg) : base(msg)
        {
            this.errCode = errCode;
        }
        // для десереализации в ccp
        public CashDeskException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { errCode = info.GetInt32("ErrCode"); }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrCode", errCode);
        }
    
    }
}
