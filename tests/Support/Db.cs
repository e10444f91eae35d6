using System.Data;
using MySqlConnector;

namespace Tests.Support
{
    /// <summary>
    /// Arranges and reads rows of the NorleRio database directly in MariaDB, behind the SQL Server
    /// stand-in that the program itself goes through.
    /// </summary>
    internal static class Db
    {
        private const string Connection = "Server=localhost;Database=NorleRio;User ID=norlerio;Password=norlerio;AllowUserVariables=true";

        /// <summary>Runs a statement; the values are its parameters @p0, @p1, ...</summary>
        internal static int Exec(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(Connection))
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        internal static DataTable Query(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(Connection))
            using (var command = Command(connection, sql, values))
            {
                var table = new DataTable();
                table.Load(command.ExecuteReader());
                return table;
            }
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
        {
            connection.Open();
            var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }
    }
}
