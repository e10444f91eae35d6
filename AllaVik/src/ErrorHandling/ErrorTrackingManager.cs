/*
 * Writes one LornerenException as a row in the database exception log, using an insert command
 * built from DbHelper parameters and the ConfigManager connection string. Any exception from
 * opening or executing is swallowed, so callers such as ErrorHandling.HandleException get no
 * signal that the row was not written.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using AllaVik.DBAccess;
using AllaVik.Configuration;
using AllaVik.Common;


namespace AllaVik.ErrorHandling
{

    /// <summary>
    /// A static class that tracks the errors in the Lorneren Parts application
    /// </summary>
    internal static class ErrorTrackingManager
    {
        /// <summary>
        /// writes the error to the exception log in the database
        /// </summary>
        /// <param name="error">the error</param>
        internal static void InsertException(LornerenException error)
        {
            // A null error returns before any connection is made.
            if (error == null)
            {
                return;
            }
            // An empty ConnectionString, when no server name is set, makes Open throw inside the
            // try, where it is swallowed.
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                //create the command
                SqlCommand comm = new SqlCommand(SqlConstants.SqlStatements.Insert.Exception, conn);
                // For these VarChar parameters at most 500 characters are sent.
                comm.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ErrorType, SqlDbType.VarChar, 500, error.ExceptionType));
                comm.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ErrorMessage, SqlDbType.VarChar, 500, error.Message));
                // Size is the text's own length, so a 1200-character stack trace is sent with Size
                // 1200 and nothing is cut.
                comm.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ErrorProcessMessage, SqlDbType.Text, error.ErrorProcessMessage.Length, error.ErrorProcessMessage));
                comm.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.AdditionalInfo, SqlDbType.VarChar, 100, error.AdditionalInfo));
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                // The connection is closed both after a successful insert and after a swallowed
                // failure.
                conn.Close();
            }
        } 
    }
}
