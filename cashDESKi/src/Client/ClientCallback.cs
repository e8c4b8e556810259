using System;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Formatters;

namespace cashDESKi.Client
{
    /// <summary>
    /// Server Callback für den angemeldeten Client 
    /// </summary>
    public class ClientCallback : MarshalByRefObject
    {
        /// <summary>
        /// Der Server ruft den Client über die ganze Laufzeit zurück: keine Lease-Ablaufzeit.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Callback falls Server den Client bettet, wegen Multiuser
        /// </summary>
        public event Disconnect OnDisconnect;

        /// <summary>
        /// Callback falls Client aktualisiert werden muß. 
        ///		(kein Tick, nur von Transaction geworfen)
        /// </summary>
        public event UpdateClient OnUpdateClient;

        /// <summary>
        /// Callback falls der Server das WaitScreen des Client aktualisieren will
        /// </summary>
        public event UpdateWaitScreen OnUpdateWaitScreen;

        /// <summary>
        /// Callback checken ob client noch aktiv ist
        /// </summary>
        public event IsAlive OnIsAlive;

        [OneWay]
        public void ClientDisconnect()
        {
            if (OnDisconnect != null)
            {
                OnDisconnect();
            }
        }

        [OneWay]
        public void ClientUpdate(CallbackInfo info)
        {
            if (OnUpdateClient != null)
            {
                OnUpdateClient(info);
            }
        }

        [OneWay]
        public void ClientUpdateWaitScreen(WaitScreenInfo info)
        {
            if (OnUpdateWaitScreen != null && info != null)
            {
                OnUpdateWaitScreen(info);
            }
        }

        public bool IsAlive()
        {
            if (OnIsAlive != null)
            {
                return OnIsAlive();
            }
            else
            {
                return false;
            }
        }
    }
}
