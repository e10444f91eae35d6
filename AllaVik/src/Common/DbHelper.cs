using System;
using System.Data;
using System.Data.SqlClient;

namespace AllaVik.Common
{
    /// <summary>
    ///  This class  contains  all the  routines  used  to interact with the database.
    /// </summary>
    internal static class DbHelper
    {
        /// <summary>
        /// Creates a parameter for use by a  SqlCommand
        /// </summary>
        /// <param name="paramName">Paameter Name</param>
        /// <param name="dataType">enumeration that contains all  the  Parameter data  types</param>
        /// <param name="size">what is the size of the parameter</param>
        /// <param name="paramValue">parameter value</param>
        /// <returns>Sql Paramter</returns>
        internal static SqlParameter CreateParameter(string paramName, SqlDbType dataType, int size, object paramValue)
        {
            // The parameter is typed but has no size until the switch below sets one, and only the
            // variable-length and text types take it.
            SqlParameter param = new SqlParameter(paramName, dataType);
            switch (dataType)
            {
                // Fixed-width types such as Int keep the size the provider infers, so the size
                // argument is ignored for them, and callers may pass 0.
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.VarBinary:
                case SqlDbType.VarChar:
                    param.Size = size;
                    break;
            }
            param.Value = paramValue;
            // A null value is swapped for DBNull, so a null argument is sent as SQL NULL instead
            // of leaving the parameter without a value.
            if (param.Value == null)
            {
                param.Value = DBNull.Value;
            }
            return param;
        }
    }
}
