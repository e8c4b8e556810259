/*
 * Hands a single cashDeskSvr instance to ServiceBase.Run, so the program runs as a Windows
 * service.
 */
using System.ServiceProcess;

namespace cashDESKServer
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new cashDeskSvr() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
