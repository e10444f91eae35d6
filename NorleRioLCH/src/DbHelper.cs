using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace NorleRio
{
    class DbHelper
    {


        /// <summary>
        /// Size is applied only to the listed character and binary types. All others keep the
        /// type's default.
        /// </summary>
        internal static SqlParameter CreateParameter(string paramName, SqlDbType dataType, int size, Object paramValue)
        {
            SqlParameter returnedValue = new SqlParameter(paramName, dataType);
            switch (dataType)
            {
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.Text:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.VarBinary:
                case SqlDbType.VarChar:
                    returnedValue.Size = size;
                    break;
                case SqlDbType.Timestamp:
                case SqlDbType.TinyInt:
                    break;
            }
            returnedValue.Value = paramValue;

            if (returnedValue.Value == null)
            {
                // A null Value would mean the parameter is not supplied. DBNull sends SQL NULL
                // instead.
                returnedValue.Value = System.DBNull.Value;
            }

            return returnedValue;
        }

        /// <summary>
        /// Leaves a trailing ", " that the caller must trim after the last field.
        /// </summary>
        private const string _Addfield = "{0}, ";
        /// <summary>
        /// Adds an insert parameter
        /// </summary>
        /// <param name="fieldName">Name of the database field that we are inserting into</param>
        /// <param name="paramName">Name of the parameter for that field</param>
        /// <param name="dataType">Type of data being inserted into field</param>
        /// <param name="paramValue">Value of the inserted data</param>
        /// <param name="insertCommand">SqlCommand object being used to update the database</param>
        /// <param name="names">Keeps track of the names of fields being built</param>
        /// <param name="values">Keeps track of the values of fields being built</param>
        internal static void AddInsertParameter(string fieldName, string paramName, SqlDbType dataType, int size, Object paramValue, SqlCommand insertCommand, StringBuilder names, StringBuilder values)
        {
            //Leave if the value is null
            if (paramValue == null)
            {
                return;
            }

            //See if the value being inserted is a data type that we don't want to insert if it is null
            if (dataType == SqlDbType.DateTime)
            {
                // The cast throws if the boxed value is not exactly a DateTime. The same holds for
                // decimal and byte[] below.
                DateTime testDate = (DateTime)paramValue;
                if (testDate == DateTime.MinValue)
                {
                    return;
                }
            }
            else if (dataType == SqlDbType.Money || dataType == SqlDbType.Decimal)
            {
                decimal testDecimal = (decimal)paramValue;
                if (testDecimal == 0)
                {
                    return;
                }
            }
            else if (dataType == SqlDbType.Text || dataType == SqlDbType.VarChar || dataType == SqlDbType.Char)
            {
                // NVarChar and NChar are not listed, so empty strings of those types are still
                // inserted.
                if (paramValue.ToString().Length == 0)
                {
                    return;
                }
            }
            else if (dataType == SqlDbType.Image || dataType == SqlDbType.Binary)
            {
                byte[] testBinary = (byte[])paramValue;
                if (testBinary.Length == 0)
                {
                    return;
                }
            }

            //If were made it this far then we have not hit an early out, add the 
            //parameter and update the other fields
            insertCommand.Parameters.Add(DbHelper.CreateParameter(paramName, dataType, size, paramValue));
            // Names and values grow in step, e.g. "Name, " with "@Name, ".
            names.AppendFormat(_Addfield, fieldName);
            values.AppendFormat(_Addfield, paramName);
        }
    }
}
