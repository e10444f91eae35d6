// Stand-in for SQL Server, which can't be had here: a small TDS server on this machine that takes what
// System.Data.SqlClient sends and hands each `EXECUTE Proc @ARG = @param, ...` to the MariaDB procedure Proc.
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly object logLock = new object();

        static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["ListenPort"] ?? "1433");
            string mariaDb = ConfigurationManager.AppSettings["MariaDB"];
            // Listens only on the loopback addresses, so only clients on this machine can connect,
            // whereas SQL Server can take connections from the network.
            var listeners = new[] { new TcpListener(IPAddress.Loopback, port), new TcpListener(IPAddress.IPv6Loopback, port) };
            foreach (var listener in listeners)
            {
                try
                {
                    listener.Start();
                }
                catch (SocketException e)
                {
                    if (listener.LocalEndpoint.AddressFamily == AddressFamily.InterNetwork) throw;
                    Log(0, "no IPv6 loopback: " + e.Message);
                    continue;
                }
                new Thread(() => Accept(listener, mariaDb)) { IsBackground = true }.Start();
                Log(0, "listening on " + listener.LocalEndpoint);
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static void Accept(TcpListener listener, string mariaDb)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, mariaDb);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        public static void Log(int connection, string text)
        {
            lock (logLock)
                Console.WriteLine("{0:HH:mm:ss.fff} #{1} {2}", DateTime.Now, connection, text);
        }
    }
}
