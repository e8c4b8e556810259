using System;

namespace cashDESKi
{
	public interface IRegistrationMgr
	{
		Guid RegisterClient(ClientInfo client);
		void UnregisterClient(Guid clientID);
		IProgramUser UserLogin(System.Guid clientID, string user, string password);
		void UserLogout(System.Guid clientID);
		bool IsAlive();
		bool IsRunOffline();

		IProgramUser GetLoggedUser(Guid clientID);

		/// <summary>
		/// invalidate for all Clients that are inactive for TIMEOUT_IN_MIN minutes
		/// if it's 0 - every client
		/// </summary>
		/// <param name="clientID">ID of calling client</param>
		/// <param name="infoTimeOutInSek">Range for client-TimeOut</param>
		void UnlockOtherClients(Guid clientID, int infoTimeOutInSek);

		/// <summary>
		/// Surr all objects in the Clients
		/// </summary>
		void CallClientUpdate(CallbackInfo info, Guid onlyClient, Guid ignoreClient);
		void CallWaitScreenUpdate(WaitScreenInfo screenInfo, Guid calledClient);
	}
}
