// Stand-in for SQL Server, which can't be had here: it reads the statements `EXEC[UTE] Proc @ARG = @param, ...`
// and calls the MariaDB procedure Proc, giving each @ARG to the procedure's parameter p_ARG (case-insensitive)
// and NULL to those not given, and turns what MariaDB answers into TDS tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    class Procedures : IDisposable
    {
        const string ParametersQuery =
            "SELECT r.ROUTINE_NAME, p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
            "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME " +
            "AND p.ROUTINE_TYPE = 'PROCEDURE' AND p.ORDINAL_POSITION > 0 " +
            "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_TYPE = 'PROCEDURE' AND r.ROUTINE_NAME = @name ORDER BY p.ORDINAL_POSITION";
        static readonly Regex TokenPattern = new Regex(@"\s*(?:--[^\n]*|/\*.*?\*/|(?<t>N?'(?:[^']|'')*'|[-+]?[@#$\w.\[\]]+|\S))", RegexOptions.Singleline);

        readonly MySqlConnection db;
        readonly int id;

        public Procedures(string connectionString, string database, int id)
        {
            var builder = new MySqlConnectionStringBuilder(connectionString);
            if (!string.IsNullOrEmpty(database)) builder.Database = database;
            db = new MySqlConnection(builder.ConnectionString);
            db.Open();
            this.id = id;
        }

        public string Database { get { return db.Database; } }

        public void Dispose() { db.Dispose(); }

        class Statement
        {
            public string Procedure;
            public readonly List<KeyValuePair<string, object>> Args = new List<KeyValuePair<string, object>>();   // a value, or a Variable
        }

        class Variable
        {
            public string Name;
        }

        /// <summary>Runs a batch (or the @stmt of sp_executesql, whose variables are given).</summary>
        public TokenWriter Run(string sql, Dictionary<string, object> variables, bool rpc)
        {
            var t = new TokenWriter();
            byte final = rpc ? Tds.DoneProc : Tds.Done;
            try
            {
                List<Statement> statements = Parse(sql);
                foreach (var arg in statements.SelectMany(s => s.Args))
                {
                    var variable = arg.Value as Variable;
                    if (variable != null && !variables.ContainsKey(variable.Name))
                        throw new TdsError(137, "Must declare the scalar variable \"" + variable.Name + "\".");
                }
                foreach (var statement in statements)
                {
                    var args = statement.Args.Select(a => new KeyValuePair<string, object>(a.Key,
                        a.Value is Variable ? variables[((Variable)a.Value).Name] : a.Value)).ToList();
                    Call(statement.Procedure, args, t);
                }
                // RETURNSTATUS is always 0 here, whereas SQL Server sends the value of the
                // procedure's own RETURN statement.
                if (rpc) { t.W.Write((byte)0x79); t.W.Write(0); }      // RETURNSTATUS 0
                t.Done(final, 0, 0, 0);
            }
            catch (Exception e)
            {
                var tdsError = e as TdsError;
                if (tdsError != null && (tdsError.Number == 102 || tdsError.Number == 137))
                    Program.Log(id, sql.Trim() + " -> error: " + e.Message);    // Call logs the others
                Error(t, e, final);
            }
            return t;
        }

        /// <summary>Runs an RPC request that names the procedure itself (CommandType.StoredProcedure).</summary>
        public TokenWriter RunRpc(string procedure, List<string> names, List<object> values)
        {
            var t = new TokenWriter();
            try
            {
                Call(procedure.Split('.').Last().Trim('[', ']'),
                     names.Select((n, i) => new KeyValuePair<string, object>(n.TrimStart('@'), values[i])).ToList(), t);
                // As in Run, the return status sent is a fixed 0, not the procedure's own return
                // value as SQL Server would send.
                t.W.Write((byte)0x79);
                t.W.Write(0);
                t.Done(Tds.DoneProc, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(t, e, Tds.DoneProc);
            }
            return t;
        }

        static void Error(TokenWriter t, Exception e, byte final)
        {
            var tdsError = e as TdsError;
            t.Error(tdsError != null ? tdsError.Number : 50000, e.Message);
            t.Done(final, Tds.DoneError, 0, 0);
        }

        static List<Statement> Parse(string sql)
        {
            var tokens = TokenPattern.Matches(sql).Cast<Match>().Where(m => m.Groups["t"].Success).Select(m => m.Groups["t"].Value).ToList();
            var statements = new List<Statement>();
            int i = 0;
            Func<string> next = () => i < tokens.Count ? tokens[i++] : "";
            while (i < tokens.Count)
            {
                string word = next();
                if (word == ";") continue;
                // Only EXEC and EXECUTE statements are accepted. Any other T-SQL, such as SELECT,
                // DECLARE or SET, ends the batch with error 102, while SQL Server would run it.
                if (!word.Equals("EXEC", StringComparison.OrdinalIgnoreCase) && !word.Equals("EXECUTE", StringComparison.OrdinalIgnoreCase))
                    throw Syntax(word);
                string name = next();
                if (name == "" || !char.IsLetter(name[0]) && name[0] != '[' && name[0] != '_') throw Syntax(name == "" ? word : name);
                var statement = new Statement { Procedure = name.Split('.').Last().Trim('[', ']') };
                statements.Add(statement);
                // Arguments must be named as @ARG = value. A positional argument, which SQL Server
                // allows, ends this loop, and the next pass then fails with a syntax error because
                // that token is not EXEC.
                while (i < tokens.Count && tokens[i].StartsWith("@"))
                {
                    string arg = next();
                    string equals = next();
                    if (equals != "=") throw Syntax(equals == "" ? arg : equals);
                    statement.Args.Add(new KeyValuePair<string, object>(arg.Substring(1), Value(next())));
                    if (i < tokens.Count && tokens[i] == ",")
                    {
                        i++;
                        if (i == tokens.Count || !tokens[i].StartsWith("@")) throw Syntax(",");
                    }
                }
            }
            return statements;
        }

        static object Value(string token)
        {
            decimal number;
            if (token.StartsWith("@")) return new Variable { Name = token };
            if (token.StartsWith("'") || token.StartsWith("N'")) return token.Substring(token.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
            if (token.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            if (decimal.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            throw Syntax(token);
        }

        static TdsError Syntax(string near) { return new TdsError(102, "Incorrect syntax near '" + near + "'."); }

        /// <summary>Calls the MariaDB procedure and writes its result sets and rows affected.</summary>
        void Call(string procedure, List<KeyValuePair<string, object>> args, TokenWriter t)
        {
            string line = "EXECUTE " + procedure + (args.Count > 0 ? " " : "") + string.Join(", ", args.Select(a => "@" + a.Key + "=" + Show(a.Value)));
            try
            {
                line += " -> " + CallMariaDb(procedure, args, t);
            }
            catch (Exception e)
            {
                line += " -> error: " + e.Message;
                throw;
            }
            finally
            {
                Program.Log(id, line);
            }
        }

        string CallMariaDb(string procedure, List<KeyValuePair<string, object>> args, TokenWriter t)
        {
            if (db.State != ConnectionState.Open) { db.Close(); db.Open(); }
            string routine = null;
            var parameters = new List<string>();
            var modes = new List<string>();
            using (var query = new MySqlCommand(ParametersQuery, db))
            {
                query.Parameters.AddWithValue("@name", procedure);
                using (var r = query.ExecuteReader())
                    while (r.Read())
                    {
                        routine = r.GetString(0);
                        if (r.IsDBNull(1)) continue;
                        parameters.Add(r.GetString(1));
                        modes.Add(r.GetString(2));
                    }
            }
            if (routine == null) throw new TdsError(2812, "Could not find stored procedure '" + procedure + "'.");
            foreach (var arg in args)
                if (!parameters.Any(p => p.Equals("p_" + arg.Key, StringComparison.OrdinalIgnoreCase)))
                    throw new TdsError(8145, "@" + arg.Key + " is not a parameter for procedure " + routine + ".");

            var call = new MySqlCommand { Connection = db };
            var sql = new StringBuilder("CALL `" + routine.Replace("`", "``") + "`(");
            for (int i = 0; i < parameters.Count; i++)
            {
                if (i > 0) sql.Append(", ");
                // OUT and INOUT parameters are bound to session variables that are never read
                // back, so the client gets no output parameter values, unlike SQL Server. An INOUT
                // parameter also gets no input value here.
                if (modes[i] != "IN") { sql.Append("@out_" + i); continue; }    // OUT and INOUT need a variable
                sql.Append("@p" + i);
                var given = args.Where(a => ("p_" + a.Key).Equals(parameters[i], StringComparison.OrdinalIgnoreCase)).ToList();
                call.Parameters.AddWithValue("@p" + i, given.Count > 0 ? given[0].Value ?? DBNull.Value : DBNull.Value);
            }
            call.CommandText = sql.Append(")").ToString();

            var sets = new List<long>();
            int affected;
            using (call)
            using (var r = call.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    DataTable schema = r.GetSchemaTable();
                    var columns = new Column[r.FieldCount];
                    for (int c = 0; c < columns.Length; c++) columns[c] = new Column(schema.Rows[c], r.GetFieldType(c), r.GetDataTypeName(c));
                    t.W.Write((byte)0x81);                            // COLMETADATA
                    t.W.Write((ushort)columns.Length);
                    foreach (var column in columns) column.WriteMetadata(t);
                    long rows = 0;
                    var values = new object[columns.Length];
                    for (; r.Read(); rows++)
                    {
                        r.GetValues(values);
                        t.W.Write((byte)0xD1);                        // ROW
                        for (int c = 0; c < columns.Length; c++) columns[c].WriteValue(t, values[c]);
                    }
                    t.Done(Tds.DoneInProc, Tds.DoneMore | Tds.DoneCount, Tds.CmdSelect, rows);
                    sets.Add(rows);
                } while (r.NextResult());
                affected = r.RecordsAffected;
            }
            // Rows affected come as one count for the whole call, always tagged as an insert,
            // whereas SQL Server reports a count for each statement under that statement's own
            // command.
            if (affected >= 0) t.Done(Tds.DoneInProc, Tds.DoneMore | Tds.DoneCount, Tds.CmdInsert, affected);
            return (sets.Count == 0 ? "" : "rows " + string.Join("+", sets) + "; ") + affected + " affected";
        }

        static string Show(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (text.Length > 40) text = text.Substring(0, 40) + "...";
            return value is string ? "'" + text.Replace("\r", " ").Replace("\n", " ") + "'" : text;
        }
    }
}
