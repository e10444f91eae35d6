// Stand-in for the dealer system's data-file library (AutoSoft.Common), which can't be had here.
// It reads and writes the plain files of stubs/data: a .fid file names the fields of a record, in
// order, one "NAME LENGTH [OCCURRENCES]" a line, and "KEY F1 F2 ..." names the fields whose text
// makes the record key; the .dat file holds one fixed-length record a line, kept in key order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace AutoSoft.Common
{
    public enum AVBFILEMODES { APG_READONLY, APG_READWRITE }

    /// <summary>APG_EQ fails unless a key starts with the one given; APG_NOERR sets no error on a miss.</summary>
    public enum AVBPOSNFLAGS { APG_GE, APG_EQ, APG_NOERR }

    public enum AVBFILEFLAGS { APG_NONE }

    public class ApgFile
    {
        private const int NotFound = 1;
        private const int EndOfFile = 3;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _keyFields = new List<string>();
        private List<string> _records = new List<string>();
        private int _length;
        private int _next;
        private int _current = -1;
        private char[] _buffer = new char[0];
        private bool _open;

        public short FILENUM { get; set; }
        public string FIDFILE { get; set; }
        public string DATFILE { get; set; }
        public string IDXFILE { get; set; }
        public AVBFILEMODES FILEMODE { get; set; }
        public string ERRORMESSAGE { get; private set; } = string.Empty;
        public string ERRORDESC { get; private set; } = string.Empty;

        public int Open(string datFile, string fidFile, string idxFile, int fileNum, AVBFILEMODES mode, AVBFILEFLAGS flags)
        {
            DATFILE = datFile;
            FIDFILE = fidFile;
            IDXFILE = idxFile;
            FILENUM = (short)fileNum;
            FILEMODE = mode;
            return Open();
        }

        public int Open()
        {
            _fields.Clear();
            _keyFields.Clear();
            _length = 0;
            if (!File.Exists(LocalPath(FIDFILE)) || !File.Exists(LocalPath(DATFILE)))
                return Fail(2, "File not found", File.Exists(LocalPath(FIDFILE)) ? DATFILE : FIDFILE);
            foreach (string line in File.ReadAllLines(LocalPath(FIDFILE), Latin1))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0 || parts[0].StartsWith("#"))
                    continue;
                if (parts[0] == "KEY")
                {
                    _keyFields.AddRange(parts.Skip(1));
                    continue;
                }
                var field = new Field
                {
                    Offset = _length,
                    Length = int.Parse(parts[1], CultureInfo.InvariantCulture),
                    Occurs = parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 1
                };
                _fields[parts[0]] = field;
                _length += field.Length * field.Occurs;
            }
            _records = File.ReadAllLines(LocalPath(DATFILE), Latin1)
                .Where(r => r.Length > 0)
                .Select(r => r.Length >= _length ? r.Substring(0, _length) : r.PadRight(_length))
                .OrderBy(Key, StringComparer.Ordinal)
                .ToList();
            _open = true;
            RClear();
            _next = 0;
            return Ok();
        }

        public int Close()
        {
            _open = false;
            _records = new List<string>();
            _current = -1;
            return Ok();
        }

        /// <summary>Goes to the first record and loads it; the next Read returns it again.</summary>
        public int FirstRecord(int lockMode = 0)
        {
            _next = 0;
            return Load(0, false);
        }

        /// <summary>Loads the record at the position and moves past it; non-zero past the last record.</summary>
        public int Read()
        {
            int result = Load(_next, true);
            if (result == 0)
                _next++;
            return result;
        }

        /// <summary>Goes to the first record whose key is the one given or follows it.</summary>
        public int Posn(string key, AVBPOSNFLAGS flags = AVBPOSNFLAGS.APG_GE)
        {
            if (!_open)
                return Fail(EndOfFile, "File not open", DATFILE);
            int i = 0;
            while (i < _records.Count && string.CompareOrdinal(Key(_records[i]), key) < 0)
                i++;
            _next = i;
            bool found = i < _records.Count && Key(_records[i]).StartsWith(key, StringComparison.Ordinal);
            if (found)
                return Ok();
            if (flags == AVBPOSNFLAGS.APG_EQ)
                _next = _records.Count;
            return flags == AVBPOSNFLAGS.APG_NOERR ? NotFound : Fail(NotFound, "Record not found", key);
        }

        /// <summary>Stores the buffer under its key: it replaces the record with that key, or is added in key order.</summary>
        public int Write()
        {
            if (!_open || FILEMODE == AVBFILEMODES.APG_READONLY)
                return Fail(5, "File not open for writing", DATFILE);
            string record = new string(_buffer);
            int at;
            if (_keyFields.Count == 0)
            {
                at = _current >= 0 ? _current : _records.Count;
            }
            else
            {
                string key = Key(record);
                at = _records.FindIndex(r => string.CompareOrdinal(Key(r), key) >= 0);
                if (at < 0)
                    at = _records.Count;
                else if (Key(_records[at]) != key)
                    _records.Insert(at, record);
            }
            if (at == _records.Count)
                _records.Add(record);
            else
                _records[at] = record;
            _current = at;
            File.WriteAllText(LocalPath(DATFILE), string.Concat(_records.Select(r => r + "\n")), Latin1);
            return Ok();
        }

        /// <summary>Fills the buffer with blanks.</summary>
        public void RClear()
        {
            _buffer = new string(' ', _length).ToCharArray();
        }

        public string FidGet(string fid, int index)
        {
            Field field = Find(fid, index);
            return new string(_buffer, field.Offset + index * field.Length, field.Length);
        }

        /// <summary>The field as a number; a blank field is 0.</summary>
        public double FidGetDbl(string fid, int index)
        {
            string text = FidGet(fid, index).Trim();
            return text.Length == 0 ? 0 : double.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>Puts the value into the field, cut or padded with blanks to its length.</summary>
        public int FidPut(string value, string fid, int index = 0)
        {
            Field field = Find(fid, index);
            string text = (value ?? string.Empty).PadRight(field.Length).Substring(0, field.Length);
            text.CopyTo(0, _buffer, field.Offset + index * field.Length, field.Length);
            return Ok();
        }

        /// <summary>A dealer-system day number: day 1 is 1 January 1978.</summary>
        public DateTime JDUnpack(int julianDay, bool unused)
        {
            return new DateTime(1977, 12, 31).AddDays(julianDay);
        }

        /// <summary>Takes the key of an encrypted file. The stand-in's files are stored plain, so
        /// nothing is decoded with it.</summary>
        public void Encrypt(string key)
        {
        }

        private int Load(int index, bool clearPastEnd)
        {
            if (!_open || index >= _records.Count)
            {
                if (clearPastEnd)
                    RClear();
                return EndOfFile;
            }
            _current = index;
            _buffer = _records[index].ToCharArray();
            return 0;
        }

        private string Key(string record)
        {
            return string.Concat(_keyFields.Select(k => record.Substring(_fields[k].Offset, _fields[k].Length)));
        }

        private Field Find(string fid, int index)
        {
            Field field;
            if (!_fields.TryGetValue(fid, out field) || index < 0 || index >= field.Occurs)
                throw new ArgumentException("Field " + fid + "(" + index + ") is not defined in " + FIDFILE);
            return field;
        }

        private int Ok()
        {
            ERRORMESSAGE = string.Empty;
            ERRORDESC = string.Empty;
            return 0;
        }

        private int Fail(int code, string message, string description)
        {
            ERRORMESSAGE = message;
            ERRORDESC = " " + description;
            return code;
        }

        private static string LocalPath(string path)
        {
            if (Path.DirectorySeparatorChar != '/')
                return path;
            // Names are matched whatever their case, as on the dealer system's own disks.
            string local = (path ?? string.Empty).Replace('\\', '/');
            string found = local.StartsWith("/") ? "/" : ".";
            foreach (string name in local.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(found, name);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(found))
                    next = Directory.EnumerateFileSystemEntries(found)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), name, StringComparison.OrdinalIgnoreCase)) ?? next;
                found = next;
            }
            return found;
        }

        private class Field
        {
            public int Offset;
            public int Length;
            public int Occurs;
        }
    }
}
