/*
 * Declares a single-method contract for passing text messages to a log.
 */
using System.Data.Odbc;
using System.Net.Mail;
using System.Net.Sockets;

namespace cashDESKi.Server
{
    public interface IDBLog
    {
        void PrintMessage( string msg );
    }
}
