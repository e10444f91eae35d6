/*
 * Holds one connection string for the whole process in a static field, empty until something
 * assigns ConnectionString.
 */
using System;
using System.Data.SqlClient;



namespace NorleRio
{
    internal class MSSQLDbHelper
    {
        private static String CONNECTIONSTRING = "";
        
        internal static String ConnectionString
        {
            set
            {
                CONNECTIONSTRING = value;
            }
            get
            {
                return CONNECTIONSTRING;
            }
        }
    }
}
