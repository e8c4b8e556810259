using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using cashDESKi;

namespace cashDESK.Tests
{
    /// <summary>A plain SMTP server on this machine that the mail.* settings name for one send.</summary>
    static class MailServer
    {
        /// <summary>Points mail.server, mail.port and mail.from at the listener, runs send and returns what the client said on its connections.</summary>
        public static string Receive(ISettingsList settings, Guid guid, Action send)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                settings.SetValue(guid, "mail.server", "localhost", true);
                settings.SetValue(guid, "mail.port", ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), true);
                settings.SetValue(guid, "mail.from", "kasse@example.org", true);
                ((IDBO)settings).Save(guid);
                string said = "";
                var server = new Thread(() =>
                {
                    try
                    {
                        for (;;)
                            said += ReceiveMail(listener);
                    }
                    catch (SocketException) { }  // the listener stopped after the send
                    catch (ObjectDisposedException) { }
                });
                server.Start();
                send();
                listener.Stop();
                server.Join(10000);
                return said;
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>Takes one connection and returns what the client said; a login (AUTH LOGIN) is taken as is.</summary>
        static string ReceiveMail(TcpListener listener)
        {
            var said = new System.Text.StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 localhost");
                bool data = false;
                int login = 0;  // lines of the login still to come: user name, password (base64)
                for (string line; (line = reader.ReadLine()) != null; )
                {
                    said.AppendLine(line);
                    if (data)
                    {
                        if (line == ".")
                        {
                            data = false;
                            writer.WriteLine("250 ok");
                        }
                        continue;
                    }
                    if (login > 0)
                    {
                        writer.WriteLine(--login > 0 ? "334 UGFzc3dvcmQ6" : "235 ok");
                        continue;
                    }
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    writer.WriteLine(verb == "DATA" ? "354 go on" : verb == "QUIT" ? "221 bye" : verb == "EHLO" ? "250-localhost\r\n250 AUTH LOGIN" :
                        verb == "AUTH" ? "334 VXNlcm5hbWU6" : "250 ok");
                    data = verb == "DATA";
                    login = verb == "AUTH" ? 2 : 0;
                    if (verb == "QUIT")
                        break;
                }
            }
            return said.ToString();
        }
    }
}
