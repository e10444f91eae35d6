/*
 * Compares the installed executable's file version with the version stored in the database,
 * downloads and unpacks a zip update when they differ, then reports the installed version to a web
 * service. VersionInfoService has the DoWork handler signature: it checks the setup through
 * ConfigManager, queries Select_VersionData, calls DownloadFiles on a mismatch, and then calls
 * UpdateRecord. UpdateRecord gathers an adapter's MACAddress value, the file version and an
 * account number from GetAcctNum, which relies on GetWorkingFolders to fill the cached folder
 * paths. Failures are written through the Insert_Exception procedure, and some also show a modal
 * dialog after setting CacheManager's static fields.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using AutoSoft.Common;
using NorleRio.Config;
using System.Diagnostics;
using System.Net;
using log4net;
using NorleRio.DealerInfo;
using System.Management;

namespace NorleRio
{
   /// <summary>
   /// Every member is static, so the BackgroundWorker base adds no per-instance state used here.
   /// </summary>
   class VersionInfo: BackgroundWorker
   {

       /// <summary>
       /// First two characters of the startup path, e.g. "C:" from "C:\Apps\Tool", used as the
       /// drive prefix for the fixed install paths below.
       /// </summary>
       static string RootPath = Application.StartupPath.Substring(0, 2);
       private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
       /// <summary>
       /// _DataFolder and _ADFolder are filled once by GetWorkingFolders and reused; _CurrAppVer
       /// and _UpdateUrl hold the values from the last Select_VersionData row read.
       /// </summary>
       static string _DataFolder;
       static string _ADFolder;
       static string _CurrAppVer;
       static string _UpdateUrl;

       internal static void VersionInfoService(object sender, DoWorkEventArgs args)
       {
           try
           {
               log.Debug("Starting VersionInfoService");
               string setupFile = RootPath+"\\ASIP\\Lorneren\\NorleRio\\NorleRio.xml";
               // The version check runs only when the setup file exists at this fixed path and the
               // loaded settings name a server. ConfigManager reads its own copy of the file from
               // the assembly directory, which need not be this path.
               if (File.Exists(setupFile) && !string.IsNullOrEmpty(ConfigManager.Settings.ServerName))
               {
                   log.Debug("ServerName = " + ConfigManager.Settings.ServerName);
                   SqlConnection cn = new SqlConnection(ConfigManager.ConnectionString);
                   cn.Open();

                   try
                   {
                       SqlCommand cmd = new SqlCommand("EXECUTE Select_VersionData", cn);
                       // Only the first row is used, and AppVer and UpdateUrl are read as strings.
                       SqlDataReader reader = cmd.ExecuteReader();

                       if (reader.HasRows)
                       {
                           reader.Read();
                           _CurrAppVer = reader["AppVer"].ToString();
                           _UpdateUrl = reader["UpdateUrl"].ToString();

                           if (FileVersionInfo.GetVersionInfo(RootPath + "\\ASIP\\Lorneren\\NorleRio\\NorleRio.exe").FileVersion != _CurrAppVer) 
                           {
                               DownloadFiles();
                           }
                       }
                       reader.Close();
                       cn.Close();
                   }
                   catch (Exception ex)
                   {
                       // Logs the failure on a fresh connection with single quotes stripped from
                       // the message texts. Any error while inserting the log row is swallowed,
                       // and the finally closes that connection.
                       using (SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString))
                       {
                           conn.Open();
                           SqlCommand command = new SqlCommand("EXECUTE Insert_Exception @ERROR_TYPE = @TYPE, @ERROR_MESSAGE = @MESSAGE, @ERROR_PROCESS_MESSAGE = @FULLMESSAGE, @ADDITIONAL_INFO = @ADDITIONALINFO", conn);
                           // CreateParameter sets Size for these character types, so the Char
                           // values are bound at length 500, while the Text parameter's size of 0
                           // leaves its size to be inferred from the value.
                           command.Parameters.Add(DbHelper.CreateParameter("@TYPE", SqlDbType.Char, 500, ex.GetType().Name));
                           command.Parameters.Add(DbHelper.CreateParameter("@MESSAGE", SqlDbType.Char, 500, ex.Message.Replace("'", string.Empty)));
                           command.Parameters.Add(DbHelper.CreateParameter("@FULLMESSAGE", SqlDbType.Text, 0, ex.ToString().Replace("'", string.Empty)));
                           command.Parameters.Add(DbHelper.CreateParameter("@ADDITIONALINFO", SqlDbType.VarChar, 500, "UPDATER"));
                           try
                           {
                               command.ExecuteNonQuery();
                           }
                           // EatIt
                           catch
                           { }
                           finally
                           {
                               conn.Close();
                               conn.Dispose();
                           }
                       }
                       cn.Close();
                       cn.Dispose();
                   }
               }

               // Runs whether or not a version check or download happened. Any exception escaping
               // it reaches the handler below and is only written to the debug log.
               UpdateRecord();
           }
           catch (Exception e)
           {
               log.Debug(e.ToString());
           }
       }

       private static void DownloadFiles()
       {
           // The local file name is the text after the last slash, so "a/b/update.zip" gives
           // "update.zip". With no slash, LastIndexOf returns -1 and the whole string is used.
           int lastSlash = _UpdateUrl.LastIndexOf("/");
           string fileName = _UpdateUrl.Substring(lastSlash + 1);

           //set some local variables
           string NewVerLocation = RootPath + "\\ASIP\\Lorneren\\NorleRio\\" + fileName;

           WebClient webClient = new WebClient();

           try
           {
               // The zip is saved into the install folder and extracted into that same folder.
               webClient.DownloadFile(_UpdateUrl, NewVerLocation);

               FastZip fZip = new FastZip();
               fZip.ExtractZip(NewVerLocation, RootPath + "\\ASIP\\Lorneren\\NorleRio\\", null);
           }
           catch (Exception)
           {
               // A download or extract failure shows a modal warning instead of propagating, so
               // the caller still goes on to UpdateRecord.
               CacheManager.Warning_Flag = true;
               CacheManager.Error_Text = "Updates could not be downloaded at this time.";
               CacheManager.Error_Title = "Download Failed";
               FrmMess warnmess = new FrmMess();
               warnmess.ShowDialog();
           }
           finally
           {
               // The downloaded zip is removed whether or not extraction succeeded.
               if (File.Exists(NewVerLocation))
               {
                   File.Delete(NewVerLocation);
               }
           }

       }

       private static void UpdateRecord()
       {
           string mac = string.Empty;
           SqlConnection cn = new SqlConnection(ConfigManager.ConnectionString);
           cn.Open();

           try
           {
               try
               {

                   // The loop overwrites mac on each pass, so the last IP-enabled adapter returned
                   // wins, and any WMI failure leaves mac empty without stopping the report.
                   ManagementObjectSearcher macSearch = new ManagementObjectSearcher("root\\CIMV2", "SELECT MACAddress FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = True");
                   foreach (ManagementObject mo in macSearch.Get())
                   {
                       mac = mo["MACAddress"].ToString();
                   }
               }
               catch { }

            
               string appVersion = FileVersionInfo.GetVersionInfo(RootPath + "\\ASIP\\Lorneren\\NorleRio\\NorleRio.exe").FileVersion;
               string acctNum = GetAcctNum();
               ServiceSoapClient client = new ServiceSoapClient();
               // A return value other than 1 counts as failure and is logged through ReportError;
               // no exception is raised for it.
               int ret = client.InsertCustAppVersion2(acctNum, "YOUR_APP_ID", appVersion, "YOUR_SERVICE_USER", "YOUR_SERVICE_PASSWORD", mac, string.Empty);
               if (ret != 1)
               {
                   ReportError();
               }                      
               cn.Close();
            
           }
           catch (Exception ex)
           {
               // Logs the failure on a fresh connection, swallowing any error from the insert
               // itself.
               using (SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString))
               {
                   conn.Open();
                   SqlCommand command = new SqlCommand("EXECUTE Insert_Exception @ERROR_TYPE = @TYPE, @ERROR_MESSAGE = @MESSAGE, @ERROR_PROCESS_MESSAGE = @FULLMESSAGE, @ADDITIONAL_INFO = @ADDITIONALINFO", conn);
                   command.Parameters.Add(DbHelper.CreateParameter("@TYPE", SqlDbType.Char, 500, ex.GetType().Name));
                   command.Parameters.Add(DbHelper.CreateParameter("@MESSAGE", SqlDbType.Char, 500, ex.Message.Replace("'", string.Empty)));
                   command.Parameters.Add(DbHelper.CreateParameter("@FULLMESSAGE", SqlDbType.Text, 0, ex.ToString().Replace("'", string.Empty)));
                   command.Parameters.Add(DbHelper.CreateParameter("@ADDITIONALINFO", SqlDbType.VarChar, 500, "UPDATER"));
                   try
                   {
                       command.ExecuteNonQuery();
                   }
                   catch (Exception)
                   { }
                   finally
                   {
                       conn.Close();
                       conn.Dispose();
                   }

                   // Only exceptions whose type name is SqlException raise the modal error dialog;
                   // any other failure is only logged.
                   if (ex.GetType().Name == "SqlException")
                   {
                       CacheManager.Error_Flag = true;
                       CacheManager.Error_Text = "Database update failed.  Call Contoso";
                       CacheManager.Error_Title = "Update Failed";
                       FrmMess errorMess = new FrmMess();
                       errorMess.ShowDialog();
                   }
               }
               cn.Close();
               cn.Dispose();
           }
        }

       /// <summary>
       /// Returns an empty string unless Open returns 0. Otherwise it returns the first six
       /// characters of the first record's SER field, trimmed; a field shorter than six characters
       /// makes Substring throw into UpdateRecord's handler.
       /// </summary>
       private static String GetAcctNum()
       {
           String retStr = string.Empty;
           ApgFile apgAD = new ApgFile();
           try
           {
               GetWorkingFolders();
               apgAD.FILENUM = 1; //\autosir\ad\ff\adm.fid

               // _ADFolder ends with a backslash because of how GetWorkingFolders builds it, so
               // plain concatenation forms the path.
               apgAD.FIDFILE = _ADFolder + "AD\\FF\\adm.fid";
               apgAD.DATFILE = _DataFolder + "adm.dat";
               apgAD.FILEMODE = AVBFILEMODES.APG_READONLY;
               if (apgAD.Open() == 0)
               {
                   apgAD.FirstRecord(-1);

                   retStr = apgAD.FidGet("SER", 0).Substring(0, 6).Trim();

               }
           }
           finally
           {
               apgAD.Close();
               apgAD = null;
           }
           return retStr;
       }

       /// <summary>
       /// Both cached folders must be null for the lookup to run, so a run that set _DataFolder but
       /// left _ADFolder null is not repeated.
       /// </summary>
       private static void GetWorkingFolders()
       {
           if (_DataFolder == null && _ADFolder == null)
           {

               ApgFile apgPpip = new ApgFile();
               try
               {
                   int i;
                   string[] foldArr = new string[0];


                   apgPpip.FILENUM = 0; //\autosir\asip\ppip.fid
                   apgPpip.FIDFILE = RootPath + "\\asip\\ppip.fid";
                   apgPpip.DATFILE = RootPath + "\\asip\\ppip.inf";
                   apgPpip.FILEMODE = AVBFILEMODES.APG_READWRITE;
                   apgPpip.Open();
                   apgPpip.FirstRecord(-1);
                   try
                   {
                       _DataFolder = apgPpip.FidGet("DATPAT", 0).Trim();

                       // A blank DATPAT value is handled like a read failure: the catch below sets
                       // the error flag and shows the modal dialog, then processing continues with
                       // the empty path.
                       if (_DataFolder.Trim().Length == 0)
                       {
                           throw (new Exception("No Working Directory"));
                       }


                   }
                   catch (Exception)
                   {

                       CacheManager.Error_Flag = true;
                       CacheManager.Error_Text = "Contoso MUST be installed on this computer to use the GWM.";
                       CacheManager.Error_Title = "Load Failed";
                       FrmMess errorMess = new FrmMess();
                       errorMess.ShowDialog();
                   }


                   // _ADFolder is the data path minus its last two segments. "C:\x\y\data\" splits
                   // into C:, x, y, data and "" (five parts), so indices 0 to 2 give "C:\x\y\". An
                   // empty path splits into one part, the loop does not run, and _ADFolder stays
                   // null.
                   if (_DataFolder != null) foldArr = _DataFolder.Split('\\');

                   for (i = 0; i <= foldArr.Length - 3; i++)
                   {
                       _ADFolder += foldArr[i] + '\\';
                   }

               }
               catch
               {
                   throw;
               }
               finally
               {
                   // The ppip file is closed even when reading it fails.
                   apgPpip.Close();
                   apgPpip = null;
               }
           }
       }

       /// <summary>
       /// Logs a fixed DataError row on its own connection. A failure during execution is
       /// swallowed, but a failure to open the connection propagates to UpdateRecord's handler.
       /// </summary>
       private static void ReportError()
       {
           SqlConnection cn = new SqlConnection(ConfigManager.ConnectionString);
           cn.Open();

           SqlCommand command = new SqlCommand("EXECUTE Insert_Exception @ERROR_TYPE = @TYPE, @ERROR_MESSAGE = @MESSAGE, @ERROR_PROCESS_MESSAGE = @FULLMESSAGE, @ADDITIONAL_INFO = @ADDITIONALINFO", cn);
           command.Parameters.Add(DbHelper.CreateParameter("@TYPE", SqlDbType.Char, 500, "DataError"));
           command.Parameters.Add(DbHelper.CreateParameter("@MESSAGE", SqlDbType.Char, 500, "The version info failed to write back to Contoso"));
           command.Parameters.Add(DbHelper.CreateParameter("@FULLMESSAGE", SqlDbType.Text, 0, "The version info failed to write back to Contoso"));
           command.Parameters.Add(DbHelper.CreateParameter("@ADDITIONALINFO", SqlDbType.VarChar, 500, "UPDATER"));
           try
           {
               command.ExecuteNonQuery();
           }
           // EatIt
           catch (Exception)
           { }
           finally
           {
               cn.Close();
               cn.Dispose();
           }
       }
    }
}
