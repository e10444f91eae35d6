/*
 * Builds a typed SqlParameter, setting Size only for character, text and variable-binary types and
 * mapping a null value to DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorleRio.Common {

    static class DbHelper {

        internal static SqlParameter CreateParameter(string paramName, SqlDbType dataType, int size, object paramValue) {
            
            SqlParameter parameter = new SqlParameter(paramName, dataType);
            switch(dataType) {
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.VarBinary:
                case SqlDbType.VarChar:
                    parameter.Size = size;
                    break;
            }
            
            parameter.Value = paramValue;
            
            // ADO.NET treats a null Value as a parameter that was not supplied, so null becomes
            // DBNull to send SQL NULL.
            if (parameter.Value == null) {
                parameter.Value = DBNull.Value;
            }

            return parameter;
        }
    }

}
