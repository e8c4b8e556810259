using System.Data.Odbc;
using System.Net.Mail;
using System.Net.Sockets;
using cashDESKi.QUAVEFEN;

namespace cashDESKi.Server
{
    public interface IDBLog
    {
        void PrintMessage( string msg );
    }
}
