/*
 * Keeps process-wide state in static fields: order and return identifiers, a lazily built
 * parts-order table, and a keyed store of arbitrary objects; every caller reads and changes the
 * same values.
 */
using System;
using System.Collections;
using System.Data;

namespace NorleRio.Common {
    internal static class CacheManager {
        internal static string DMSReturnNum = string.Empty;
        private static readonly Hashtable DynamicTable = new Hashtable();
        internal static string DealerOrderNumber = string.Empty;


        /// <summary>
        /// Stays null until PartsOrderTable is first read, then that one table is returned on each
        /// later read.
        /// </summary>
        private static DataTable _PartsOrderTable = null;
        
        internal static DateTime ReturnDate = new DateTime();
        internal static string ReturnNum = string.Empty;

        internal static bool SendErrors = false;

        internal static DataTable PartsOrderTable {
            get {
                if (_PartsOrderTable == null) {
                    _PartsOrderTable = CreateDataTable(); 
                }
                return _PartsOrderTable;
            }
        }

        private static DataTable CreateDataTable() {
            // The collection initializer calls Columns.Add once per name, so each column gets the
            // default string type, in the order listed.
            return new DataTable() {Columns = { "PO", "PN", "GRP", "ACT", "SRCN", "MO", "DAY", "YR", "JDT", "CUST", "GMRIM",
                                                                       "SSPN", "OEMMIN", "OEMMAX", "OEMFDT", "MYF", "MYT", "NPN", "DES", "SORD", "AORD",
                                                                       "ORD", "PORD", "RCVD", "BO", "PBO", "COST", "TRAD", "LIST", "BIN", "SHLF", "DRW",
                                                                       "PHONE", "TARG", "PURFM", "COMNT", "BIN2", "SHLF2", "DRW2", "RCVD2", "FILL2"}};
        }

        public enum PasswordType {
            DeletePassword,
            SystemSettingsPassword,
            ActiviationPassword
        }

        /// <summary>
        /// Removing first turns Add into an overwrite, since Hashtable.Add throws when the key is
        /// already present.
        /// </summary>
        internal static void AddDynamicData(string key, object value) {
            RemoveDynamicData(key);
            DynamicTable.Add(key, value);
        }

        internal static void RemoveDynamicData(string key) {
            if (DynamicTable.ContainsKey(key)) {
                DynamicTable.Remove(key);
            }
        }

        /// <summary>
        /// A missing key and a key stored with a null value both return null, so callers cannot
        /// tell the two apart.
        /// </summary>
        internal static object GetDynamicData(string key) {
            if (DynamicTable.ContainsKey(key)) {
                return DynamicTable[key];
            } else {
                return null;
            }
        }
    }
    
}
