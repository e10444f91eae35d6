/*
 * Reads and updates a dealer management system's fixed-width data files through ApgFile, and
 * checks a SQL database through stored procedures. SetWorkingFolders finds the data folder in a
 * ppip record on the startup drive and derives the AD root from it. It then resolves the dealer's
 * source number from SQL and the price tape folder from apd.dat. The other file methods call it
 * first, or call it only when the folders are still empty, before they build .fid and .dat paths
 * from those folders. File access follows one pattern: set the layout, data and index paths, open,
 * position by a padded key or start at the first record, read, get or put named fields, write, and
 * close in a finally block. Part and dealer values are held in static fields and read back through
 * properties, as UpdateAprtf does right after calling GetPartData. The remaining methods build a
 * purchase-order list from aprs, write grid edits to aprs and appi, and list, read and update
 * return lines in aprtf.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AutoSoft.Common;
using NorleRio.Common;
using NorleRio.Configuration;
using Infragistics.Win.UltraWinGrid;

namespace NorleRio.DMSAccess
{
    /// <summary>
    /// Every field except the PO table and dataset is static, so all instances share one set of
    /// folders, dealer details and part values, and each call overwrites what an earlier call left
    /// behind. Deriving from MarshalByRefObject lets code in another application domain use an
    /// instance by reference, through a proxy.
    /// </summary>
    class DMSAccess : MarshalByRefObject
    {
        #region DLL Declarations
        /// <summary>
        /// Holds the trimmed DATPAT text. File names such as "apd.dat" are appended to it directly,
        /// so any trailing separator has to come from the stored path itself.
        /// </summary>
        private static string _Data = string.Empty;
        /// <summary>
        /// The AD root, built by dropping the last two backslash-separated segments of _Data.
        /// Layout files are then found under it, for example _AD + "AD\p\apd.fid".
        /// </summary>
        private static string _AD = string.Empty;
        /// <summary>
        /// Folder that holds the price tape's appm files. It is either the DRIVE value as stored or
        /// that value joined onto _AD; see GetPricetapeLocation.
        /// </summary>
        private static string _TapeLocation = string.Empty;
        /// <summary>
        /// Set by GetPricetapeLocation and used to pick the appi file names, so source 3 gives
        /// appi3.fid and appi3.dat. UpdateAprtf also writes it into the SRCN field.
        /// </summary>
        private static int _SourceNumber = 0;
        /// <summary>
        /// This field and the dealer fields below are filled only by GetAccountNumber. Their
        /// accessor methods return empty strings until AccountNumber has run at least once.
        /// </summary>
        private static string _SerialNum = string.Empty;
        private static string _DealerName = string.Empty;
        private static string _Country = string.Empty;
        private static string _StreetAddress = string.Empty;
        private static string _CSZ = string.Empty;
        #endregion

        #region Data vars
        #region appm fids
        /// <summary>
        /// These appm values are set by GetPartData only when the tape record's PN equals the
        /// requested part. _PN itself is overwritten on every lookup, while the others keep the
        /// values of the last successful match.
        /// </summary>
        private static string _PN = string.Empty;
        private static string _OEMPN = string.Empty;
        private static string _MSQ = string.Empty;
        private static string _DESC = string.Empty;
        private static string _CatGrpNo = string.Empty;
        private static string _BIN = string.Empty;
        private static string _BIN2 = string.Empty;
        private static string _SHELF = string.Empty;
        private static string _SHELF2 = string.Empty;
        private static string _DRAWER = string.Empty;
        private static string _DRAWER2 = string.Empty;
        private static string _TYP = string.Empty;
        private static string _TOPARTNUM = string.Empty;
        private static string _FROMPARTNUM = string.Empty;
        /// <summary>
        /// LIST, TRAD, CORE and COST hold "0" instead of blanks after a match, because GetPartData
        /// substitutes "0" for an empty field.
        /// </summary>
        private static string _LIST = string.Empty;
        private static string _TRAD = string.Empty;
        private static string _CORE = string.Empty;
        private static string _COST = string.Empty;
        private static string _MODYEARFROM = string.Empty;
        private static string _MODYEARTO = string.Empty;
        private static string _RIMID = string.Empty;
        private static string _OEMMAX = string.Empty;
        private static string _OEMMIN = string.Empty;
        private static string _OEMFDT = string.Empty;
        private static string _TARG = string.Empty;
        /// <summary>
        /// Holds "P" when the tape's PA field is "0" and "A" when it is "1". Any other value leaves
        /// the previous letter in place.
        /// </summary>
        private static string _PA = string.Empty;
        #endregion

        #region appi fids
        /// <summary>
        /// Parsed from the appi CSTK field. It is 0 when that field is blank or not an integer.
        /// </summary>
        private static int _ONHAND = 0;
        /// <summary>
        /// Kept untrimmed, exactly as read from the appi LSDT field. UpdateAprtf parses it as an
        /// integer for JDUnpack and also writes the raw text into the return record.
        /// </summary>
        private static string _LastSoldDate = string.Empty;
        #endregion

        private static string _SN = string.Empty;
        #endregion

        #region Properties
        #region Internal properties
        internal string DataFolder
        {
            get { return _Data; }
        }

        internal string ADFolder
        {
            get { return _AD; }
        }

        internal string TapeLocation
        {
            get { return _TapeLocation; }
        }

        /// <summary>
        /// Starts at 0. It becomes -1 when the dealer query throws, and stays at its previous value
        /// when PartsCode is empty or the query returns no usable row.
        /// </summary>
        internal int SOURCE
        {
            get { return _SourceNumber; }
        }
        #endregion

        #region DLL properties

        /// <summary>
        /// Each call runs GetAccountNumber, which runs SetWorkingFolders (a file read plus a SQL
        /// query) and reopens adm.dat. As a side effect it refreshes the dealer name, serial number
        /// and address fields.
        /// </summary>
        internal string AccountNumber()
        {
            return GetAccountNumber();
        }

        /// <summary>
        /// Each call reruns SetWorkingFolders and reopens acptoken.dat; nothing is cached between
        /// calls.
        /// </summary>
        internal string Salt()
        {
            return GetSalt();
        }

        /// <summary>
        /// Returns the cached value only. AccountNumber must have been called first, or this stays
        /// empty.
        /// </summary>
        internal string DealerName()
        {
            return _DealerName;
        }

        internal string SerialNum()
        {
            return _SerialNum;
        }

        internal string StreetAddress()
        {
            return _StreetAddress;
        }

        internal string CSZ()
        {
            return _CSZ;
        }

        internal string Country()
        {
            return _Country;
        }

        /// <summary>
        /// Unlike the part fields, this one is per instance. GetPOList replaces it with a new keyed
        /// table on every call.
        /// </summary>
        private DataTable _PONums = new DataTable();
        internal DataTable PONUMS
        {
            get { return _PONums; }
        }

        /// <summary>
        /// Stays null until GetPOList has run on this instance.
        /// </summary>
        private DataSet _DsPODataSet;
        internal DataSet DSPODATASET
        {
            get { return _DsPODataSet; }
        }

        /// <summary>
        /// These part properties report whatever the most recent GetPartData or ValidatePart call
        /// stored in the shared static fields, whichever instance made that call.
        /// </summary>
        internal string PN
        {
            get { return _PN; }
        }

        internal string MSQ
        {
            get { return _MSQ; }
        }

        internal string DESC
        {
            get { return _DESC; }
        }

        internal string TYP
        {
            get { return _TYP; }
        }

        internal string TOPARTNUM
        {
            get { return _TOPARTNUM; }
        }

        /// <summary>
        /// On-hand count taken from the appi CSTK field by GetPartData.
        /// </summary>
        internal int ONHAND
        {
            get { return _ONHAND; }
        }

        internal string CATGRPNO
        {
            get { return _CatGrpNo; }
        }

        internal string RIMID
        {
            get { return _RIMID; }
        }

        internal string OEMMIN
        {
            get { return _OEMMIN; }
        }

        internal string OEMMAX
        {
            get { return _OEMMAX; }
        }

        internal string OEMFDT
        {
            get { return _OEMFDT; }
        }

        internal string MODYEARFROM
        {
            get { return _MODYEARFROM; }
        }

        internal string MODYEARTO
        {
            get { return _MODYEARTO; }
        }

        internal string COST
        {
            get { return _COST; }
        }

        internal string TRADE
        {
            get { return _TRAD; }
        }

        internal string LIST
        {
            get { return _LIST; }  
        }

        internal string BIN
        {
            get { return _BIN; }
        }

        internal string BIN2
        {
            get { return _BIN2; }
        }

        internal string SHELF
        {
            get { return _SHELF; }
        }

        internal string SHELF2
        {
            get { return _SHELF2; }
        }

        internal string DRAWER
        {
            get { return _DRAWER; }
        }

        internal string DRAWER2
        {
            get { return _DRAWER2; }
        }

        internal string TARG
        {
            get { return _TARG; }
        }

        internal string PA
        {
            get { return _PA; }
        }

        /// <summary>
        /// Used only by UpdateAprtf, which copies it into the SN field of a new return line.
        /// </summary>
        private string SN
        {
            get { return _SN; }
        }

        /// <summary>The julian date that the part was last sold.</summary>
        private string LSDT
        {
            get { return _LastSoldDate; }
        }
        #endregion
        #endregion

        #region Methods
        #region Methods: Public

        /// <summary>
        /// Locates the working folders and then the price tape. The data path comes from the DATPAT
        /// field of the ppip file under \asip on the drive the application started from. Because
        /// the throw in the else branch skips everything after the try block, GetPricetapeLocation
        /// runs only after ppip opened successfully.
        /// </summary>
        public void SetWorkingFolders()
        {
            ApgFile appTable = new ApgFile();
            try
            {
                appTable.FILENUM = 0;
                // Substring(0,2) takes the drive part of the startup path, for example "D:" from
                // "D:\Apps\Tool". The ppip files are therefore always looked for in \asip at the
                // root of that drive.
                appTable.FIDFILE = Application.StartupPath.Substring(0,2) + @"\asip\ppip.fid";
                appTable.DATFILE = Application.StartupPath.Substring(0,2) + @"\asip\ppip.inf";
                appTable.FILEMODE = AVBFILEMODES.APG_READWRITE;

                // ApgFile.Open returns 0 on success in this code. Any other value is turned into
                // an exception built from the file's error message and description.
                if (appTable.Open() == 0)
                {
                    appTable.FirstRecord(0);
                    _Data = appTable.FidGet("DATPAT",0).Trim();

                    // Example: "C:\a\b\data\" splits into {"C:","a","b","data",""}, 5 items, so
                    // the loop keeps indexes 0 to 2 and _AD becomes "C:\a\b\". If the path has no
                    // trailing backslash, one more real segment is dropped.
                    string[] dataPath = _Data.Split('\\');
                    // _AD is cleared before rebuilding because every call to SetWorkingFolders
                    // appends to it, and it would otherwise grow on each call.
                    _AD = string.Empty;
                    for (int i = 0; i <= dataPath.Length - 3; i++)
                    {
                        _AD += dataPath[i] + @"\";
                    }
                }
                else
                {
                    throw new Exception(appTable.ERRORMESSAGE + appTable.ERRORDESC);
                }
            }
            finally
            {
                // The file is closed whether or not the open failed. An exception from the else
                // branch still propagates after Close.
                appTable.Close();
                appTable = null;
            }

            // Reads the dealer's source number and tape folder. It depends on _AD and _Data having
            // just been set above.
            GetPricetapeLocation();
        }

        /// <summary>
        /// Sets the tape location.
        /// </summary>
        private void GetPricetapeLocation ()
        {
            // With no parts code there is nothing to look up. The method returns before touching
            // _SourceNumber or _TapeLocation, so both keep their earlier values.
            if (ConfigManager.Settings.PartsCode == null ||
                ConfigManager.Settings.PartsCode.Length == 0)
                return;

            // -1 marks "no source found". It is stored in _SourceNumber when the query below
            // throws, because the catch lets execution continue.
            int source = -1;

            SqlConnection connection = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                // The connection is passed by ref, so ConnectToDB may hand back a different
                // object. The finally block closes and disposes whichever object the variable
                // holds at that point.
                modComm.ConnectToDB(ref connection);
                using( SqlCommand command = new SqlCommand("EXECUTE Select_Dealer_Info @DEALER_CODE = @DEALERCODE", connection))
                {
                    command.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Read is attempted only when rows exist. The NULL check is on column 0,
                        // while the value taken is the column named SourceNum. A missing or null
                        // row returns from the whole method through the finally block and leaves
                        // _SourceNumber unchanged.
                        if (reader.HasRows &&
                            reader.Read() &&
                            !reader.IsDBNull(0))
                        {
                            int ordinal = reader.GetOrdinal("SourceNum");
                            source = reader.GetInt32(ordinal);
                        }
                        else
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed. source stays -1, so the apd.dat search
                // below runs with -1.
                modComm.HandleException(ex, "Get_Pricetape_Location");
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }

            // Stored before apd.dat is read. The appi file names depend on this value even if the
            // tape folder lookup that follows fails.
            _SourceNumber = source;

            #region cono apd.dat
            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 2;
                appTable.FIDFILE = _AD + @"AD\p\apd.fid";
                appTable.DATFILE = _Data + "apd.dat";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                if (appTable.Open() == 0)
                {
                    appTable.FirstRecord();

                    #region while
                    try
                    {
                        // Walks apd.dat from its first record and looks for the record whose SRCN
                        // equals this dealer's source number. The loop ends at the first match.
                        while ((appTable.Read() == 0) || source > 9)
                        {
                            if (Convert.ToDouble(appTable.FidGet("SRCN",0).Trim())== source)
                            {
                                _TapeLocation = appTable.FidGet("DRIVE",0).Trim();
                                // A DRIVE value with a backslash after its first character, such
                                // as "E:\tape", is used as it is. A value like "\tape" or "tape"
                                // has its leading backslashes removed and is joined to _AD, giving
                                // _AD + "tape".
                                if (_TapeLocation.IndexOf(@"\") >= 1)
                                    break;
                                else
                                {
                                    _TapeLocation = _AD + _TapeLocation.TrimStart('\\');
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Application.Exit asks the message loops to close but does not stop this
                        // method. The finally block still closes apd.dat and control returns to
                        // the caller.
                        FormManager.ShowErrorDialog("Cannot Access Contoso File APD.DAT, Please contact Contoso", ex.ToString());
                        Application.Exit();
                    }
                    #endregion
                }
                else
                {
                    // Opening apd.dat failed. The exception carries the file's error text and
                    // propagates to the caller of SetWorkingFolders after the file is closed.
                    throw new Exception(appTable.ERRORMESSAGE + appTable.ERRORDESC);
                }
            }
            finally
            {
                appTable.Close();
                appTable = null;
            } 
            #endregion
        }
        #endregion

        #region Methods: Private

        /// <summary>
        /// Returns the first six characters of the SER field, trimmed; SER "1234567890" gives
        /// "123456". The same record also fills the serial number, dealer name, country, street
        /// address and city-state fields.
        /// </summary>
        private string GetAccountNumber()
        {
            string accountNumber = null;
            ApgFile appTable = new ApgFile();
            try
            {
                // Refreshes the folders and source number before the adm paths are built from _AD
                // and _Data.
                SetWorkingFolders();
                appTable.FILENUM = 1;
                appTable.FIDFILE = _AD + @"AD\FF\adm.fid";
                appTable.DATFILE = _Data + @"adm.dat";
                appTable.FILEMODE = AVBFILEMODES.APG_READONLY;
                appTable.Open();
                appTable.FirstRecord(-1);
                // Substring(0,6) needs SER to be at least six characters long, otherwise it throws
                // ArgumentOutOfRangeException, which passes through the finally block to the
                // caller.
                accountNumber = appTable.FidGet("SER",0).Substring(0,6).Trim();
                _SerialNum = appTable.FidGet("SER",0).Trim();
                _DealerName = appTable.FidGet("NM",0).Trim();
                _Country = appTable.FidGet("CUS",0).Trim();
                _StreetAddress = appTable.FidGet("AD",0).Trim();
                _CSZ = appTable.FidGet("CS",0).Trim();
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }

            return accountNumber;
        }


        /// <summary>
        /// Loads every aprs line into the ControlNumbers table and records in PONUMS each PO number
        /// with no order header in SQL for the past year. Both results are kept on this instance
        /// for the caller to read through DSPODATASET and PONUMS.
        /// </summary>
        internal void GetPOList()
        {
            _PONums = new DataTable();
            _DsPODataSet = new DataSet();
            _DsPODataSet.Tables.Add("ControlNumbers");
            // The column order matters: Rows.Add at the end of the loop fills these seven columns
            // by position from an object array.
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("Part Number");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("Order Quantity");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("Description");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("Bin");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("Name");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("RONum");
            _DsPODataSet.Tables["ControlNumbers"].Columns.Add("PONumber");

            _PONums.Columns.Add("OrderNum");
            // The primary key lets Rows.Find look up a PO number, and it makes the table reject a
            // second row with the same PO.
            _PONums.PrimaryKey = new DataColumn[] { _PONums.Columns["OrderNum"] };

            SetWorkingFolders();

            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 17;
                appTable.FIDFILE = _AD + @"AD\p\aprs.fid";
                appTable.DATFILE = _Data + @"aprs.dat";
                appTable.IDXFILE = _Data + @"aprs.idx";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appTable.Open();
                appTable.FirstRecord();

                #region while
                // Reads aprs sequentially from its first record and stops at the first Read that
                // does not return 0.
                while (appTable.Read() == 0)
                {
                    string pn = appTable.FidGet("PN",0).Trim();
                    Int16 ordqty = 0;
                    try
                    {
                        // A field of exactly three spaces is treated as "no quantity" and leaves
                        // 0. Values such as " 12" parse because Convert.ToInt16 accepts
                        // surrounding white space. Text that is not a number, or is outside Int16,
                        // is caught and becomes 0.
                        if (appTable.FidGet("ORD",0) != "   ")
                        {
                            ordqty = Convert.ToInt16(appTable.FidGet("ORD",0));
                        }
                    }
                    catch (Exception)
                    {
                        ordqty = 0;
                    }
                    string bin = appTable.FidGet("BIN",0).Trim();
                    string shlf = appTable.FidGet("SHLF",0).Trim();
                    string drw = appTable.FidGet("DRW",0).Trim();
                    string po = appTable.FidGet("PO",0).Trim();
                    // The customer name is not trimmed, so its padding survives into the Name
                    // column after the cleanup below.
                    string name = appTable.FidGet("CUST",0);
                    string doc = appTable.FidGet("DOC", 0);
                    // Every character that is not a letter, digit or separator becomes a space.
                    // Replace swaps all copies of that character at once and keeps the length, so
                    // the index stays valid; "O'NEIL, J" becomes "O NEIL  J".
                    for (int i = 0; i <= name.Length - 1; i++)
                    {
                        if (!(Char.IsLetter(name[i]) || Char.IsNumber(name[i]) || Char.IsSeparator(name[i])))
                        {
                            name = name.Replace(name[i], ' ');
                        }
                    }
                    // The cleaned name is cut to at most 15 characters for the grid.
                    if (name.Length > 15)
                    {
                        name = name.Substring(0, 15);
                    }
                    string description = appTable.FidGet("DES",0).Trim();
                    // Bin, shelf and drawer are joined after trimming and cut to 6 characters, so
                    // "A1" + "B" + "0003" gives "A1B000".
                    string binString = bin+shlf+drw;
                    if (binString.Length > 6)
                    {
                        binString = binString.Substring(0, 6);
                    }

                    // The DOC value goes into the RONum column and the PO value into PONumber,
                    // matching the column order set up above.
                    _DsPODataSet.Tables["ControlNumbers"].Rows.Add(new object[] { pn, ordqty, description, binString, name, doc, po });

                    #region appd support
                    // A separate connection is opened and closed for every aprs record, so the
                    // number of SQL round trips equals the number of records.
                    SqlConnection connection = new SqlConnection(ConfigManager.ConnectionString);
                    try
                    {
                        modComm.ConnectToDB(ref connection);
                        using( SqlCommand command = new SqlCommand("EXECUTE Select_Order_Header_Date_Range @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @START_DATE = @STARTDATE, @END_DATE = @ENDDATE, @DEALER_CODE = @DEALERCODE", connection))
                        {
                            command.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                            // The search window runs from 365 days before today to tomorrow, both
                            // given as short-date text, so orders dated today are included.
                            command.Parameters.Add(DbHelper.CreateParameter("@STARTDATE", SqlDbType.DateTime, 0, DateTime.Now.AddDays(-365).ToShortDateString()));
                            command.Parameters.Add(DbHelper.CreateParameter("@ENDDATE", SqlDbType.DateTime, 0, DateTime.Now.AddDays(1).ToShortDateString()));
                            command.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 10, po));

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                DataRow workRow;
                                DataRow addRow;
                                // A PO is listed only when no order header matches it in the
                                // window. Find stops a PO shared by several aprs lines from being
                                // added twice, which the primary key would otherwise reject with
                                // an exception.
                                if (!reader.HasRows)
                                {
                                    workRow = PONUMS.Rows.Find(po);
                                    if (workRow == null)
                                    {
                                        //this is a new DMS order for docking
                                        addRow = PONUMS.NewRow();
                                        addRow["OrderNum"] = po;
                                        PONUMS.Rows.Add(addRow);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // SQL errors are reported for this record only, and the loop goes on with
                        // the next aprs record.
                        modComm.HandleException(ex, "Get_PO_List");
                    }
                    finally
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                    #endregion
                }
            #endregion
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }
        }


        /// <summary>
        /// Writes grid rows flagged RowChanged back to aprs, using PO plus part number as the key.
        /// A matching record gets new quantities and customer name; otherwise a full record is
        /// built from the matching newParts row. When neither flag is set nothing is written,
        /// although SetWorkingFolders still runs first. Exceptions are not caught here and reach
        /// the caller after the file is closed.
        /// </summary>
        internal void UpdateAprs(bool rowsAdded, bool cellChange, UltraGrid ugPartGrid, ref DataTable newParts)
        {
            // Runs on every call, so the paths, source number and tape folder are refreshed even
            // when nothing will be written.
            SetWorkingFolders();

            if (cellChange || rowsAdded)
            {
                #region aprs.dat
                AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
                try
                {
                    appTable.FILENUM = 18;
                    appTable.FIDFILE = _AD + @"AD\p\aprs.fid";
                    appTable.DATFILE = _Data + @"aprs.dat";
                    appTable.IDXFILE = _Data + @"aprs.idx";
                    appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                    appTable.Open();

                    #region for
                    int i = 0;
                    for (i = 0; i <= ugPartGrid.Rows.Count - 1; i++)
                    {
                        // The flag is compared as text, so only a cell whose value prints as
                        // "True", such as a bool true, counts as changed.
                        if (ugPartGrid.Rows[i].Cells["RowChanged"].Value.ToString() == "True")
                        {
                            //Do minimal updates
                            string ponum = ugPartGrid.Rows[i].Cells["PONumber"].Value.ToString().PadRight(6);
                            // The key is the PO padded to 6 plus the part padded to 20. PO "1234"
                            // with part "AB1" gives "1234  " followed by "AB1" and 17 spaces.
                            string partnum = ugPartGrid.Rows[i].Cells["Part Number"].Value.ToString().PadRight(20);
                            string quantity = ugPartGrid.Rows[i].Cells["Order Quantity"].Value.ToString();
                            string customerName = ugPartGrid.Rows[i].Cells["Name"].Value.ToString();
                            string bin = ugPartGrid.Rows[i].Cells["Bin"].Value.ToString();
                            // After positioning, the record read is checked field by field. A
                            // record only counts as existing when both its PO and PN, trimmed,
                            // equal the grid's values.
                            appTable.Posn(ponum + partnum);
                            appTable.Read();

                            if (appTable.FidGet("PO", 0).Trim() != string.Empty &&
                                appTable.FidGet("PN",0).Trim() != string.Empty &&
                                appTable.FidGet("PO",0).Trim() == ponum.Trim() &&
                                appTable.FidGet("PN",0).Trim() == partnum.Trim())
                            {
                                 //update existing
                                appTable.FidPut(quantity.PadLeft(3),"AORD");
                                appTable.FidPut(quantity.PadLeft(3),"ORD");
                                appTable.FidPut(quantity.PadLeft(3),"SORD");
                                appTable.FidPut(quantity.PadLeft(3),"PORD");
                                appTable.FidPut(customerName.PadRight(20),"CUST");
                                appTable.Write();
                            }
                            else
                            {
                                #region new part
                                int j = 0;
                                // Every newParts row whose PO and PN match produces its own write,
                                // so duplicate rows there lead to more than one write.
                                for (j = 0; j <= newParts.Rows.Count - 1; j++)
                                {
                                    if (ponum.Trim() == newParts.Rows[j]["PO"].ToString().Trim() && partnum.Trim() == newParts.Rows[j]["PN"].ToString().Trim())
                                    {
                                        string group = newParts.Rows[j]["GRP"].ToString().PadRight(8);
                                        string alternate = newParts.Rows[j]["ACT"].ToString().PadRight(1);
                                        // Month, day and year are zero-filled to two digits, so
                                        // "3" becomes "03".
                                        string month = newParts.Rows[j]["MO"].ToString().PadLeft(2,'0');
                                        string day = newParts.Rows[j]["DAY"].ToString().PadLeft(2,'0');
                                        string year = newParts.Rows[j]["YR"].ToString().PadLeft(2,'0');
                                        string juliandate = newParts.Rows[j]["JDT"].ToString().PadLeft(5);
                                        // The suffix comes from the record keyed by this PO and
                                        // the part number in the grid's first row, when such a
                                        // record exists. Otherwise it stays a single space.
                                        appTable.Posn(ponum + ugPartGrid.Rows[0].Cells["Part Number"].Value.ToString().PadRight(20));
                                        appTable.Read();
                                        string suffix = string.Empty.PadRight(1);
                                        if (appTable.FidGet("PO", 0).Trim() != string.Empty &&
                                            appTable.FidGet("PO", 0).Trim() == ponum.Trim() &&
                                            appTable.FidGet("PN", 0).Trim() != string.Empty &&
                                            appTable.FidGet("PN", 0).Trim() == ugPartGrid.Rows[0].Cells["Part Number"].Value.ToString().Trim())
                                        {
                                            suffix = appTable.FidGet("SR", 0).Trim().PadRight(1);
                                        }
                                        // The comment defaults to 75 spaces. A non-empty COMNT is
                                        // padded to 75 but not shortened.
                                        string comment = string.Empty.PadRight(75);
                                        if (!string.IsNullOrEmpty(newParts.Rows[j]["COMNT"].ToString()))
                                        {
                                            comment = newParts.Rows[j]["COMNT"].ToString().PadRight(75);
                                        } 
                                        string rimid = newParts.Rows[j]["GMRIM"].ToString().PadRight(2);
                                        // AMMEND is always written as "1" for a newly built line.
                                        string ammend = "1".PadRight(1);
                                        string oemmin = newParts.Rows[j]["OEMMIN"].ToString().PadLeft(4);
                                        string oemmax = newParts.Rows[j]["OEMMAX"].ToString().PadLeft(4);
                                        string oemfdt = newParts.Rows[j]["OEMFDT"].ToString().PadLeft(5);
                                        string modyrfrm = newParts.Rows[j]["MYF"].ToString().PadRight(2);
                                        string modyrto = newParts.Rows[j]["MYT"].ToString().PadRight(2);
                                        string description = ugPartGrid.Rows[i].Cells["Description"].Value.ToString().PadRight(15);
                                        string cost = newParts.Rows[j]["COST"].ToString().PadLeft(7);
                                        string trade = newParts.Rows[j]["TRAD"].ToString().PadLeft(7);
                                        string list = newParts.Rows[j]["LIST"].ToString().PadLeft(7);
                                        string shelf = newParts.Rows[j]["SHLF"].ToString().PadRight(1);
                                        string drawer = newParts.Rows[j]["DRW"].ToString().PadRight(4);
                                        string phone = newParts.Rows[j]["PHONE"].ToString().PadRight(7);
                                        string targetship = newParts.Rows[j]["TARG"].ToString().PadRight(1);
                                        string plantorfm = newParts.Rows[j]["PURFM"].ToString().PadRight(1);
                                        string BIN2 = newParts.Rows[j]["BIN2"].ToString().PadRight(1);
                                        string shelf2 = newParts.Rows[j]["SHLF2"].ToString().PadRight(1);
                                        string drawer2 = newParts.Rows[j]["DRW2"].ToString().PadRight(4);
                                        //Begin original file layout
                                        appTable.FidPut(ponum, "PO");
                                        appTable.FidPut(partnum, "PN");
                                        appTable.FidPut(group, "GRP");
                                        appTable.FidPut(alternate, "ACT");
                                        // Every field with no source in the grid or newParts row
                                        // is written as spaces of its width, and all four quantity
                                        // fields repeat the grid quantity, as in the update
                                        // branch.
                                        appTable.FidPut(string.Empty.PadRight(1), "SRCN"); //Default to no source
                                        appTable.FidPut(month, "MO");
                                        appTable.FidPut(day, "DAY");
                                        appTable.FidPut(year, "YR");
                                        appTable.FidPut(juliandate, "JDT");
                                        appTable.FidPut(suffix, "SR");
                                        appTable.FidPut(string.Empty.PadRight(6), "DOC");
                                        appTable.FidPut(customerName.PadRight(20), "CUST");
                                        appTable.FidPut(rimid, "GMRIM");
                                        appTable.FidPut(ammend, "AMMEND");
                                        appTable.FidPut(string.Empty.PadRight(1), "OEMF");
                                        appTable.FidPut(oemmin, "OEMMIN");
                                        appTable.FidPut(oemmax, "OEMMAX");
                                        appTable.FidPut(oemfdt, "OEMFDT");
                                        appTable.FidPut(modyrfrm, "MYF");
                                        appTable.FidPut(modyrto, "MYT");
                                        appTable.FidPut(description, "DES");
                                        // SORD, AORD, ORD and PORD all receive the same
                                        // right-aligned grid quantity.
                                        appTable.FidPut(quantity.PadLeft(3), "SORD");
                                        appTable.FidPut(quantity.PadLeft(3), "AORD");
                                        appTable.FidPut(quantity.PadLeft(3), "ORD");
                                        appTable.FidPut(quantity.PadLeft(3), "PORD");
                                        appTable.FidPut(string.Empty.PadRight(3), "RCVD");
                                        appTable.FidPut(string.Empty.PadRight(3), "BO");
                                        appTable.FidPut(string.Empty.PadRight(3), "PBO");
                                        appTable.FidPut(cost, "COST");
                                        appTable.FidPut(string.Empty.PadRight(7), "NCOST");
                                        appTable.FidPut(trade, "TRAD");
                                        appTable.FidPut(string.Empty.PadRight(7), "WCOMP");
                                        appTable.FidPut(string.Empty.PadRight(7), "NTRAD");
                                        appTable.FidPut(list, "LIST");
                                        appTable.FidPut(string.Empty.PadRight(7), "NLIST");
                                        appTable.FidPut(string.Empty.PadRight(7), "NWCOMP");
                                        // Bin comes from the grid cell, while shelf and drawer
                                        // come from the newParts row. Each is padded to 3, 1 and 4
                                        // characters respectively.
                                        appTable.FidPut(bin.PadRight(3), "BIN");
                                        appTable.FidPut(shelf.PadRight(1), "SHLF");
                                        appTable.FidPut(drawer.PadRight(4), "DRW");
                                        appTable.FidPut(string.Empty.PadRight(3), "NBIN");
                                        appTable.FidPut(string.Empty.PadRight(1), "NSHLF");
                                        appTable.FidPut(string.Empty.PadRight(4), "NDRW");
                                        appTable.FidPut(phone, "PHON");
                                        appTable.FidPut(string.Empty.PadRight(2), "NSUF");
                                        appTable.FidPut(string.Empty.PadRight(1), "FRMSPO");
                                        appTable.FidPut(targetship, "TARG");
                                        appTable.FidPut(plantorfm, "PURFM");
                                        appTable.FidPut(comment, "COMNT");
                                        appTable.FidPut(string.Empty.PadRight(17), "VIN");
                                        appTable.FidPut(string.Empty.PadRight(6), "ODOM");
                                        appTable.FidPut(string.Empty.PadRight(5), "SIGCD");
                                        appTable.FidPut(string.Empty.PadRight(6), "RO");
                                        appTable.FidPut(string.Empty.PadRight(20), "ALTPAR");
                                        appTable.FidPut(string.Empty.PadRight(1), "CHANGED");
                                        appTable.FidPut(string.Empty.PadRight(3), "PKGORD");
                                        appTable.FidPut(string.Empty.PadRight(6), "LOC");
                                        appTable.FidPut(string.Empty.PadRight(1), "VER");
                                        appTable.FidPut(string.Empty.PadRight(6), "DIM");
                                        appTable.FidPut(string.Empty.PadRight(4), "OTYP");
                                        appTable.FidPut(BIN2.PadRight(3), "BIN2");
                                        appTable.FidPut(shelf2.PadRight(1), "SHLF2");
                                        appTable.FidPut(drawer2.PadRight(4), "DRW2");
                                        appTable.FidPut(string.Empty.PadRight(3), "RCVD2");
                                        appTable.Write();
                                    }
                                }
                                #endregion
                            }
                        }
                    } 
                    #endregion
                }
                finally
                {
                    // The aprs file is closed even when a write or a grid lookup throws, and the
                    // exception then continues to the caller.
                    appTable.Close();
                    appTable = null;
                }
                #endregion
            }
        }

        /// <summary>
        /// Adjusts the appi order quantity of each changed grid row by how far its Order Quantity
        /// has moved from Original Quantity. Example: appi ORD 4, original 2, new 5 gives 4 + (5 -
        /// 2) = 7. A part missing from appi gets a new record copied from the price tape when
        /// appm.dat is there. Folders are refreshed only when empty, so the source number from an
        /// earlier call is reused.
        /// </summary>
        internal void UpdateAppi(bool rowsAdded, bool cellChange, UltraGrid ugPartGrid)
        {
            if (_AD == string.Empty || _Data == string.Empty)
            {
                SetWorkingFolders();
            }

            if (cellChange || rowsAdded)
            {
                #region appi.dat
                AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
                try
                {
                    appTable.FILENUM = 19;
                    // The appi layout and data names carry the source number, for example
                    // appi2.fid and appi2.dat for source 2.
                    appTable.FIDFILE = _AD + @"AD\p\appi" + _SourceNumber + ".fid";
                    appTable.DATFILE = _Data + @"appi" + _SourceNumber + ".dat";
                    appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                    appTable.Open();

                    #region for
                    int i = 0;
                    for (i = 0; i <= ugPartGrid.Rows.Count - 1; i++)
                    {
                        if (ugPartGrid.Rows[i].Cells["RowChanged"].Value.ToString() == "True")
                        {
                            //Do minimal updates
                            string partnum = ugPartGrid.Rows[i].Cells["Part Number"].Value.ToString().PadRight(20);
                            int orderQty = 0;
                            int originalQty = 0;
                            // Blank or non-numeric quantities count as 0, so a cleared cell acts
                            // like an order of zero.
                            if (!int.TryParse(ugPartGrid.Rows[i].Cells["Order Quantity"].Value.ToString(), out orderQty))
                                orderQty = 0;

                            if (!int.TryParse(ugPartGrid.Rows[i].Cells["Original Quantity"].Value.ToString(), out originalQty))
                                originalQty = 0;

                            // Original Quantity is set to the new value before the file is
                            // touched. The next call applies only further changes, even if this
                            // row ends up writing nothing.
                            ugPartGrid.Rows[i].Cells["Original Quantity"].Value = ugPartGrid.Rows[i].Cells["Order Quantity"].Value;

                            appTable.Posn(partnum);
                            appTable.Read();

                            // Only a record whose trimmed PN equals the requested part is updated.
                            // Anything else falls through to the price tape branch.
                            if (appTable.FidGet("PN",0).Trim() != string.Empty && appTable.FidGet("PN",0).Trim() == partnum.Trim())
                            {
                                //This is a part this dealer has and can update
                                int corderQty = 0;
                                // int.TryParse accepts the field's leading and trailing spaces. A
                                // blank ORD counts as 0.
                                if (!int.TryParse(appTable.FidGet("ORD", 0), out corderQty))
                                    corderQty = 0;

                                // The result is written left-aligned in four characters, so 7
                                // becomes "7   ". A negative sum such as -3 is written as "-3  ".
                                appTable.FidPut((corderQty + (orderQty - originalQty)).ToString(CultureInfo.InvariantCulture).PadRight(4), "ORD");
                                appTable.Write();
                            }
                            else if (File.Exists(_TapeLocation + @"\appm.dat"))
                            {
                                //This part is not normally stocked by the dealer so we need to fake an order for the part
                                AutoSoft.Common.ApgFile ftTape = new AutoSoft.Common.ApgFile();
                                try
                                {
                                    ftTape.FILENUM = 17;
                                    ftTape.FIDFILE = _TapeLocation + @"\appm.fid";
                                    ftTape.DATFILE = _TapeLocation + @"\appm.dat";
                                    ftTape.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                                    ftTape.Open();

                                    // partnum is already 20 characters long, so PadRight(9) leaves
                                    // the key unchanged.
                                    ftTape.Posn(partnum.PadRight(9));
                                    ftTape.Read();

                                    string validPartNum = ftTape.FidGet("PN", 0).Trim();
                                    // The new appi record is built only when the tape has this
                                    // exact part. Otherwise the row is skipped.
                                    if (validPartNum.Trim() == partnum.Trim())
                                    {
                                        //pull additional data and create an appi entry.
                                        string oempn = ftTape.FidGet("OEMPN", 0);
                                        string typ = ftTape.FidGet("TYP", 0);
                                        string desc = ftTape.FidGet("DES", 0);
                                        string topart = ftTape.FidGet("TPN", 0);
                                        string frompart = ftTape.FidGet("PPN", 0);
                                        string list = ftTape.FidGet("LIST", 0);
                                        string trad = ftTape.FidGet("TRAD", 0);
                                        string core = ftTape.FidGet("CORE", 0);
                                        string cost = ftTape.FidGet("COST", 0);
                                        string msq = ftTape.FidGet("MSQ", 0);
                                        string lbu = ftTape.FidGet("LBU", 0);
                                        string lol = ftTape.FidGet("LOL", 0);
                                        string lpo = ftTape.FidGet("LPO", 0);
                                        string lch = ftTape.FidGet("LCH", 0);
                                        string lca = ftTape.FidGet("LCA", 0);
                                        string myf = ftTape.FidGet("MYF", 0);
                                        string myt = ftTape.FidGet("MYT", 0);
                                        string grp = ftTape.FidGet("GRP", 0);
                                        string targ = ftTape.FidGet("TARG", 0);
                                        string retn = ftTape.FidGet("RETN", 0);
                                        string apcd = ftTape.FidGet("APCD", 0);
                                        string pa = ftTape.FidGet("PA", 0);
                                        string gmrim = ftTape.FidGet("GMRIM", 0);
                                        string prsm = ftTape.FidGet("PRSM", 0);

                                        // Repositions appi at the part key so that the Write at
                                        // the end of this block applies to that position.
                                        appTable.Posn(partnum);
                                        appTable.Read();
                                        appTable.FidPut(validPartNum.PadRight(20), "PN");
                                        appTable.FidPut(grp.PadRight(8), "GRP");
                                        appTable.FidPut(string.Empty.PadRight(1), "ALPH");
                                        appTable.FidPut(string.Empty.PadRight(1), "SN");
                                        appTable.FidPut(string.Empty.PadRight(1), "SLEV");
                                        appTable.FidPut(string.Empty.PadRight(1), "CPS");
                                        appTable.FidPut(typ.PadRight(1), "TYP");
                                        // SPN takes the tape's TPN only when the raw TYP text is
                                        // exactly "5". For any other type it gets 20 spaces.
                                        appTable.FidPut(typ == "5" ? topart.PadRight(20) : string.Empty.PadRight(20), "SPN");
                                        appTable.FidPut(frompart.PadRight(20), "PPN");
                                        appTable.FidPut(desc.PadRight(15), "DES");
                                        appTable.FidPut(string.Empty.PadRight(5), "DESFILL");
                                        appTable.FidPut(string.Empty.PadRight(30), "MEMO");
                                        appTable.FidPut(string.Empty.PadRight(20), "CLSO");
                                        appTable.FidPut(string.Empty.PadRight(2), "LISTFILL");
                                        appTable.FidPut(list.PadLeft(7), "LIST");
                                        appTable.FidPut(string.Empty.PadRight(2), "TRADFILL");
                                        appTable.FidPut(trad.PadLeft(7), "TRAD");
                                        appTable.FidPut(string.Empty.PadRight(2), "COREFILL");
                                        appTable.FidPut(core.PadLeft(7), "CORE");
                                        appTable.FidPut(string.Empty.PadRight(2), "COSTFILL");
                                        appTable.FidPut(cost.PadLeft(7), "COST");
                                        appTable.FidPut(string.Empty.PadRight(2), "FAFILL");
                                        appTable.FidPut(string.Empty.PadRight(7), "FA");
                                        appTable.FidPut(string.Empty.PadRight(2), "WCOMPFILL");
                                        appTable.FidPut(string.Empty.PadRight(7), "WCOMP");
                                        appTable.FidPut(string.Empty.PadRight(2), "LSPFILL");
                                        appTable.FidPut(string.Empty.PadRight(7), "LSP");
                                        appTable.FidPut(string.Empty.PadRight(3), "CPL");
                                        appTable.FidPut(string.Empty.PadRight(3), "BIN");
                                        appTable.FidPut(string.Empty.PadRight(1), "SHLF");
                                        appTable.FidPut(string.Empty.PadRight(4), "DRW");
                                        // Unlike GetPartData, the tape's PA value is copied as it
                                        // is, with no translation to a letter.
                                        appTable.FidPut(pa.PadRight(1), "PA");
                                        appTable.FidPut(string.Empty.PadRight(1), "TUD");
                                        appTable.FidPut(string.Empty.PadRight(1), "OEMPT");
                                        appTable.FidPut(oempn.PadRight(20), "OEMPN");
                                        appTable.FidPut(string.Empty.PadRight(1), "PRVSN");
                                        appTable.FidPut(string.Empty.PadRight(4), "OEMMIN");
                                        appTable.FidPut(string.Empty.PadRight(4), "OEMMAX");
                                        appTable.FidPut(string.Empty.PadRight(5), "OEMFDT");
                                        appTable.FidPut(string.Empty.PadRight(3), "BIN2");
                                        appTable.FidPut(string.Empty.PadRight(1), "SHLF2");
                                        appTable.FidPut(string.Empty.PadRight(4), "DRW2");
                                        appTable.FidPut(string.Empty.PadRight(1), "CSTK2FILL");
                                        appTable.FidPut(string.Empty.PadRight(3), "CSTK2");
                                        appTable.FidPut(string.Empty.PadRight(3), "DCQTY");
                                        appTable.FidPut(string.Empty.PadRight(5), "FILL1");
                                        appTable.FidPut(string.Empty.PadRight(1), "LCON");
                                        appTable.FidPut(lbu.PadRight(1), "LBU");
                                        appTable.FidPut(lol.PadRight(1), "LOL");
                                        appTable.FidPut(lpo.PadRight(1), "LPO");
                                        appTable.FidPut(lch.PadRight(1), "LCH");
                                        appTable.FidPut(lca.PadRight(1), "LCA");
                                        appTable.FidPut(myf.PadRight(2), "MYF");
                                        appTable.FidPut(myt.PadRight(2), "MYT");
                                        appTable.FidPut(string.Empty.PadRight(2), "SPO");
                                        appTable.FidPut(string.Empty.PadRight(2), "CSTKFILL");
                                        appTable.FidPut(string.Empty.PadRight(3), "CSTK");
                                        appTable.FidPut(string.Empty.PadRight(2), "RSTKFILL");
                                        appTable.FidPut(string.Empty.PadRight(3), "RSTK");
                                        appTable.FidPut(string.Empty.PadRight(2), "SSTKFILL");
                                        appTable.FidPut(string.Empty.PadRight(3), "SSTK");
                                        appTable.FidPut(string.Empty.PadRight(2), "MSQFILL");
                                        appTable.FidPut(msq.PadRight(3), "MSQ");
                                        appTable.FidPut(string.Empty.PadRight(1), "ORDFILL");
                                        // A new entry's ORD is only the change. Original 0 and new
                                        // 3 give "3   ", since no earlier order existed in appi.
                                        appTable.FidPut((orderQty - originalQty).ToString(CultureInfo.InvariantCulture).PadRight(4), "ORD");
                                        appTable.FidPut(string.Empty.PadRight(1), "BOFILL");
                                        appTable.FidPut(string.Empty.PadRight(4), "BO");
                                        appTable.FidPut(string.Empty.PadRight(12), "FILL4");
                                        int j;
                                        // Indexed fields are blanked entry by entry: SW and LQR
                                        // have indexes 0 to 3, while SMB2, SM, LOSM and PYSM have
                                        // indexes 0 to 12.
                                        for (j = 0; j <= 3; j++)
                                            appTable.FidPut(string.Empty.PadRight(3), "SW", j);

                                        for (j = 0; j <= 12; j++)
                                            appTable.FidPut(string.Empty.PadRight(3), "SMB2", j);

                                        for (j = 0; j <= 12; j++)
                                            appTable.FidPut(string.Empty.PadRight(2), "SM", j);

                                        appTable.FidPut(string.Empty.PadRight(1), "SSGI");
                                        appTable.FidPut(string.Empty.PadRight(2), "LOSS");
                                        for (j = 0; j <= 3; j++)
                                            appTable.FidPut(string.Empty.PadRight(2), "LQR", j);

                                        for (j = 0; j <= 12; j++)
                                            appTable.FidPut(string.Empty.PadRight(2), "LOSM", j);

                                        appTable.FidPut(string.Empty.PadRight(17), "FSD");
                                        appTable.FidPut(string.Empty.PadRight(6), "LSDT");
                                        appTable.FidPut(string.Empty.PadRight(5), "PLSDT");
                                        appTable.FidPut(string.Empty.PadRight(6), "PPLSDT");
                                        appTable.FidPut(string.Empty.PadRight(20), "LRDT");
                                        appTable.FidPut(string.Empty.PadRight(1), "FAF");
                                        appTable.FidPut(targ.PadRight(1), "TARG");
                                        appTable.FidPut(retn.PadRight(1), "RETN");
                                        appTable.FidPut(string.Empty.PadRight(3), "RDEF");
                                        appTable.FidPut(string.Empty.PadRight(1), "LP");
                                        appTable.FidPut(string.Empty.PadRight(1), "LB");
                                        appTable.FidPut(string.Empty.PadRight(1), "KIT");
                                        appTable.FidPut(string.Empty.PadRight(1), "DL");
                                        appTable.FidPut(string.Empty.PadRight(5), "LSCN");
                                        appTable.FidPut(string.Empty.PadRight(1), "PLMX");
                                        appTable.FidPut(string.Empty.PadRight(1), "PMCD");
                                        appTable.FidPut(prsm.PadRight(1), "PRSM");
                                        appTable.FidPut(string.Empty.PadRight(1), "CLSP");
                                        appTable.FidPut(string.Empty.PadRight(2), "SUF");
                                        appTable.FidPut(apcd.PadRight(1), "APCD");
                                        appTable.FidPut(string.Empty.PadRight(8), "BASE");
                                        appTable.FidPut(string.Empty.PadRight(6), "PREF");
                                        appTable.FidPut(string.Empty.PadRight(8), "SUFF");
                                        appTable.FidPut(string.Empty.PadRight(5), "DLSAL");
                                        appTable.FidPut(string.Empty.PadRight(3), "LQTYS");
                                        appTable.FidPut(string.Empty.PadRight(5), "LJDTR");
                                        appTable.FidPut(string.Empty.PadRight(21), "FILL2");
                                        appTable.FidPut(string.Empty.PadRight(2), "LAID");
                                        appTable.FidPut(string.Empty.PadRight(1), "MPX");
                                        appTable.FidPut(string.Empty.PadRight(1), "DCX");
                                        appTable.FidPut(string.Empty.PadRight(2), "LMUD");
                                        appTable.FidPut(string.Empty.PadRight(5), "LCDT");
                                        appTable.FidPut(string.Empty.PadRight(10), "LATIME");
                                        appTable.FidPut(string.Empty.PadRight(5), "SSDT");
                                        appTable.FidPut(string.Empty.PadRight(3), "SUBSRC");
                                        appTable.FidPut(gmrim.PadRight(2), "GMRIM");
                                        appTable.FidPut(string.Empty.PadRight(1), "CHARO");
                                        appTable.FidPut(string.Empty.PadRight(7), "FILL3");

                                        for (j = 0; j <= 12; j++)
                                            appTable.FidPut(string.Empty.PadRight(13), "PYSM", j);

                                        appTable.Write();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Tape errors are reported with the tape file name and handled
                                    // per row. The outer loop goes on with the next grid row, and
                                    // the finally block closes the tape file.
                                    modComm.HandleException(ex, ftTape.DATFILE);
                                }
                                finally
                                {
                                    ftTape.Close();
                                    ftTape = null;
                                }
                            }
                        }
                    } 
                    #endregion
                }
                finally
                {
                    // appi is closed even when an exception from outside the tape block ends the
                    // loop early.
                    appTable.Close();
                    appTable = null;
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns one "SRCN - SRC" row per apd record, such as "3 - name". The condition is tested
        /// before each read, so the row for SRCN "9" is still added and the loop stops right after
        /// it, or at the first failed Read.
        /// </summary>
        internal DataTable GetSources()
        {
            DataTable sources = new DataTable();
            sources.Columns.Add("Name");

            SetWorkingFolders();

            AutoSoft.Common.ApgFile apdTable = new AutoSoft.Common.ApgFile();
            try
            {
                apdTable.FILENUM = 8;
                apdTable.FIDFILE = _AD + @"AD\p\apd.fid";
                apdTable.DATFILE = _Data + @"apd.dat";
                apdTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                // If apd.dat is missing the table comes back with only its Name column and no
                // rows. Close still runs on the unopened file.
                if (File.Exists(_Data + "apd.dat"))
                {
                    apdTable.Open();
                    apdTable.FirstRecord();

                    #region while
                    string source = string.Empty;
                    // Read runs before the "9" test on each pass, so one further record is read,
                    // but not added, after the row for source 9.
                    while (!((apdTable.Read() != 0) || (source == "9")))
                    {
                        DataRow buildrow = sources.NewRow();
                        source = apdTable.FidGet("SRCN",0).Trim();
                        buildrow[0] = source + " - " + apdTable.FidGet("SRC",0).Trim();
                        sources.Rows.Add(buildrow);
                    } 
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the dialog and requests application exit. The method still
                // returns whatever rows were collected.
                FormManager.ShowErrorDialog("Cannot Access Contoso File APD.DAT, Please contact Contoso", ex.ToString());
                Application.Exit();
            }
            finally
            {
                apdTable.Close();
                apdTable = null;
            }

            return sources;
        }


        /// <summary>
        /// Looks the part up in two files: the tape's appm for price and catalog data, then appi
        /// for bin, stock and date data. Each lookup sets its fields only on an exact part match.
        /// Each file's errors are handled on their own, so appi is still read after an appm
        /// failure.
        /// </summary>
        internal void GetPartData(string partNum)
        {
            if (string.IsNullOrEmpty(_AD) || string.IsNullOrEmpty(_Data))
            {
                SetWorkingFolders();
            }

            #region appm.dat
            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 13;
                appTable.FIDFILE = _TapeLocation + @"\appm.fid";
                appTable.DATFILE = _TapeLocation + @"\appm.dat";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appTable.Open();
                // The appm key is the part number padded to 20 characters.
                appTable.Posn(partNum.PadRight(20));
                appTable.Read();

                _PN = appTable.FidGet("PN", 0).Trim();

                // The tape record's PN is compared with the trimmed argument, so "AB1 " matches a
                // record for "AB1".
                if (_PN == partNum.Trim())
                {
                    _OEMPN = appTable.FidGet("OEMPN", 0).Trim();
                    _TYP = appTable.FidGet("TYP", 0).Trim();
                    _DESC = appTable.FidGet("DES", 0).Trim();
                    _TOPARTNUM = appTable.FidGet("TPN", 0).Trim();
                    _FROMPARTNUM = appTable.FidGet("PPN", 0).Trim();
                    // A blank price field is stored as "0", so callers always see a number string
                    // after a match.
                    _LIST = appTable.FidGet("LIST", 0).Trim() != string.Empty ? appTable.FidGet("LIST", 0).Trim() : "0";
                    _TRAD = appTable.FidGet("TRAD", 0).Trim() != string.Empty ? appTable.FidGet("TRAD", 0).Trim() : "0";
                    _CORE = appTable.FidGet("CORE", 0).Trim() != string.Empty ? appTable.FidGet("CORE", 0).Trim() : "0";
                    _COST = appTable.FidGet("COST", 0).Trim() != string.Empty ? appTable.FidGet("COST", 0).Trim() : "0";
                    _MODYEARFROM = appTable.FidGet("MYF", 0).Trim();
                    _MODYEARTO = appTable.FidGet("MYT", 0).Trim();
                    _CatGrpNo = appTable.FidGet("GRP", 0).Trim();
                    _RIMID = appTable.FidGet("GMRIM", 0).Trim();
                    _MSQ = appTable.FidGet("MSQ", 0).Trim();

                    switch (appTable.FidGet("PA", 0).Trim())
                    {
                        case "0":
                            _PA = "P";
                            break;
                        case "1":
                            _PA = "A";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, appTable.DATFILE);
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }
            #endregion

            #region appi.dat
            AutoSoft.Common.ApgFile appiTable = new AutoSoft.Common.ApgFile();
            try
            {
                appiTable.FILENUM = 9;
                appiTable.FIDFILE = _AD + @"AD\p\appi" + _SourceNumber + ".fid";
                appiTable.DATFILE = _Data + @"appi" + _SourceNumber + ".dat";
                appiTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appiTable.Open();
                // The appi lookup pads the part to 9 characters, which leaves a longer part number
                // unchanged.
                appiTable.Posn(partNum.PadRight(9));
                appiTable.Read();
                string validPartNum = appiTable.FidGet("PN", 0).Trim();

                // This comparison uses partNum untrimmed, so an argument with surrounding spaces
                // does not match its appi record even when the appm check above did.
                if (validPartNum == partNum)
                {
                    _SN = appiTable.FidGet("SN", 0).Trim();
                    _OEMMIN = appiTable.FidGet("OEMMIN", 0).Trim();
                    _OEMMAX = appiTable.FidGet("OEMMAX", 0).Trim();
                    _OEMFDT = appiTable.FidGet("OEMFDT", 0).Trim();
                    _BIN = appiTable.FidGet("BIN", 0).Trim();
                    _SHELF = appiTable.FidGet("SHLF", 0).Trim();
                    _DRAWER = appiTable.FidGet("DRW", 0).Trim();
                    _BIN2 = appiTable.FidGet("BIN2", 0).Trim();
                    _SHELF2 = appiTable.FidGet("SHLF2", 0).Trim();
                    _DRAWER2 = appiTable.FidGet("DRW2", 0).Trim();
                    _TARG = appiTable.FidGet("TARG", 0).Trim();
                    _LastSoldDate = appiTable.FidGet("LSDT", 0);
                    // TryParse already sets _ONHAND to 0 when it fails. The explicit assignment
                    // restates that rule.
                    if (!int.TryParse(appiTable.FidGet("CSTK", 0).Trim(),out _ONHAND))
                    {
                        _ONHAND = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, appiTable.DATFILE);
            }
            finally
            {
                appiTable.Close();
                appiTable = null;
            }
            #endregion
        }


        /// <summary>
        /// Lists the distinct DOC numbers in aprtf that SQL does not yet show as assigned for this
        /// dealer in the last year. Exceptions from the file are not caught and reach the caller
        /// after Close.
        /// </summary>
        internal DataTable GetReturnList()
        {
            DataTable returns = new DataTable();
            returns.Columns.Add("DocNum");
            returns.PrimaryKey = new DataColumn[] { returns.Columns["DocNum"] };
            
            SetWorkingFolders();

            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 14;
                appTable.FIDFILE = _AD + @"AD\p\aprtf.fid";
                appTable.DATFILE = _Data + @"aprtf.dat";
                appTable.IDXFILE = _Data + @"aprtf.idx";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appTable.Open();
                appTable.FirstRecord();
                
                #region while
                while (appTable.Read() == 0)
                {
                    string docNum = appTable.FidGet("DOC",0).Trim();
                    DataRow workRow = returns.Rows.Find(docNum.Trim());
                    // Find runs first, so SQL is queried only for document numbers not already in
                    // the table. A number that SQL reports as assigned is checked again each time
                    // it reappears in aprtf.
                    if (workRow == null && !DMSReturnAssignedLornerenReturn(docNum.Trim()))
                    {
                        DataRow addRow = returns.NewRow();
                        addRow[0] = docNum.Trim();
                        returns.Rows.Add(addRow);
                    }
                } 
                #endregion
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }

            return returns;
        }

        /// <summary>
        /// Returns the lines of one return document as grid rows. Only the part number, quantity,
        /// unit cost and bin come from aprtf; Relieved Date is today and the other columns are
        /// empty.
        /// </summary>
        internal DataTable GetReturnInfo(string docNum)
        {
            DataTable returnData = new DataTable();
            returnData.Columns.Add("Part Number");
            returnData.Columns.Add("Qty");
            returnData.Columns.Add("Notes");
            returnData.Columns.Add("Shipped From");
            returnData.Columns.Add("Order Number");
            returnData.Columns.Add("Reason Code");
            returnData.Columns.Add("Line Number");
            returnData.Columns.Add("Relieved Date");
            returnData.Columns.Add("Order Type");
            returnData.Columns.Add("Shipped Date");
            returnData.Columns.Add("Unit Cost");
            returnData.Columns.Add("Pack Count");
            returnData.Columns.Add("Part Type");
            returnData.Columns.Add("Part Class");
            returnData.Columns.Add("Bin");

            SetWorkingFolders();

            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 16;
                appTable.FIDFILE = _AD + @"AD\p\aprtf.fid";
                appTable.DATFILE = _Data + @"aprtf.dat";
                appTable.IDXFILE = _Data + @"aprtf.idx";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appTable.Open();
                // Positions at the first record matching docNum. The loop then collects
                // consecutive records and stops at the first whose DOC differs, so only one
                // contiguous run is returned.
                appTable.Posn(docNum, AutoSoft.Common.AVBPOSNFLAGS.APG_EQ);

                #region While
                while (appTable.Read() == 0)
                {
                    string lineDocNum = appTable.FidGet("DOC",0).Trim();
                    string partnum = appTable.FidGet("PN",0).Trim();
                    string qty = appTable.FidGet("RETQ",0).Trim();
                    // Cost is read as a double through FidGetDbl instead of as text, and goes
                    // straight into Unit Cost.
                    double cost = appTable.FidGetDbl("COST",0);
                    string bin = appTable.FidGet("BIN",0).Trim();

                    // lineDocNum is trimmed but docNum is not, so a caller passing a padded
                    // document number gets no rows.
                    if (lineDocNum == docNum)
                    {
                        DataRow returnLine = returnData.NewRow();
                        returnLine["Part Number"] = partnum;
                        returnLine["Qty"] = qty;
                        returnLine["Notes"] = string.Empty;
                        returnLine["Shipped From"] = string.Empty;
                        returnLine["Order Number"] = string.Empty;
                        returnLine["Reason Code"] = string.Empty;
                        returnLine["Line Number"] = string.Empty;
                        returnLine["Relieved Date"] = DateTime.Now.ToShortDateString();
                        returnLine["Order Type"] = string.Empty;
                        returnLine["Shipped Date"] = string.Empty;
                        returnLine["Unit Cost"] = cost;
                        returnLine["Pack Count"] = string.Empty;
                        returnLine["Part Type"] = string.Empty;
                        returnLine["Part Class"] = string.Empty;
                        returnLine["Bin"] = bin;
                    returnData.Rows.Add(returnLine);
                    }
                    else
                    {
                        break;
                    }
                } 
                #endregion
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex,appTable.DATFILE);
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }

            return returnData;
        }

        /// <summary>
        /// Returns true when the stored procedure finds this return number for the dealer between
        /// 365 days ago and tomorrow. On any error it reports the failure and returns false, which
        /// lets GetReturnList include the number.
        /// </summary>
        private static bool DMSReturnAssignedLornerenReturn(string dmsReturnNum)
        {
            SqlConnection connection = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                modComm.ConnectToDB(ref connection);
                using( var command = new SqlCommand("EXECUTE Select_Return_By_DMSReturnNum @DMS_RETURN_NUM = @DMSRETURNNUM, @DEALER_CODE = @DEALERCODE, @START_DATE = @STARTDATE, @END_DATE = @ENDDATE", connection))
                {
                    command.Parameters.Add(DbHelper.CreateParameter("@DMSRETURNNUM", SqlDbType.VarChar, 20, dmsReturnNum));
                    command.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                    command.Parameters.Add(DbHelper.CreateParameter("@STARTDATE", SqlDbType.DateTime, 0, DateTime.Now.AddDays(-365).ToShortDateString()));
                    command.Parameters.Add(DbHelper.CreateParameter("@ENDDATE", SqlDbType.DateTime, 0, DateTime.Now.AddDays(1).ToShortDateString()));

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // The return sits inside try with a finally block, so the connection is
                        // still closed and disposed after the reader result is returned.
                        return reader.HasRows;
                    }
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Return: " + dmsReturnNum);
                return false;
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }
        }

        /// <summary>
        /// Writes the edited return lines for returnNum to aprtf. Lines already in the file get a
        /// new quantity and bin. New lines are built from GetPartData results plus the return type
        /// and date captured from an existing line handled earlier in the same call. If no existing
        /// line comes first, those stay blank and the date fields become "00".
        /// </summary>
        internal void UpdateAprtf(DataTable parts, string returnNum)
        {
            string returnType = string.Empty;
            string month = string.Empty;
            string day = string.Empty;
            string year = string.Empty;

            SetWorkingFolders();

            #region aprtf.dat
            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                // This Open overload takes data, layout and index paths, a file number, a mode and
                // flags in one call. A nonzero result throws with the error message and the file
                // name, and the finally block then closes the file.
                if (appTable.Open(_Data + @"aprtf.dat", _AD + @"AD\p\aprtf.fid", "", 31, AutoSoft.Common.AVBFILEMODES.APG_READWRITE, AutoSoft.Common.AVBFILEFLAGS.APG_NONE) != 0)
                {
                    throw new Exception(appTable.ERRORMESSAGE + " (aprtf.dat)");
                }

                #region for
                for (int i = 0; i <= parts.Rows.Count - 1; i++)
                {
                    string partNum = parts.Rows[i]["Part Number"].ToString();

                    // The key is the return number padded to 6 plus the part padded to 20,
                    // positioned with the APG_NOERR flag. As in UpdateAprs, the record read is
                    // then checked field by field for an exact match.
                    appTable.Posn(returnNum.PadRight(6) + partNum.PadRight(20), AutoSoft.Common.AVBPOSNFLAGS.APG_NOERR);
                    appTable.Read();

                    if (appTable.FidGet("DOC",0).Trim() != string.Empty &&
                        appTable.FidGet("PN",0).Trim() != string.Empty &&
                        appTable.FidGet("DOC",0).Trim() == returnNum.Trim() &&
                        appTable.FidGet("PN",0).Trim() == partNum.Trim())
                    {
                        //Update qty
                        appTable.FidPut(parts.Rows[i]["Qty"].ToString().Trim().PadLeft(3),"RETQ");
                        appTable.FidPut(parts.Rows[i]["Bin"].ToString().Trim().PadRight(3),"BIN");
                        appTable.Write();
                        
                        // Return type and date are taken from the existing line and reused for any
                        // new line later in the loop. They change each time another existing line
                        // is processed.
                        returnType = appTable.FidGet("RTYPE",0);
                        month = appTable.FidGet("MO",0);
                        day = appTable.FidGet("DAY",0);
                        year = appTable.FidGet("YR",0);
                    }
                    else
                    {
                        // GetPartData fills the shared static part fields read below through
                        // SHELF, DRAWER, CATGRPNO, DESC, LSDT, TARG, SN, COST and RIMID. It uses
                        // its own file numbers, 13 and 9, while aprtf stays open.
                        GetPartData(partNum);
                        
                        appTable.RClear();
                        appTable.FidPut(returnNum.PadRight(6),"DOC");
                        appTable.FidPut(partNum.PadRight(20),"PN");
                        appTable.FidPut(parts.Rows[i]["Bin"].ToString().Trim().PadRight(3),"BIN");
                        appTable.FidPut(SHELF.PadRight(1),"SHLF");
                        appTable.FidPut(DRAWER.PadRight(4),"DRW");
                        appTable.FidPut(CATGRPNO.PadRight(8),"GRP");
                        appTable.FidPut(string.Empty.PadRight(1),"ALPH");
                        appTable.FidPut(string.Empty.PadRight(1),"LP");
                        appTable.FidPut(string.Empty.PadRight(1),"LB");
                        appTable.FidPut(_SourceNumber.ToString(CultureInfo.InvariantCulture).PadRight(1),"SRCN");
                        // PadLeft with '0' turns an empty captured value into "00" and "5" into
                        // "05".
                        appTable.FidPut(month.PadLeft(2, '0'), "MO");
                        appTable.FidPut(day.PadLeft(2, '0'), "DAY");
                        appTable.FidPut(year.PadLeft(2, '0'), "YR");
                        // The description is padded to 10 characters here, while the part record
                        // may hold a longer value that PadRight will not cut.
                        appTable.FidPut(DESC.PadRight(10),"DES");
                        appTable.FidPut(string.Empty.PadRight(9),"FILL");
                        appTable.FidPut(returnType.PadRight(1),"RTYPE");
                        appTable.FidPut(parts.Rows[i]["Qty"].ToString().Trim().PadLeft(3),"RETQ");
                        int dateCheck = 0;
                        // A blank or non-numeric last-sold value gives 0, which is passed to
                        // JDUnpack in its place.
                        if (!int.TryParse(LSDT, out dateCheck))
                        {
                            dateCheck = 0;
                        }
                        DateTime lsjDate = appTable.JDUnpack(dateCheck, false);

                        // Month, day and two-digit year of the unpacked date go into separate
                        // fields. The raw LSDT text is also stored, padded to 6 characters.
                        appTable.FidPut(lsjDate.ToString("MM"), "LSM");
                        appTable.FidPut(lsjDate.ToString("dd"), "LSD");
                        appTable.FidPut(lsjDate.ToString("yy"), "LSY");
                        appTable.FidPut(LSDT.PadRight(6),"LSDT");
                        appTable.FidPut(TARG.PadRight(1),"TARG");
                        appTable.FidPut(SN.PadRight(1),"SN");
                        appTable.FidPut(COST.PadLeft(7),"COST");
                        appTable.FidPut(string.Empty.PadRight(3),"CAGE");
                        appTable.FidPut(RIMID.PadRight(2),"GMRIM");
                        appTable.Write();
                    }
                } 
                #endregion
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }
            #endregion
        }

        /// <summary>
        /// Returns true only when the tape's appm has a record whose PN equals the trimmed part
        /// number. The match also replaces the shared _PN value that the PN property reports.
        /// Errors are reported and give false.
        /// </summary>
        internal bool ValidatePart(string partNum)
        {
            if (string.IsNullOrEmpty(_AD) || string.IsNullOrEmpty(_Data))
            {
                SetWorkingFolders();
            }

            AutoSoft.Common.ApgFile appTable = new AutoSoft.Common.ApgFile();
            try
            {
                appTable.FILENUM = 13;
                appTable.FIDFILE = _TapeLocation + @"\appm.fid";
                appTable.DATFILE = _TapeLocation + @"\appm.dat";
                appTable.FILEMODE = AutoSoft.Common.AVBFILEMODES.APG_READWRITE;
                appTable.Open();
                // Uses the same 20-character key as GetPartData, so both methods accept exactly
                // the same part numbers.
                appTable.Posn(partNum.PadRight(20));
                appTable.Read();

                _PN = appTable.FidGet("PN", 0).Trim();

                if (_PN == partNum.Trim())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, appTable.DATFILE);
            }
            finally
            {
                appTable.Close();
                appTable = null;
            }

            return false;
        }

        /// <summary>
        /// Reads the TOKEN field of the first record in acptoken.dat and returns it trimmed.
        /// Encrypt is called with a fixed string after Open and before the record is reached.
        /// Exceptions are not caught here and reach the caller after Close.
        /// </summary>
        private string GetSalt()
        {
            string salt = null;
            ApgFile acptoken = new ApgFile();
            try
            {
                SetWorkingFolders();
                acptoken.FILENUM = (short)15;
                acptoken.FIDFILE = _AD + @"AD\FF\acptoken.fid";
                acptoken.DATFILE = _Data + @"acptoken.dat";
                acptoken.FILEMODE = AVBFILEMODES.APG_READONLY;
                acptoken.Open();
                acptoken.Encrypt("<file-encryption-key>");
                acptoken.FirstRecord(-1);
                salt = acptoken.FidGet("TOKEN", 0).Trim();
            }
            finally
            {
                acptoken.Close();
                acptoken = null;
            }

            return salt;
        }
        #endregion
        #endregion
    }
}
