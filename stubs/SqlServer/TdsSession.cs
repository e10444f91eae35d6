// Stand-in for SQL Server, which can't be had here: one client connection, on its own thread. It answers
// PRELOGIN (no encryption), LOGIN7 (any user and password), SQL batches, RPC requests (sp_executesql, or a
// procedure by name) and attention, each with the tokens System.Data.SqlClient reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    class TdsSession
    {
        static int lastId;
        readonly int id = Interlocked.Increment(ref lastId);
        readonly TcpClient client;
        readonly Stream net;
        readonly string mariaDb;
        Procedures procedures;
        int packetSize = 4096;
        byte packetId;

        public TdsSession(TcpClient client, string mariaDb)
        {
            this.client = client;
            net = client.GetStream();
            this.mariaDb = mariaDb;
        }

        public void Run()
        {
            try
            {
                byte type, status;
                for (byte[] message; (message = Receive(out type, out status)) != null; )
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(message); break;
                        case 0x10: Login(message); break;
                        case 0x01: Batch(message); break;
                        case 0x03: Rpc(message); break;
                        case 0x06:                                    // attention: the answer has gone already
                            Program.Log(id, "attention");
                            var ack = new TokenWriter();
                            ack.Done(Tds.Done, Tds.DoneAttn, 0, 0);
                            Send(ack);
                            break;
                        default:
                            var error = new TokenWriter();
                            error.Error(4002, "The stand-in does not take TDS messages of type 0x" + type.ToString("X2") + ".");
                            error.Done(Tds.Done, Tds.DoneError, 0, 0);
                            Send(error);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Program.Log(id, "connection failed: " + e); }
            finally
            {
                procedures?.Dispose();
                client.Close();
            }
        }

        /// <summary>Reads one whole message (all its packets); null when the client has gone.</summary>
        byte[] Receive(out byte type, out byte status)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadFully(header, 8)) return null;
                type = header[0];
                status |= header[1];
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(body, body.Length)) return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        bool ReadFully(byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = net.Read(buffer, read, count - read)) == 0) return false;
            return true;
        }

        /// <summary>Sends the tokens as a tabular-result message, in packets of the agreed size.</summary>
        void Send(TokenWriter tokens)
        {
            byte[] data = tokens.Stream.ToArray();
            int offset = 0;
            do
            {
                int chunk = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + chunk == data.Length;
                var packet = new byte[chunk + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                // The two header bytes before this one, the SPID, stay zero in every packet here,
                // whereas SQL Server fills them with the session's process id.
                packet[6] = ++packetId;
                Array.Copy(data, offset, packet, 8, chunk);
                net.Write(packet, 0, packet.Length);
                offset += chunk;
            } while (offset < data.Length);
        }

        void PreLogin(byte[] message)
        {
            // VERSION 11.0, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0 (instance matches), THREADID (empty), MARS off
            var options = new[] { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var t = new TokenWriter();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                t.W.Write((byte)i);
                t.W.Write((byte)(offset >> 8)); t.W.Write((byte)offset);
                t.W.Write((byte)0); t.W.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            t.W.Write((byte)0xFF);
            foreach (var option in options) t.W.Write(option);
            Send(t);
        }

        void Login(byte[] m)
        {
            int requestedSize = (int)Tds.U32(m, 8);
            int p = Tds.U16(m, 40);
            string user = Tds.Unicode(m, ref p, Tds.U16(m, 42));
            p = Tds.U16(m, 68);
            string database = Tds.Unicode(m, ref p, Tds.U16(m, 70));
            var t = new TokenWriter();
            try
            {
                procedures = new Procedures(mariaDb, database, id);
            }
            catch (Exception e)
            {
                Program.Log(id, "login of " + user + " to " + database + " failed: " + e.Message);
                t.Error(18456, "Login failed for user '" + user + "': MariaDB database \"" + database + "\" could not be opened (" + e.Message + ").", 14);
                t.Done(Tds.Done, Tds.DoneError, 0, 0);
                Send(t);
                return;
            }
            Program.Log(id, "login of " + user + " to " + procedures.Database);
            int newSize = requestedSize >= 512 && requestedSize <= 32767 ? requestedSize : 4096;
            t.EnvChange(1, procedures.Database, "master");
            t.Sized(0xE3, s => { s.W.Write((byte)7); s.W.Write((byte)5); s.W.Write(Tds.Collation); s.W.Write((byte)0); });
            t.EnvChange(2, "us_english", "");
            t.EnvChange(4, newSize.ToString(), "4096");
            // The acknowledgement always names TDS 7.4, whatever version the client's LOGIN7 gave;
            // SQL Server answers with a version both sides share.
            t.Sized(0xAD, s =>
            {
                s.W.Write((byte)1);                                  // interface: T-SQL
                s.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });    // TDS 7.4
                s.BVarChar("Microsoft SQL Server");
                s.W.Write(new byte[] { 11, 0, 0, 0 });
            });
            t.Done(Tds.Done, 0, 0, 0);
            Send(t);
            packetSize = newSize;
        }

        static int SkipAllHeaders(byte[] m)
        {
            uint length = m.Length >= 4 ? Tds.U32(m, 0) : 0;
            return length >= 4 && length <= m.Length ? (int)length : 0;
        }

        void Batch(byte[] m)
        {
            int p = SkipAllHeaders(m);
            string sql = Tds.Unicode(m, ref p, (m.Length - p) / 2);
            Send(procedures.Run(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false));
        }

        void Rpc(byte[] m)
        {
            int p = SkipAllHeaders(m);
            string name;
            int nameLength = Tds.U16(m, p);
            p += 2;
            if (nameLength == 0xFFFF)
            {
                int procId = Tds.U16(m, p);
                p += 2;
                // Id 10 is the only procedure id given a name; SQL Server also runs other ids sent
                // this way, such as sp_prepare and sp_execute, which here reach RunRpc as
                // "procedure #" and the number.
                name = procId == 10 ? "sp_executesql" : "procedure #" + procId;
            }
            else name = Tds.Unicode(m, ref p, nameLength);
            p += 2;                                                   // option flags
            var names = new List<string>();
            var values = new List<object>();
            TokenWriter answer;
            try
            {
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)    // stop at a batch separator
                {
                    names.Add(Tds.Unicode(m, ref p, m[p++]));
                    p++;                                              // status flags
                    values.Add(Tds.ReadValue(m, ref p));
                }
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || name.Equals("sys.sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    // @stmt, @params (the declarations), then one value per declared variable
                    var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < names.Count; i++) variables[names[i]] = values[i];
                    answer = procedures.Run(values.Count > 0 ? Convert.ToString(values[0]) : "", variables, true);
                }
                else answer = procedures.RunRpc(name, names, values);
            }
            catch (TdsError e)
            {
                Program.Log(id, "RPC " + name + ": " + e.Message);
                answer = new TokenWriter();
                answer.Error(e.Number, e.Message);
                answer.Done(Tds.DoneProc, Tds.DoneError, 0, 0);
            }
            Send(answer);
        }
    }
}
