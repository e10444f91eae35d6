using System;
using System.Data;
using System.Data.SqlClient;

using AllaVik.Configuration;
using AllaVik.DBAccess;
using AllaVik.ErrorHandling;

namespace AllaVik.Common
{
    /// <summary>
    /// This class is the main helper class for all  the  apllications  used  routines.
    /// </summary>
    internal static class HelperClass
    {
        /// <summary>
        /// This tries to open the connection up to three times; when all three attempts fail, the
        /// last failure goes back to the caller.
        /// </summary>
        internal static void ConnectToDB(ref SqlConnection conn)
        {
            int numTries = 0;
            while (numTries < 3)
            {
                try
                {
                    conn.Open();
                    // The first open that succeeds ends the retries.
                    break;
                }
                catch
                {
                    numTries++;
                    if (numTries == 3) throw;
                }
            }
        }

        /// <summary>
        /// Checks if an accont number exists in the GF systems and inserts it if it does not
        /// </summary>
        /// <param name="acct">the account num to check</param>
        internal static void DealerInfoExists(string acct)
        {
            // The check and the insert each open their own connection, so two callers with the
            // same new account can both find it missing and both try to insert it.
            if (!BACExists(acct))
            {
                InsertDealerInfo(acct);
            }
        }

        /// <summary>
        /// Checks if an account  number exists in the  database.
        /// </summary>
        /// <param name="acctNum">the account num to check</param>
        /// <returns>true or false</returns>
        private static bool BACExists(string acctNum)
        {
            //create a  conenction
            SqlConnection testConnection = new SqlConnection(ConfigManager.ConnectionString);
            // A failure to reach the database is sent to HandleException and goes back to the
            // caller, rather than reading as "not found" and leading to an insert attempt.
            try
            {
                //init the conn. 
                testConnection.Open();

                //create the command passe the account  number to the  stored  procedure
                SqlCommand comm = new SqlCommand(SqlConstants.SqlStatements.Select.DealerInfo, testConnection);
                // The account number is bound as a VarChar of length 20.
                comm.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, acctNum));

                //init the reader
                using (SqlDataReader rdr = comm.ExecuteReader())
                {
                    try
                    {
                        // Any returned row means the dealer is known; the column values are never
                        // read.
                        return rdr.HasRows;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandling.ErrorHandling.HandleException(ex, "BACExists", acctNum);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorHandling.HandleException(ex, "BACExists", acctNum);
                throw;
            }
            finally
            {
                testConnection.Close();
            }
            return false;
        }

        /// <summary>
        /// insert a Dealer Info for the GF System.
        /// </summary>
        /// <param name="acctNum">the account num to create</param>
        private static void InsertDealerInfo(string acctNum)
        {
            //create a  new connection
            SqlConnection Conn = new SqlConnection(ConfigManager.ConnectionString);
            // Unlike the existence check, an insert failure goes back to the caller.
            try
            {
                //init the  connection
                Conn.Open();

                //create a new Command and  fill in  the parameters with default  values
                SqlCommand sqlcmd = new SqlCommand(SqlConstants.SqlStatements.Insert.Dealer, Conn);

                //send the account  num  and  status  code and default source num down.
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, acctNum));
                // The dealer is created with only its code and blank address fields, so these
                // fields must allow empty strings.
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerName, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address1, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address2, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address3, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.City, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.State, SqlDbType.VarChar, 50, String.Empty));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ZipCode, SqlDbType.VarChar, 50, String.Empty));
                // The source number defaults to 0; the size argument is ignored because Int is a
                // fixed-width type.
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.SourceNum, SqlDbType.Int, 0, 0));
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.CountryID, SqlDbType.VarChar, 2, String.Empty));
                // The code type is always "P" for dealers registered here.
                sqlcmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.CodeType, SqlDbType.VarChar, 1, "P"));

                //execute the command
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
            finally
            {
                //close the connection
                Conn.Close();
            }
        }
    }
}
