/*
 * Runs the server as a Windows service: OnStart creates a new cashDeskSvrApplication and passes
 * the arguments on, OnStop passes the stop on and drops the application, and a system shutdown
 * takes the same path as a stop.
 */
using System.ServiceProcess;

namespace cashDESKServer
{
    /// <summary>
    /// Der Windows-Dienst des Servers; Start und Stop gehen an cashDeskSvrApplication.
    /// </summary>
    public class cashDeskSvr : ServiceBase
    {
        private cashDeskSvrApplication app;

        public cashDeskSvr()
        {
            ServiceName = "cashDeskSvr";
            CanShutdown = true;
        }

        protected override void OnStart(string[] args)
        {
            app = new cashDeskSvrApplication();
            app.OnStart(args);
        }

        protected override void OnStop()
        {
            if (app != null)
                app.OnStop();
            app = null;
        }

        protected override void OnShutdown()
        {
            OnStop();
        }
    }
}
