/*
 * Keeps the server-wide list of connected client applications and the user logged in on each, and
 * pushes callbacks to them. RegisterClient checks the application name, duplicates, the
 * admin-license limit and the version before adding a client with a fresh Guid. Later calls
 * (login, logout, user lookup, updates) find the client by that Guid. All instances share the
 * static clients list, and each change to it runs under a lock on that list. Callbacks are queued
 * on the thread pool from a snapshot of the list, and the Unlock methods reset the objects of
 * clients that stop responding or must leave and drop them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Lifetime;
using System.Threading;
using cashDESKi;
using System.Net;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// One registration entry: the connection info a client sent, the Guid handed back to it, and
    /// the user logged in through it (null until UserLogin succeeds).
    /// </summary>
    internal class RegistredClient
    {
        /// <summary>
        /// A new Guid per entry. Every later call identifies the client by this value.
        /// </summary>
        public readonly Guid clientID = Guid.NewGuid();
        public ClientInfo clientInfo;
        public IProgramUser user;

        public RegistredClient(ClientInfo client)
        {
            clientInfo = client;
        }
    }

    /// <summary>
    /// Die Klasse wird mit jedem Remoteaufruf neu erzeugt.
    /// </summary>
    public class RegistrationMgr : MarshalByRefObject, IRegistrationMgr
    {
        /// <summary>
        /// Static, so the registry outlives the per-call instances of this class. Every change to
        /// it is made under lock(clients).
        /// </summary>
        private static List<RegistredClient> clients = new List<RegistredClient>(10);
        private cashDeskSvrApplication app = (cashDeskSvrApplication)Application.App;

        public override object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();

            if (lease.CurrentState == LeaseState.Initial)
            {
                // In .NET Remoting, a zero initial lease time means the lease never expires, so
                // the object is not collected by the lifetime service.
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }

        public RegistrationMgr()
        {
        }

        /// <summary>
        /// Thread-pool callback taking object[] { ClientInfo, CallbackInfo }. Exceptions are logged
        /// here, because an unhandled exception on a pool thread would end the process and a broken
        /// client should not stop the others.
        /// </summary>
        private void StartClientUpdate(object parameter)
        {
            try
            {
                object[] parameterArray = (object[])parameter;
                ClientInfo clientInfo = (ClientInfo)parameterArray[0];
                CallbackInfo callbackInfo = (CallbackInfo)parameterArray[1];
                clientInfo.updateClientFct(callbackInfo);
            }
            catch (Exception ex)
            {
                LogMgr.Error(String.Format("StartClientUpdate() {0}", ex.Message));
            }
        }

        /// <summary>
        /// Same pattern as StartClientUpdate, for object[] { ClientInfo, WaitScreenInfo }.
        /// </summary>
        private void StartWaitScreenUpdate(object parameter)
        {
            try
            {
                object[] parameterArray = (object[])parameter;
                ClientInfo clientInfo = (ClientInfo)parameterArray[0];
                WaitScreenInfo waitScreenInfo = (WaitScreenInfo)parameterArray[1];
                clientInfo.updateWaitScreenFct(waitScreenInfo);
            }
            catch (Exception ex)
            {
                LogMgr.Error(String.Format("StartClientUpdate() {0}", ex.Message));
            }
        }

        #region IRegistrationMgr - RemoteService

        public Guid RegisterClient(ClientInfo clientInfo)
        {
            // Only these four application names may register. Any other is rejected before the
            // list is locked.
            if(!clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK))
                && !clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK_ADMIN))
                && !clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK_ORDER))
                && !clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK_INFO)))
            {
                throw new CashDeskException(EXC.RC_CLIENT_NOT_REGISTRED, LanMgr.ErrorMessage(EXC.RC_CLIENT_NOT_REGISTRED, clientInfo.application));
            }

            lock (clients)
            {
                LogMgr.Info("Neue Clientregistrierung...");

                // prüfen, ob client ok
                int adminCount = 0;
                for(int x = 0; x < clients.Count; x++)
                {
                    if (clients[x].clientInfo.Equals(clientInfo))
                    {
                        throw new CashDeskException(EXC.RC_CLIENT_ALREADY_REGISTERED, LanMgr.ErrorMessage(EXC.RC_CLIENT_ALREADY_REGISTERED, clientInfo.application));
                    }
                    if (clients[x].clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK_ADMIN))
                        && !clients[x].clientInfo.hostname.Equals(Dns.GetHostName())
                        && !clients[x].clientInfo.hostname.Equals("localhost")
                        && !clients[x].clientInfo.hostname.Equals("127.0.0.1"))
                    {
                        adminCount++;
                    }
                }

                // The limit applies only to an admin client whose hostname differs from the
                // server's. For example, with a maximum of 2 and two remote admins already
                // registered, adminCount is 2 and the third is refused. AdminClientAccept can also
                // refuse it.
                if (clientInfo.application.Equals(Application.GetAppName(Application.AppID.CASHDESK_ADMIN)) && !clientInfo.hostname.Equals(Dns.GetHostName()))
                {
                    if (app.IsOffline)
                        throw new CashDeskException(EXC.RC_CLIENT_NOT_REGISTRED, LanMgr.ErrorMessage(EXC.RC_CLIENT_NOT_REGISTRED, "database not online"));

                    int maxAdmin = app.GetLicenseMgr().GetMaxCount(ILicenseConst.LID.K_ADMIN_CLIENT_COUNT);
                    if (adminCount >= maxAdmin || !app.GetObjectMgr().GetCInfoList().AdminClientAccept(maxAdmin, clientInfo.hostname, clientInfo.ip, true))
                    {
                        throw new CashDeskException(EXC.RC_CLIENT_NOT_REGISTRED, LanMgr.ErrorMessage(EXC.RC_CLIENT_NOT_REGISTRED, "invalid license"));
                    }
                }

                // The version check runs after the license check, so a remote admin with a wrong
                // version gets the license error first.
                if (clientInfo.version != Application.VERSION_INT)
                {
                    throw new CashDeskException(EXC.RC_INVALID_CLIENT_VERSION, LanMgr.ErrorMessage(EXC.RC_INVALID_CLIENT_VERSION, Application.VERSION));
                }
                try
                {
                    // registrieren und liefern
                    RegistredClient client = new RegistredClient(clientInfo);

                    LogMgr.Info(clientInfo.ToString());

                    clients.Add(client);
                    LogMgr.Info(String.Format("Client erfolgreich registriert. {0} Clients vorhanden.", clients.Count));

                    return client.clientID;
                }
                catch (Exception ex) 
                {
                    LogMgr.Error("Unerwarteter Fehler: " + ex.Message);
                    throw new CashDeskException(EXC.RC_INTERNAL_ERROR, LanMgr.ErrorMessage(EXC.RC_INTERNAL_ERROR, ex.Message));
                }
            }
        }


        public void UnregisterClient(Guid clientID)
        {
            lock (clients)
            {
                LogMgr.Info("Clientregistrierung wird gelöscht...");

                // Removes the first match and returns right away. The ResetAll below is reached
                // only when no entry matched and the list is already empty.
                for (int x = 0; x < clients.Count; x++)
                {
                    if (clients[x].clientID.Equals(clientID))
                    {
                        clients.Remove(clients[x]);
                        LogMgr.Info("Clientregistrierung erfolgreich gelöscht.");
                        return;
                    }
                }
                LogMgr.Info("Clientregistrierung nicht gefunden.");
                if (clients.Count == 0)
                    app.GetObjectMgr().ResetAll();
            }
        }

        public IProgramUser UserLogin(Guid clientID, String user, String password)
        {
            LogMgr.Info(String.Format("Benutzer {0} wird angemeldet...", user));

            // Restart and license checks run before the lock, so a login is refused while the
            // server is restarting or unlicensed, even for a registered client.
            if (app.IsRestart)
            {
                LogMgr.Error("Anmeldung nicht möglich. Der Server wird in kürze neu gestartet.");
                throw new CashDeskException(EXC.RC_SERVER_RESTART, LanMgr.ErrorMessage(EXC.RC_SERVER_RESTART, ""));
            }

            if (!app.IsLicExists)
                throw new CashDeskException(EXC.RC_LICENSE_NOT_FOUND, LanMgr.ErrorMessage(EXC.RC_LICENSE_NOT_FOUND, ""));

            lock (clients)
            {
                foreach (RegistredClient client in clients)
                {
                    if (clientID.Equals(client.clientID))
                    {
                        // Cleared first, so a failed login leaves this client with no user rather
                        // than the previous one.
                        client.user = null;
                        IProgramUserList userList = app.GetObjectMgr().GetProgramUserList();
                        IProgramUser pUser = userList.GetByLogin(user);
                        if (pUser == null)
                        {
                            LogMgr.Info(String.Format("Benutzer {0} wurde nicht gefunden.", user));
                            throw new CashDeskException(EXC.RC_USER_NOT_FOUND, LanMgr.ErrorMessage(EXC.RC_USER_NOT_FOUND, user));
                        }
                        if (!pUser.Password.Equals(password))
                        {
                            LogMgr.Info(String.Format("Falsches Passwort.", user));
                            throw new CashDeskException(EXC.RC_INVALID_PASSWORD, LanMgr.ErrorMessage(EXC.RC_INVALID_PASSWORD, ""));
                        }

                        // Benutzer für den Client registrieren
                        client.user = pUser;
                        LogMgr.Info(String.Format("Benutzer {0} erfolgreich angemeldet.", user));

                        // Rights are reloaded on every successful login, after the user is
                        // attached to the client.
                        client.user.ReloadUserRights();
                        LogMgr.Info("Benutzerfunktionen erfolgreich geladen.");


                        return pUser;
                    }
                }
            }

            // Reached only when no registered client has this Guid. The error is thrown after the
            // lock is released.
            LogMgr.Error(String.Format("Client mit der ID {0} ist nicht registriert.", clientID.ToString()));
            throw new CashDeskException(EXC.RC_CLIENT_NOT_REGISTERED, LanMgr.ErrorMessage(EXC.RC_CLIENT_NOT_REGISTERED, clientID.ToString()));
        }


        public void UserLogout(Guid clientID)
        {
            LogMgr.Info("Benutzer wird abgemeldet...");

            lock (clients)
            {
                foreach (RegistredClient client in clients)
                {
                    if (clientID.Equals(client.clientID))
                    {
                        if (client.user != null)
                        {
                            LogMgr.Info(String.Format("Benutzer {0} abgemeldet.", client.user.UserName));
                            client.user = null;
                        }
                        else
                        {
                            LogMgr.Info("Kein Benutzer angemeldet.");
                        }
                        // An unknown client is only logged and no exception is thrown, unlike
                        // UserLogin and GetLoggedUser.
                        return;
                    }
                }
                LogMgr.Info(String.Format("Client {0} nicht gefunden.", clientID.ToString()));
            }
        }


        public bool IsAlive()
        {
            return true;
        }
        
        public bool IsRunOffline()
        {
            return app.IsOffline;
        }


        /// <summary>
        /// Throws RC_CLIENT_NOT_REGISTERED for an unknown Guid and RC_USER_NOT_REGISTERED for a
        /// known client with no user logged in.
        /// </summary>
        public IProgramUser GetLoggedUser(Guid clientID)
        {
            lock (clients)
            {
                foreach (RegistredClient client in clients)
                {
                    if (clientID.Equals(client.clientID))
                    {
                        if (client.user == null)
                        {
                            LogMgr.Info("Benutzer nicht registriert.");
                            throw new CashDeskException(EXC.RC_USER_NOT_REGISTERED, LanMgr.ErrorMessage(EXC.RC_USER_NOT_REGISTERED, ""));
                        }

                        return client.user;
                    }
                }
                LogMgr.Info(String.Format("Client {0} nicht registriert.", clientID.ToString()));
                throw new CashDeskException(EXC.RC_CLIENT_NOT_REGISTERED, LanMgr.ErrorMessage(EXC.RC_CLIENT_NOT_REGISTERED, clientID.ToString()));
            }
        }


        public bool IsUserRegistered(Guid clientID)
        {
            try
            {
                // Any exception from GetLoggedUser, whatever its cause, becomes false.
                GetLoggedUser(clientID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CallClientUpdate(CallbackInfo info, Guid onlyClient, Guid ignoreClient)
        {
            // This early exit reads Count without the lock. The list is then copied under the
            // lock, so callbacks run without holding it and later changes to the list cannot break
            // the loop.
            if (info == null || clients == null || clients.Count == 0)
                return;

            RegistredClient[] targets;
            lock (clients)
                targets = clients.ToArray();
            foreach (RegistredClient client in targets)
            {
                // ignoreClient is always skipped. Guid.Empty for onlyClient means every other
                // client, and any other value limits delivery to that one client. For example,
                // onlyClient = Empty and ignoreClient = A sends to every client except A.
                if (client.clientID.Equals(ignoreClient) || (!onlyClient.Equals(Guid.Empty) && !client.clientID.Equals(onlyClient)))
                    continue;
                // Each callback runs on its own pool item, so a slow or dead client does not hold
                // up the caller or the others.
                ThreadPool.QueueUserWorkItem(StartClientUpdate, new object[] { client.clientInfo, info });
            }
        }

        public void CallWaitScreenUpdate(WaitScreenInfo screenInfo, Guid calledClient)
        {
            if (clients == null || clients.Count == 0)
                return;

            RegistredClient[] targets;
            lock (clients)
                targets = clients.ToArray();
            foreach (RegistredClient client in targets)
            {
                // Only the client with the given Guid gets the wait-screen update.
                if (client.clientID.Equals(calledClient))
                    ThreadPool.QueueUserWorkItem(StartWaitScreenUpdate, new object[] { client.clientInfo, screenInfo });
            }
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// With a given client, its objects are reset and it is removed from the list. With null,
        /// every client is probed with a null wait-screen call, and each one whose call throws is
        /// reset and removed.
        /// </summary>
        internal void UnlockInactiveClient(RegistredClient inactiveClient)
        {
            lock (clients)
            {
                if (inactiveClient != null)
                {
                    // Reset errors are ignored so the entry is still removed.
                    try { app.GetObjectMgr().ResetClient(inactiveClient.clientID); }
                    catch (Exception) { }

                    clients.Remove(inactiveClient);
                    return;
                }

                // Walks backwards so RemoveAt does not shift the entries still to be visited.
                for (int i = clients.Count - 1; i >= 0; i--)
                {
                    RegistredClient client = clients[i];

                    try { client.clientInfo.updateWaitScreenFct(null); }
                    catch (Exception) 
                    {
                        try { app.GetObjectMgr().ResetClient(client.clientID); }
                        catch (Exception) { }

                        clients.RemoveAt(i); 
                    }
                }
            }
        }

        /// <summary>
        /// Resets and removes every client, walking backwards for the same reason. A failed reset
        /// does not keep a client in the list.
        /// </summary>
        internal void UnlockAllClient()
        {
            lock (clients)
            {
                LogMgr.Debug("Alle Clients werden ausgeloggt und die Objekte resetet...");
                for (int i = clients.Count - 1; i >= 0; i--)
                {
                    RegistredClient client = clients[i];

                    try
                    {
                        LogMgr.Debug(String.Format("Client {0} wird ausgeloggt...", client.clientID.ToString()));
                        app.GetObjectMgr().ResetClient(client.clientID);
                    }
                    catch (Exception) { }

                    clients.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Sends ACTION_RESTART to all clients except clientID, waits for them to unregister, then
        /// forcibly drops those still left. Guid.Empty as clientID means no client is spared.
        /// </summary>
        public void UnlockOtherClients(Guid clientID, int infoTimeOutInSek)
        {
            int timeout = infoTimeOutInSek;

            // alle Clients außer dem aktuellen und dem die die Anfrage gestellt hat, werden rausgeworfen
            lock (this)
            {
                CallClientUpdate(new CallbackInfo(CallbackInfoID.ACTION_RESTART), Guid.Empty, clientID);
            }

            // Polls once a second for up to infoTimeOutInSek seconds. It stops when the list is
            // empty (no client spared) or holds exactly one entry (the spared client). For
            // example, a timeout of 10 with three clients waits until two have unregistered or ten
            // seconds pass.
            while (timeout > 0 && ((clientID == Guid.Empty && clients.Count > 0) || (clientID != Guid.Empty && clients.Count != 1)))
            {
                try { Thread.Sleep(1000); }
                catch (Exception) { }
                timeout--;
            }

            // UnlockInactiveClient takes lock(clients) again, which is allowed because C# locks
            // can be re-entered by the same thread. It removes the entry, so the backward loop
            // stays valid.
            lock (clients)
            {
                for (int i = clients.Count - 1; i >= 0; i--)
                {
                    RegistredClient client = clients[i];
                    if(!client.clientID.Equals(clientID))
                        UnlockInactiveClient(client);
                }
            }
       }
    }
}
