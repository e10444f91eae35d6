// Stand-in for SQL Server, which can't be had here: the TDS 7.4 pieces it needs, namely the tokens it
// writes (TokenWriter), the parameter values it reads from RPC requests (ReadValue), and how a MariaDB
// result column is sent (Column).
using System;
using System.Data;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>An error sent back as an ERROR token (SqlException on the client).</summary>
    class TdsError : Exception
    {
        public readonly int Number;
        public TdsError(int number, string message) : base(message) { Number = number; }
    }

    static class Tds
    {
        // SQL_Latin1_General_CP1_CI_AS; varchar values then travel in code page 1252.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static ushort U16(byte[] b, int p) { return (ushort)(b[p] | b[p + 1] << 8); }
        public static uint U32(byte[] b, int p) { return (uint)(b[p] | b[p + 1] << 8 | b[p + 2] << 16 | b[p + 3] << 24); }
        static ulong UBytes(byte[] b, int p, int n) { ulong v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | b[p + i]; return v; }

        public static string Unicode(byte[] b, ref int p, int chars)
        {
            string s = Encoding.Unicode.GetString(b, p, chars * 2);
            p += chars * 2;
            return s;
        }

        /// <summary>Reads one TYPE_INFO and the value after it, as the client writes an RPC parameter.</summary>
        public static object ReadValue(byte[] b, ref int p)
        {
            byte type = b[p++];
            int fixedLength = FixedLength(type);
            if (fixedLength >= 0) return Decode(type, b, ref p, fixedLength, 0);
            switch (type)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:   // guid, intn, bitn, fltn, moneyn, datetimn
                    p++;
                    return Decode(type, b, ref p, b[p++], 0);
                case 0x6A: case 0x6C:                                                // decimaln, numericn
                    byte scale = b[p + 2];
                    p += 3;
                    return Decode(type, b, ref p, b[p++], scale);
                case 0x28:                                                           // date
                    return Decode(type, b, ref p, b[p++], 0);
                case 0x29: case 0x2A:                                                // time, datetime2
                    scale = b[p++];
                    return Decode(type, b, ref p, b[p++], scale);
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:    // (var)binary, (var)char, n(var)char
                    bool max = U16(b, p) == 0xFFFF;
                    p += type == 0xA5 || type == 0xAD ? 2 : 7;
                    if (max) return ReadPlp(type, b, ref p);
                    int length = U16(b, p);
                    p += 2;
                    return length == 0xFFFF ? DBNull.Value : Decode(type, b, ref p, length, 0);
                case 0x22: case 0x23: case 0x63:                                     // image, text, ntext
                    p += type == 0x22 ? 4 : 9;
                    uint longLength = U32(b, p);
                    p += 4;
                    return longLength == 0xFFFFFFFF ? DBNull.Value : Decode(type, b, ref p, (int)longLength, 0);
                default:
                    // Types not listed above, such as xml, sql_variant, datetimeoffset or
                    // table-valued parameters, are refused with error 206, where SQL Server
                    // accepts them.
                    throw new TdsError(206, "Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
            }
        }

        static int FixedLength(byte type)
        {
            switch (type)
            {
                case 0x1F: return 0;                                      // null
                case 0x30: case 0x32: return 1;                           // tinyint, bit
                case 0x34: return 2;                                      // smallint
                case 0x38: case 0x3A: case 0x3B: case 0x7A: return 4;     // int, smalldatetime, real, smallmoney
                case 0x3C: case 0x3D: case 0x3E: case 0x7F: return 8;     // money, datetime, float, bigint
                default: return -1;
            }
        }

        static object ReadPlp(byte type, byte[] b, ref int p)
        {
            ulong total = BitConverter.ToUInt64(b, p);
            p += 8;
            if (total == ulong.MaxValue) return DBNull.Value;
            var data = new MemoryStream();
            for (uint chunk; (chunk = U32(b, p)) != 0; p += (int)chunk)
            {
                p += 4;
                data.Write(b, p, (int)chunk);
            }
            p += 4;
            int at = 0;
            return Decode(type, data.ToArray(), ref at, (int)data.Length, 0);
        }

        static object Decode(byte type, byte[] b, ref int p, int n, int scale)
        {
            int at = p;
            p += n;
            if (n == 0 && type != 0xA5 && type != 0xA7 && type != 0xAD && type != 0xAF && type != 0xE7 && type != 0xEF
                && type != 0x22 && type != 0x23 && type != 0x63) return DBNull.Value;
            switch (type)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    return n == 1 ? b[at] : n == 2 ? BitConverter.ToInt16(b, at) : n == 4 ? BitConverter.ToInt32(b, at) : (object)BitConverter.ToInt64(b, at);
                case 0x32: case 0x68:
                    return b[at] != 0;
                case 0x3B: case 0x3E: case 0x6D:
                    return n == 4 ? BitConverter.ToSingle(b, at) : (object)BitConverter.ToDouble(b, at);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = n == 4 ? BitConverter.ToInt32(b, at) : (long)BitConverter.ToInt32(b, at) << 32 | U32(b, at + 4);
                    return money / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    return n == 4 ? Base1900.AddDays(U16(b, at)).AddMinutes(U16(b, at + 2))
                                  : Base1900.AddDays(BitConverter.ToInt32(b, at)).AddMilliseconds(Math.Round(U32(b, at + 4) * 10 / 3.0));
                case 0x24:
                    var guid = new byte[16];
                    Array.Copy(b, at, guid, 0, 16);
                    return new Guid(guid).ToString();
                case 0x6A: case 0x6C:
                    var magnitude = new byte[n];                  // sign byte, then the little-endian integer; one zero byte keeps it positive
                    Array.Copy(b, at + 1, magnitude, 0, n - 1);
                    var value = new BigInteger(magnitude);
                    return (decimal)(b[at] == 0 ? -value : value) / (decimal)BigInteger.Pow(10, scale);
                case 0x28:
                    return DateTime.MinValue.AddDays(UBytes(b, at, 3));
                case 0x29: case 0x2A:
                    int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var time = TimeSpan.FromTicks((long)UBytes(b, at, timeLength) * (long)Math.Pow(10, 7 - scale));
                    return type == 0x29 ? (object)time : DateTime.MinValue.AddDays(UBytes(b, at + timeLength, 3)).Add(time);
                case 0xA7: case 0xAF: case 0x23:
                    return Ansi.GetString(b, at, n);
                case 0xE7: case 0xEF: case 0x63:
                    return Encoding.Unicode.GetString(b, at, n);
                default:
                    var bytes = new byte[n];
                    Array.Copy(b, at, bytes, 0, n);
                    return bytes;
            }
        }
    }

    /// <summary>Builds the tokens of one response.</summary>
    class TokenWriter
    {
        public readonly MemoryStream Stream = new MemoryStream();
        public readonly BinaryWriter W;
        public TokenWriter() { W = new BinaryWriter(Stream, Encoding.Unicode); }

        public void BVarChar(string s) { W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body starts with its length (USHORT).</summary>
        public void Sized(byte token, Action<TokenWriter> body)
        {
            var inner = new TokenWriter();
            body(inner);
            W.Write(token);
            W.Write((ushort)inner.Stream.Length);
            inner.Stream.WriteTo(Stream);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, t => { t.W.Write(type); t.BVarChar(newValue); t.BVarChar(oldValue); });
        }

        public void Error(int number, string message, byte severity = 16)
        {
            Sized(0xAA, t =>
            {
                t.W.Write(number);
                // The state, server name, procedure name and line number are fixed as 1,
                // localhost, empty and 1, whereas SQL Server reports the real values for the
                // error.
                t.W.Write((byte)1);
                t.W.Write(severity);
                t.UsVarChar(message);
                t.BVarChar("localhost");
                t.BVarChar("");
                t.W.Write(1);
            });
        }

        public void Done(byte token, ushort status, ushort command, long count)
        {
            W.Write(token);
            W.Write(status);
            W.Write(command);
            W.Write(count);
        }
    }

    /// <summary>One result column: its COLMETADATA entry and its values in ROW tokens.</summary>
    class Column
    {
        readonly string name;
        readonly byte type;
        readonly int length, precision, scale;
        readonly bool max;

        /// <param name="schema">The column's row of MySqlDataReader.GetSchemaTable.</param>
        public Column(DataRow schema, Type fieldType, string dataTypeName)
        {
            name = (string)schema["ColumnName"];
            int size = schema["ColumnSize"] is int ? (int)schema["ColumnSize"] : 0;
            if (fieldType == typeof(bool) || fieldType == typeof(ulong) && dataTypeName == "BIT" && size == 1) { type = 0x68; length = 1; }
            else if (fieldType == typeof(int) || fieldType == typeof(ushort)) { type = 0x26; length = 4; }
            else if (fieldType == typeof(long) || fieldType == typeof(uint)) { type = 0x26; length = 8; }
            else if (fieldType == typeof(short) || fieldType == typeof(sbyte)) { type = 0x26; length = 2; }
            else if (fieldType == typeof(byte)) { type = 0x26; length = 1; }
            else if (fieldType == typeof(double)) { type = 0x6D; length = 8; }
            else if (fieldType == typeof(float)) { type = 0x6D; length = 4; }
            else if (fieldType == typeof(DateTime)) { type = 0x6F; length = 8; }
            else if (fieldType == typeof(decimal) || fieldType == typeof(ulong))
            {
                type = 0x6A;
                // Decimals always declare the widest length, 17 bytes. SQL Server sizes this from
                // the precision instead: 5, 9, 13 or 17 bytes.
                length = 17;
                precision = fieldType == typeof(ulong) ? 20 : Math.Min(38, Math.Max(1, Convert.ToInt32(schema["NumericPrecision"] is DBNull ? 38 : schema["NumericPrecision"])));
                scale = fieldType == typeof(ulong) ? 0 : Math.Min(precision, Convert.ToInt32(schema["NumericScale"] is DBNull ? 0 : schema["NumericScale"]));
            }
            else if (fieldType == typeof(byte[])) { type = 0xA5; max = size <= 0 || size > 8000; length = max ? 0xFFFF : size; }
            else { type = 0xE7; max = size <= 0 || size > 4000; length = max ? 0xFFFF : size * 2; }   // everything else as nvarchar
        }

        public void WriteMetadata(TokenWriter t)
        {
            t.W.Write(0);                                   // user type
            // Every column is flagged nullable whatever MariaDB reports, whereas SQL Server clears
            // this flag for NOT NULL columns.
            t.W.Write((ushort)1);                           // flags: nullable, so the client reads the nullable types (INTN ...)
            t.W.Write(type);
            if (type == 0xA5 || type == 0xE7) t.W.Write((ushort)length); else t.W.Write((byte)length);
            if (type == 0x6A) { t.W.Write((byte)precision); t.W.Write((byte)scale); }
            if (type == 0xE7) t.W.Write(Tds.Collation);
            t.BVarChar(name);
        }

        /// <summary>The decimal as an integer of the column's scale (value * 10^scale, rounded).</summary>
        static BigInteger Scaled(decimal value, int scale)
        {
            int[] bits = decimal.GetBits(value);
            var m = new BigInteger((uint)bits[2]) << 64 | new BigInteger((uint)bits[1]) << 32 | (uint)bits[0];
            int s = bits[3] >> 16 & 0xFF;
            var factor = BigInteger.Pow(10, Math.Abs(scale - s));
            m = s <= scale ? m * factor : (m + factor / 2) / factor;
            return bits[3] < 0 ? -m : m;
        }

        public void WriteValue(TokenWriter t, object value)
        {
            var w = t.W;
            if (value == null || value is DBNull)
            {
                if (max) w.Write(ulong.MaxValue);
                else if (type == 0xA5 || type == 0xE7) w.Write((ushort)0xFFFF);
                else w.Write((byte)0);
                return;
            }
            switch (type)
            {
                case 0x68: w.Write((byte)1); w.Write((byte)(value is bool ? ((bool)value ? 1 : 0) : Convert.ToUInt64(value) != 0 ? 1 : 0)); break;
                case 0x26:
                    w.Write((byte)length);
                    long integer = Convert.ToInt64(value);
                    if (length == 1) w.Write((byte)integer); else if (length == 2) w.Write((short)integer); else if (length == 4) w.Write((int)integer); else w.Write(integer);
                    break;
                case 0x6D: w.Write((byte)length); if (length == 4) w.Write(Convert.ToSingle(value)); else w.Write(Convert.ToDouble(value)); break;
                case 0x6F:
                    var d = (DateTime)value;
                    long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                    if (ticks300 >= 25920000) { days++; ticks300 = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks300);
                    break;
                case 0x6A:
                    BigInteger scaled = Scaled(Convert.ToDecimal(value), scale);
                    var bytes = new byte[16];
                    byte[] raw = BigInteger.Abs(scaled).ToByteArray();
                    Array.Copy(raw, bytes, Math.Min(16, raw.Length));
                    w.Write((byte)17); w.Write((byte)(scaled.Sign < 0 ? 0 : 1)); w.Write(bytes);
                    break;
                default:
                    byte[] data = type == 0xA5 ? (byte[])value : Encoding.Unicode.GetBytes(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    if (!max) { w.Write((ushort)data.Length); w.Write(data); break; }
                    w.Write((ulong)data.Length);
                    if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                    w.Write(0);
                    break;
            }
        }
    }
}
