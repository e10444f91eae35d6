/*
 * Static helpers used across the application: reading working folders, dealer details and a salt
 * from DMSAccess inside short-lived AppDomains, checking the database connection and per-section
 * passwords through stored procedures, reporting exceptions to dialogs and an error tracker, and
 * small print, keystroke, date and image utilities. GetWorkingFolders and GetAcctNum fill private
 * statics that later calls read. DBExists looks for its server file under the AD folder that
 * GetWorkingFolders found. InsertDealerInfo and UpdateDealerInfo send the dealer fields that
 * GetAcctNum stored, so DealerInfoExists calls GetAcctNum first. The password and dealer methods
 * each open their own SqlConnection from the configured connection string and close it in finally.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using System.Data;

using System.Drawing;
using NorleRio.DMSAccess;
using System.Drawing.Printing;
using AllaVik.ErrorHandling;

using log4net;
using System.Reflection;


namespace NorleRio.Common
{
    internal static class modComm
    {
        /// <summary>
        /// Folder paths, tape location and source number are set only by GetWorkingFolders; they
        /// stay null or 0 until it has run.
        /// </summary>
        private static string _DataFolder = null;
        private static string _ADFolder = null;
        private static int _SourceNumber = 0;
        private static string _TapeLocation = null;
        /// <summary>
        /// Dealer fields filled by GetAcctNum and sent by InsertDealerInfo and UpdateDealerInfo;
        /// they are never cleared, so a part the address parse skips keeps its earlier value.
        /// </summary>
        private static string _SerialNum = string.Empty;
        private static string _DealerName = string.Empty;
        private static string _Country = string.Empty;
        private static string _StreetAddress = string.Empty;
        private static string _City = string.Empty;
        private static string _State = string.Empty;
        private static string _Zip = string.Empty;

        #region Enums
        /// <summary>
        /// Chooses in PrintOrShow between printing at once and showing a preview dialog.
        /// </summary>
        internal enum PrintPreview
        {
	        Print,
	        Preview,
        }
        #endregion Enums

        #region Properties
        internal static string GDataFolder
        {
            get
            {
                return _DataFolder;
            }
        }
        /// <summary>
        /// Private: only DBExists reads it, to find the server file.
        /// </summary>
        private static string GADFolder
        {
            get
            {
                return _ADFolder;
            }
        }
        internal static string GTapeLocation
        {
            get
            {
                return _TapeLocation;
            }
        }
        internal static string SerialNum
        {
            get
            {
                return _SerialNum;
            }
        }
        internal static int GSourceNumber
        {
            get
            {
                return _SourceNumber;
            }
        }
        #endregion Properties

        /// <summary>
        /// Mono's printer graphics place text in points (1/72 inch) whatever the page unit, while
        /// the print layouts are drawn in hundredths of an inch. In points scaled by 0.72, text and
        /// rules land where the layout puts them; the font heights then read in points, so the rows
        /// come out a little closer than in the preview. Every page gets the same graphics, so the
        /// scale is set anew rather than added.
        /// </summary>
        internal static void MatchPrinterUnits(object printDocument, PrintPageEventArgs e)
        {
            // Type.GetType finds Mono.Runtime only when running on Mono; previews are left in the
            // layout's own units.
            if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)printDocument).PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
        }

        /// <summary>
        /// Prints a document that a printer's PrintOrPreview gave (none when there is nothing to
        /// print) with that printer's page handler, or shows it in a preview over the screen's
        /// working area (Maximized is not honoured without a window manager).
        /// </summary>
        internal static void PrintOrShow(PrintDocument document, PrintPageEventHandler printPage, PrintPreview option, System.Windows.Forms.Form owner)
        {
            if (document == null)
                return;
            // Each call adds printPage to the event once more; the document is then either printed
            // at once or shown modally until the preview closes.
            document.PrintPage += printPage;
            if (option == PrintPreview.Print)
            {
                document.Print();
                return;
            }
            // The using block disposes the dialog once ShowDialog returns.
            using (var preview = new System.Windows.Forms.PrintPreviewDialog())
            {
                preview.Document = document;
                preview.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                preview.Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                preview.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Picks one dialog by matching text anywhere in ex.ToString(), which takes in inner
        /// exceptions and the stack trace, so the order of tests matters: a FaultException whose
        /// text names the broker fault gets the first dialog and is not written to the log. The
        /// type test compares the short name only, so any class named FaultException matches.
        /// Two-argument calls in this class bind to this overload, so they always show a dialog.
        /// </summary>
        internal static void HandleException(this Exception ex, string additionalInfo)
        {
            if (ex.ToString().Contains("Fault while communicating with MessageBroker"))
            {
                FormManager.ShowMessageDialog("Lorneren Communications Error",false, false, "There was an error communicating with Lorneren.  Please contact VeltaRio Parts && Service Support for assistance.", null);
            }
            else if (ex.ToString().Contains("DealerCode Cannot Be Associated With BooksId and/or CompanyId"))
            {
                FormManager.ShowMessageDialog("Setup Error",false, false, "A setup error has been encountered.  Please contact VeltaRio Parts && Service Support for assistance.", null);
            }
            else if (ex.GetType().Name == "FaultException")
            {
                // Only the FaultException branch writes a log entry, and it includes the
                // configured parts code.
                ILog fElog = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
                StringBuilder logEntry = new StringBuilder();
                logEntry.AppendLine("====================================================================================================");
                logEntry.AppendLine("Process Lorneren PWB");
                logEntry.AppendLine("There was a fault exception");
                logEntry.AppendLine("Acount Num = " + NorleRio.Configuration.ConfigManager.Settings.PartsCode);
                logEntry.AppendLine(ex.ToString());
                fElog.Error(logEntry.ToString());
                FormManager.ShowMessageDialog("Lorneren Communications Error", false, false, "There was an error communicating with Lorneren.  Please contact VeltaRio Parts && Service Support for assistance.", null);
            }
            else
            {
                FormManager.ShowErrorDialog("An error has occured contact VeltaRio Parts && Service Support.", ex.ToString(), null);
            }

            // Recording follows the dialog call in every branch. The tracker is given this
            // application's server name before the insert, and single quotes are stripped from the
            // message and the full text. Any failure while recording is swallowed, so the caller's
            // own handling goes on.
            try
            {
                AllaVik.Configuration.ConfigManager.Settings.ServerName = NorleRio.Configuration.ConfigManager.Settings.ServerName;
                ErrorTrackingManager.InsertException(new LornerenException()
                        {
                            ExceptionType = ex.GetType().Name,
                            Message = ex.Message.Replace("'", string.Empty),
                            ErrorProcessMessage = ex.ToString().Replace("'", string.Empty),
                            AdditionalInfo = additionalInfo,
                            Batch = "None"
                        });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same recording as above, but the dialog is optional and only the broker-fault text gets
        /// its own message; with displayMessage false the exception is only recorded.
        /// </summary>
        internal static void HandleException(Exception ex, string additionalInfo, bool displayMessage)
        {
            if (displayMessage)
            {
                if (ex.ToString().Contains("Fault while communicating with MessageBroker"))
                {
                    FormManager.ShowMessageDialog("Lorneren Communications Error",false, false, "There was an error communicating with Lorneren.  Please contact VeltaRio Parts && Service Support for assistance.", null);
                }
                else
                {
                    FormManager.ShowErrorDialog("An error has occured contact VeltaRio Parts && Service Support.", ex.ToString(), null);
                }
            }
            try
            {
                AllaVik.Configuration.ConfigManager.Settings.ServerName = NorleRio.Configuration.ConfigManager.Settings.ServerName;
                ErrorTrackingManager.InsertException(new LornerenException()
                {
                    ExceptionType = ex.GetType().Name,
                    Message = ex.Message.Replace("'", string.Empty),
                    ErrorProcessMessage = ex.ToString().Replace("'", string.Empty),
                    AdditionalInfo = additionalInfo,
                    Batch = "None"
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only while both folders are still null, so after one successful call later calls
        /// return at once.
        /// </summary>
        internal static void GetWorkingFolders()
        {
            if (_DataFolder == null & _ADFolder == null)
            {
                // DMSAccess is created in a separate AppDomain and used through a proxy, so the
                // domain and whatever it loaded can be dropped by Unload afterwards.
                AppDomain appDomain = AppDomain.CreateDomain("Read DMS Files");
                DMSAccess.DMSAccess access = (DMSAccess.DMSAccess)appDomain.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
                                                                  "NorleRio.DMSAccess.DMSAccess");
                // SetWorkingFolders must run first, since the properties read below are the ones
                // it fills. Each value is written into the domain's data slots and read back into
                // the statics before the domain is unloaded.
                access.SetWorkingFolders();
                appDomain.SetData("data", access.DataFolder);
                appDomain.SetData("ad", access.ADFolder);
                appDomain.SetData("tape", access.TapeLocation);
                appDomain.SetData("source", access.SOURCE);
                _DataFolder = (string)appDomain.GetData("data");
                _ADFolder = (string)appDomain.GetData("ad");
                _TapeLocation = (string)appDomain.GetData("tape");
                _SourceNumber = (int)appDomain.GetData("source");

                // Application.Exit only asks the message loops to end, so the method still goes on
                // to unload the domain and return.
                if (_DataFolder.Trim().Length == 0)
                {
                    FormManager.ShowErrorDialog("Veltario MUST be installed on this computer to use NorleRio", "No Working Directory", FormManager.MainForm);
                    System.Windows.Forms.Application.Exit();
                }
                AppDomain.Unload(appDomain);
            }
        }

        /// <summary>
        /// Tries up to three times to open the configured connection. A failure with a server name
        /// already configured shows an error; with none, the name is taken from the AD folder's
        /// sqlserver.ini, or asked for with FrmSServ and written back to that file, and a loading
        /// form is started. The next attempt builds a new connection from the updated setting.
        /// Example: no server set, the first open fails and the file supplies a name; if the second
        /// open fails too, the error dialog shows; a third failure ends the loop with frmClose.
        /// </summary>
        internal static void DBExists()
        {
            int FailCount = 0;
            while (FailCount < 3)
            {
                SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
                // A successful Open breaks out of the loop; finally still closes and disposes the
                // connection, so this only tests that the database can be reached.
                try
                {
                    conn.Open();
                    break;
                }
                catch
                {
                    try
                    {
                        if (NorleRio.Configuration.ConfigManager.Settings.ServerName != null)
                        {
                            FormManager.ShowMessageDialog("Database Setup Error", false, false, "Error connecting to the database.  Call VeltaRio Parts && Service Support.", null);
                        }
                        else
                        {
                            // The path is plain concatenation, so GADFolder must end with a
                            // separator; if GetWorkingFolders has not run it is null and the path
                            // becomes relative.
                            try
                            {
                                //makes sure that if the server is setup in the config file is changed it is in the correct location.
                                if (File.Exists(GADFolder + "AD\\sqlserver.ini"))
                                {
                                    StreamReader sr = File.OpenText(GADFolder + "AD\\sqlserver.ini");
                                    string buffer = sr.ReadToEnd();
                                    // The whole file text, untrimmed, becomes the server name and
                                    // is saved to the configuration file; a blank file is handled
                                    // like a missing one.
                                    if (buffer.Trim() != string.Empty)
                                    {
                                        NorleRio.Configuration.ConfigManager.Settings.ServerName = buffer;
                                        NorleRio.Configuration.ConfigManager.SaveToFile();
                                        sr.Close();
                                    }
                                    else
                                    {
                                        sr.Close();
                                        NorleRio.Dialogs.FrmSServ SServ = new NorleRio.Dialogs.FrmSServ();
                                        SServ.ShowDialog();
                                        // FileMode.Create creates or empties the file; if the
                                        // dialog left no server name, the file stays empty.
                                        FileStream stream = new FileStream(GADFolder + "AD\\sqlserver.ini", FileMode.Create);
                                        if (NorleRio.Configuration.ConfigManager.Settings.ServerName != null)
                                        {
                                            byte[] info = new UTF8Encoding().GetBytes(NorleRio.Configuration.ConfigManager.Settings.ServerName);
                                            stream.Write(info, 0, info.Length);
                                        }
                                        stream.Close();
                                    }
                                }
                                else
                                {
                                    NorleRio.Dialogs.FrmSServ SServ = new NorleRio.Dialogs.FrmSServ();
                                    SServ.ShowDialog();
                                    FileStream stream = new FileStream(GADFolder + "AD\\sqlserver.ini", FileMode.Create);
                                    if (NorleRio.Configuration.ConfigManager.Settings.ServerName != null)
                                    {
                                        byte[] info = new UTF8Encoding().GetBytes(NorleRio.Configuration.ConfigManager.Settings.ServerName);
                                        stream.Write(info, 0, info.Length);
                                    }
                                    stream.Close();
                                }
                                conn.ConnectionString = NorleRio.Configuration.ConfigManager.ConnectionString;

                                // The SHOWLOADFORM flag is set in the cache before the loading
                                // worker starts; DoEvents lets pending window messages run.
                                CacheManager.AddDynamicData("SHOWLOADFORM", true);
                                NorleRio.Dialogs.LoadingThread bw = new NorleRio.Dialogs.LoadingThread();
                                bw.RunWorkerAsync();
                                System.Windows.Forms.Application.DoEvents();
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Reached when the configured-server check or its dialog throws; the
                        // application is then asked to exit.
                        FormManager.ShowMessageDialog("Database Setup Error", false, false, "Error connecting to the database.  Call VeltaRio Parts && Service Support.", null);
                        System.Windows.Forms.Application.Exit();
                    }
                    // Counted for every failed open, whichever branch ran.
                    FailCount = FailCount + 1;
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
                // Only a failed attempt reaches here, because a successful Open leaves the loop
                // through break; the third failure shows frmClose and the while test then ends the
                // loop.
                if (FailCount >= 3)
                {
                    NorleRio.frmClose Close = new NorleRio.frmClose();
                    Close.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Extension on the entered text. Reads the setup row for the configured parts code and the
        /// section's name, and is true only when a row exists and its Pass column equals the text
        /// exactly, case included. With no row the section is created holding NONE and the result
        /// is false. Any database error is shown through HandleException and also gives false.
        /// </summary>
        internal static bool CheckPassword(this string enteredPassword, CacheManager.PasswordType section)
        {
            bool passwordValid = false;
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand SelectCMD = new SqlCommand("EXECUTE Select_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION", conn);
                SelectCMD.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, NorleRio.Configuration.ConfigManager.Settings.PartsCode));
                //sets the password section to use
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        SelectCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        SelectCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                // Only the first row is read; a stored Pass of NONE matches an entered NONE.
                SqlDataReader Crs = SelectCMD.ExecuteReader();
                try
                { 
                    if (Crs.HasRows)
                    {
                        Crs.Read();
                        if (Crs["Pass"].ToString() == enteredPassword)
                        {
                            passwordValid = true;
                        }
                    }
                    else			//need to insert the section in the database
                    {
                        // InsertPassword opens a second connection while this reader is still open
                        // on the first.
                        InsertPassword(section, "NONE");
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, "Password Check");
                }
                finally
                {
                    Crs.Close();
                }
            }
            catch (Exception EX)
            {
                HandleException(EX, "Password Check");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return passwordValid;
        }

        /// <summary>
        /// True only when the section's row exists and its Pass is anything but NONE, the marker
        /// written for a section without a password. A missing row is created with NONE so the next
        /// call finds it, and errors give false after HandleException.
        /// </summary>
        internal static bool PasswordRequired(CacheManager.PasswordType section)
        {
            bool passwordExists = false;
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand SelectCMD = new SqlCommand("EXECUTE Select_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION", conn);
                SelectCMD.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, NorleRio.Configuration.ConfigManager.Settings.PartsCode));

                //sets the password section to use
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        SelectCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        SelectCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                SqlDataReader Crs = SelectCMD.ExecuteReader();
                try
                {
                    if (Crs.HasRows)
                    {
                        Crs.Read();
                        if (Crs["Pass"].ToString() != "NONE")
                        {
                            passwordExists = true;
                        }
                    }
                    else			//need to insert the section in the database
                    {
                        InsertPassword(section, "NONE");
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, "Password Check");
                }
                finally
                {
                    Crs.Close();
                }
            }
            catch (Exception EX)
            {
                HandleException(EX, "Password Check");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return passwordExists;
        }

        /// <summary>
        /// Adds a setup row for the section with the given password text under the configured parts
        /// code; errors are shown through HandleException, not thrown.
        /// </summary>
        private static void InsertPassword(CacheManager.PasswordType section, string password)
        {
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand InsrtCMD = new SqlCommand("EXECUTE Insert_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION, @PASS_TEXT = @PASS", conn);
                InsrtCMD.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, NorleRio.Configuration.ConfigManager.Settings.PartsCode));

                //sets the password section to use
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        InsrtCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        InsrtCMD.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                InsrtCMD.Parameters.Add(DbHelper.CreateParameter("@PASS", SqlDbType.VarChar, 50, password));
                InsrtCMD.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                HandleException(ex, "InsertPassword");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }



        #region Utilities for Parts
        /// <summary>
        /// Returns false for keys to keep and true for any other: digits by char.IsNumber, which
        /// also takes non-ASCII numerals, and character code 8, backspace. Example: '7' gives
        /// false, 'a' gives true.
        /// </summary>
        internal static bool NumbersOnly(char keyChar)
        {
            // Method intended to restrict keystrokes to digits.
            if (char.IsNumber(keyChar) || keyChar == 8)
            {
                // Numeric or Backspace key.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same inverted sense as NumbersOnly with letters added: 'b', '3' and backspace give
        /// false, '-' gives true.
        /// </summary>
        internal static bool AlphaNumeric(char keyChar)
        {

            // Method intended to restrict keystrokes to letters & digits.
            if (char.IsNumber(keyChar) || char.IsLetter(keyChar) || keyChar == 8)
            {
                // Alphanumeric or Backspace key.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Here too true means the key is outside the set: separators, digits, letters and control
        /// characters give false, punctuation and symbols give true, so ' ' gives false and '!'
        /// gives true.
        /// </summary>
        internal static bool AllowKey(char keyChar)
        {
            if (char.IsSeparator(keyChar) || char.IsNumber(keyChar) || char.IsLetter(keyChar) || char.IsControl(keyChar))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True for any character that is not a hyphen, asterisk, digit, letter or control
        /// character, so '-' and 'A' give false while '/' and a space give true.
        /// </summary>
        internal static bool ValidPartChar(char keyChar)
        {
            if (keyChar != '-' && keyChar != '*' && !char.IsNumber(keyChar) && !char.IsLetter(keyChar) && !char.IsControl(keyChar))
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Tries Open up to three times on the caller's connection and shows frmClose after the
        /// third failure. The connection has to be closed on entry, because Open on an open
        /// connection throws and that counts as a failure.
        /// </summary>
        internal static void ConnectToDB(ref SqlConnection conn)
        {
            int FailCount = 0;
            while (FailCount < 3)
            {
                try
                {
                    conn.Open();
                }
                catch
                {
                    FailCount = FailCount + 1;
                    continue;
                }
                break;
            }
            if (FailCount >= 3)
            {
                NorleRio.frmClose Close = new NorleRio.frmClose();
                Close.ShowDialog();
            }
        }

        /// <summary>
        /// Integer arithmetic, truncating at each division, turns the date into a day count with a
        /// fixed offset subtracted; years up to 1585 leave out the L3 term and the extra 2.
        /// Example, 1 March 2000: L1 = -(7*2001/4) = -3501; Month-9 = -6 gives sign -1, L2 = 6, L3
        /// = 2000 - 6/7 = 2000, then -(21*3/4) = -15; L1 = -3501 + 825/9 (91) + 1 - 15 = -3424;
        /// adding 1721027 + 2 + 734000 gives 2451605, and Floor(2451605 - 2443508.5) = 8096.
        /// </summary>
        internal static double JulianDate(System.DateTime datDate)
        {
            int NewCalendar = 1;
            if (datDate.Year <= 1585)
                NewCalendar = 0;
            int L1 = -1 * (7 * ((datDate.Month + 9) / 12 + datDate.Year) / 4);
            int sign = 1;
            if (datDate.Month - 9 < 0)
                sign = -1;
            int L2 = Math.Abs(datDate.Month - 9);
            int L3 = datDate.Year + sign * (L2 / 7);
            L3 = -1 * (((L3 / 100) + 1) * 3 / 4);
            L1 = L1 + 275 * datDate.Month / 9 + datDate.Day + NewCalendar * L3;
            L1 = L1 + 1721027 + 2 * NewCalendar + 367 * datDate.Year;
            return Math.Floor((double)L1 - 2.4435085E+06);
        }


        /// <summary>
        /// Runs calls of DMSAccess in an AppDomain "Read DMS Files" of their own, as the readers
        /// here do: DMSAccess keeps the last folders and part in statics.
        /// </summary>
        internal static T ReadDMS<T>(Func<DMSAccess.DMSAccess, T> call)
        {
            // Unload runs in finally, so the domain goes even when the call throws; only a result
            // that does not point into the domain stays usable afterwards.
            AppDomain domain = AppDomain.CreateDomain("Read DMS Files");
            try
            {
                DMSAccess.DMSAccess dms = (DMSAccess.DMSAccess)domain.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
                                                                  "NorleRio.DMSAccess.DMSAccess");
                return call(dms);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Reads the account number and dealer details through a DMSAccess in its own AppDomain and
        /// stores the details in this class's statics. The CSZ text is split as city, comma, state,
        /// space, zip: "Anytown, ST 12345" gives City "Anytown", then "ST 12345" gives State "ST"
        /// and Zip "12345". With no comma after the first character the whole text is the city;
        /// with no space the rest is the state; fields not set keep their earlier values.
        /// </summary>
        internal static string GetAcctNum()
        {
            string acctNum = null;
            AppDomain domain = AppDomain.CreateDomain("Read DMS Files");
            DMSAccess.DMSAccess dms = (DMSAccess.DMSAccess)domain.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
                                                              "NorleRio.DMSAccess.DMSAccess");
            acctNum = dms.AccountNumber();
            _DealerName = dms.DealerName();
            _Country = dms.Country();
            
            
            _StreetAddress = dms.StreetAddress();
            _SerialNum = dms.SerialNum();
            string csz = dms.CSZ();
            int comma = csz.IndexOf(',');
            if (comma > 0)
            {
                _City = csz.Substring(0, comma);
                csz = csz.Substring(comma + 1).Trim();
                comma = csz.IndexOf(' ');
                if (comma > 0)
                {
                    _State = csz.Substring(0, comma).Trim();
                    // Substring(comma) starts at the space, which Trim removes.
                    _Zip = csz.Substring(comma).Trim();
                }
                else
                {
                    _State = csz;
                }
            }
            else
            {
                _City = csz;
            }
            // Unload comes only after every call on the proxy has returned.
            AppDomain.Unload(domain);

            return acctNum;
        }
        
        /// <summary>
        /// Refreshes the dealer row for the DMS account number, updating it when one exists and
        /// inserting it otherwise. GetAcctNum runs first because both writers send the statics it
        /// fills.
        /// </summary>
        internal static void DealerInfoExists()
        {
            string acctNum = GetAcctNum();
            if (BACExists(acctNum))
            {
                UpdateDealerInfo(acctNum);
            }
            else
            {
                InsertDealerInfo(acctNum);
            }
        }
   
        /// <summary>
        /// True when Select_Dealer_Info returns any row for the code. The return inside try still
        /// runs both finally blocks, closing reader and connection; an error is shown through
        /// HandleException and gives false.
        /// </summary>
        private static bool BACExists(string acctNum)
        {
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand Sel = new SqlCommand("EXECUTE Select_Dealer_Info @DEALER_CODE = @DEALERCODE", conn);
                Sel.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, acctNum));
                SqlDataReader Crs = Sel.ExecuteReader();
                try
                {
                    return Crs.HasRows;
                }
                catch (Exception ex)
                {
                    HandleException(ex, "BACExists");
                }
                finally
                {
                    Crs.Close();
                }
            }
            catch (Exception EX)
            {
                HandleException(EX, "BACExists");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return false;
        }



        /// <summary>
        /// Inserts the dealer with empty second and third address lines, source number 0 and code
        /// type P. Errors go back to the caller once finally has closed the connection.
        /// </summary>
        private static void InsertDealerInfo(string acctNum)
        {
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand Ins = new SqlCommand("EXECUTE Insert_Dealer @DEALER_CODE = @DEALERCODE, @DEALER_NAME = @DEALERNAME, @ADDRESS_1 = @ADDRESS1, @ADDRESS_2 = @ADDRESS2, @ADDRESS_3 = @ADDRESS3, @ADDRESS_CITY = @CITY, @COUNTRY_ID = @COUNTRYID, @ZIP_CODE = @ZIPCODE, @ADDRESS_STATE = @STATE, @CODE_TYPE = @CODETYPE, @SOURCE_NUM = @SOURCENUM", conn);
                Ins.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, acctNum));
                Ins.Parameters.Add(DbHelper.CreateParameter("@DEALERNAME", SqlDbType.VarChar, 50, _DealerName));
                Ins.Parameters.Add(DbHelper.CreateParameter("@ADDRESS1", SqlDbType.VarChar, 50, _StreetAddress));
                Ins.Parameters.Add(DbHelper.CreateParameter("@ADDRESS2", SqlDbType.VarChar, 50, string.Empty));
                Ins.Parameters.Add(DbHelper.CreateParameter("@ADDRESS3", SqlDbType.VarChar, 50, string.Empty));
                Ins.Parameters.Add(DbHelper.CreateParameter("@CITY", SqlDbType.VarChar, 50, _City));
                Ins.Parameters.Add(DbHelper.CreateParameter("@STATE", SqlDbType.VarChar, 50, _State));
                Ins.Parameters.Add(DbHelper.CreateParameter("@ZIPCODE", SqlDbType.VarChar, 50, _Zip));
                Ins.Parameters.Add(DbHelper.CreateParameter("@SOURCENUM", SqlDbType.Int, 0, 0));
                // Country codes USA and CAN map to two-letter ids; any other value, empty
                // included, sends an empty id.
                switch (_Country)
                {
                    case "USA":
                        Ins.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, "US"));
                        break;
                    case "CAN":
                        Ins.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, "CA"));
                        break;
                    default:
                        Ins.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, string.Empty));
                        break;
                }
                Ins.Parameters.Add(DbHelper.CreateParameter("@CODETYPE", SqlDbType.VarChar, 1, "P"));
                Ins.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Updates only the name, first address line, city, state, zip and country of an existing
        /// dealer; source number and code type are not sent. Errors reach the caller after the
        /// connection is closed.
        /// </summary>
        private static void UpdateDealerInfo(string acctNum)
        {
            SqlConnection conn = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand Upd = new SqlCommand("EXECUTE Update_Dealer_Address @DEALER_CODE = @DEALERCODE, @DEALER_NAME = @DEALERNAME, @ADDRESS_1 = @ADDRESS1, @ADDRESS_CITY = @CITY, @COUNTRY_ID = @COUNTRYID, @ZIP_CODE = @ZIPCODE, @ADDRESS_STATE = @STATE", conn);
                Upd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, acctNum));
                Upd.Parameters.Add(DbHelper.CreateParameter("@DEALERNAME", SqlDbType.VarChar, 50, _DealerName));
                Upd.Parameters.Add(DbHelper.CreateParameter("@ADDRESS1", SqlDbType.VarChar, 50, _StreetAddress));
                Upd.Parameters.Add(DbHelper.CreateParameter("@CITY", SqlDbType.VarChar, 50, _City));
                Upd.Parameters.Add(DbHelper.CreateParameter("@STATE", SqlDbType.VarChar, 50, _State));
                Upd.Parameters.Add(DbHelper.CreateParameter("@ZIPCODE", SqlDbType.VarChar, 50, _Zip));
                switch (_Country)
                {
                    case "USA":
                        Upd.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, "US"));
                        break;
                    case "CAN":
                        Upd.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, "CA"));
                        break;
                    default:
                        Upd.Parameters.Add(DbHelper.CreateParameter("@COUNTRYID", SqlDbType.VarChar, 2, string.Empty));
                        break;
                }

                Upd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Creates a separate AppDomain just for the salt read and unloads it before returning the
        /// string.
        /// </summary>
        internal static string GetSalt()
        {
            string salt = null;
            AppDomain domain = AppDomain.CreateDomain("Read DMS Files");
            DMSAccess.DMSAccess dms = (DMSAccess.DMSAccess)domain.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
                                                              "NorleRio.DMSAccess.DMSAccess");
            salt = dms.Salt();
            AppDomain.Unload(domain);

            return salt;
        }

        /// <summary>
        /// Scales to fit within newSize while keeping the aspect ratio, and never enlarges, because
        /// a width at or below newSize becomes the target. Integer division truncates. Examples:
        /// 800x600 at 200 gives 200x150; 300x600 at 200 first gives height 400, over the limit, so
        /// height becomes 200 and width 300*200/600 = 100; 100x50 at 200 stays 100x50.
        /// </summary>
        internal static Image ResizeImage(int newSize, Image originalImage)
        {
            // Adjust Sizes if not Square
            if (originalImage.Width <= newSize)
               {
                   newSize = originalImage.Width;
               }
               // Resize With Height
           int newHeight = (originalImage.Height * newSize) / originalImage.Width;
           if (newHeight > newSize)
           {
               // Resize With Width
               newHeight = newSize;
               // Uses the old newSize before it is overwritten, so the width shrinks by the same
               // ratio that capped the height.
               newSize = (originalImage.Width * newSize) / originalImage.Height;
           }
            return originalImage.GetThumbnailImage(newSize, newHeight, null, IntPtr.Zero);
        }




    }
}
