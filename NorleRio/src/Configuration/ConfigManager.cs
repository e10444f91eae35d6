/*
 * Loads settings from an XML file beside the executing assembly, caches them in one static
 * Settings object, writes them back on request, and builds a SQL Server connection string from the
 * saved server name plus credentials read from appSettings. The file is parsed at most once per
 * process: the first Settings access reads it, and later accesses return the same object. Changes
 * made through Settings therefore live only in memory until SaveToFile runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace NorleRio.Configuration {
    
    class ConfigManager {
        private const string _SetupFile = "NorleRio.xml";
        private const string _Connectstring = "Data Source={0};Initial Catalog=NorleRio;User ID={1};Password={2};Connection Timeout=15";

        private static Settings _Settings;
        private static readonly string ConfigFile;

        static ConfigManager() {
            // GetDirectoryName can return null, so the file name is appended only when a directory
            // was found.
            ConfigFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (ConfigFile != null) {
                ConfigFile = Path.Combine(ConfigFile, _SetupFile);
            } 
        }

        internal static Settings Settings {
            get {
                ReadConfigFile();
                return _Settings;
            }
        }

        internal static string ConnectionString {
            get {
                // An empty server name yields an empty string rather than a connection string with
                // a blank data source.
                if (!string.IsNullOrEmpty(Settings.ServerName)) {
                    return string.Format(_Connectstring, Settings.ServerName, System.Configuration.ConfigurationManager.AppSettings["DBUser"], System.Configuration.ConfigurationManager.AppSettings["DBPass"]);
                } else {
                    return string.Empty;
                }
            }
        }

        static void ReadConfigFile() {
            if (_Settings == null) {
                _Settings = new Settings();

                // A missing file leaves the defaults from new Settings() in place.
                if (File.Exists(ConfigFile)) {
                    using (StreamReader sr = new StreamReader(ConfigFile)) {
                        XmlTextReader xrdr = new XmlTextReader(sr);
                        try {
                            // With no resolver, the reader fetches no external entities or DTDs
                            // named in the file.
                            xrdr.XmlResolver = null;
                            xrdr.WhitespaceHandling = WhitespaceHandling.None;
                            xrdr.MoveToContent();
                            _Settings.ReadXml(xrdr);
                        } finally {
                            xrdr.Close();
                        }
                    }
                }
            }
        }

        internal static void SaveToFile() {
            if (_Settings == null) {
                return;
            }

            using (StreamWriter sw = new StreamWriter(ConfigFile, false)) {
                XmlTextWriter xwtr = new XmlTextWriter(sw);
                try {
                    xwtr.Formatting = Formatting.Indented;
                    xwtr.Indentation = 2;
                    _Settings.WriteXml(xwtr);
                    xwtr.Flush();
                } catch (Exception exc) {
                    throw new Exception("Error saving changes to " + ConfigManager._SetupFile + " config file : " + exc.Message); //throw exception 
                } finally {
                    xwtr.Close();
                }

            }
        }
    }
    
}
