using System;

namespace cashDESKi
{
    [Serializable]
    public class DBOEventArgs : EventArgs
    {
        public DBOEventArgs(Object obj)
        {
            Obj = obj;
        }
        public Object Obj { get; private set; }
    }

    /// <summary>
    /// Defintion des Objektes, von dem die Message-Behandlung abgeleitet wird
    /// </summary>
    public abstract class DBOEventMessage : MarshalByRefObject
    {
        protected abstract void internalcallback(DBOEventArgs e);

        public virtual void Callback(DBOEventArgs e)
        {
            internalcallback(e);
        }
    }

}
