using AllaVik.Common;

namespace AllaVik.Configuration
{
    /// <summary>
    /// A static class that creates and  stores  the config settings.
    /// </summary>
    internal static class ConfigManager
    {
        /// <summary>
        /// This settings object is created lazily and shared by every caller in the process, so the
        /// server name set by one caller applies to all of them.
        /// </summary>
        private static Settings _Settings;

        /// <summary>
        /// Connectio string  for  the database
        /// </summary>
        private const string _Connectstring = "Data Source={0};Initial Catalog=NorleRio;User ID=HOPartUser;Password=<password>;Connection Timeout=15";

        #region Properties

        internal static Settings Settings
        {
            get 
            {
                // Reading the property always creates the settings first, so it never returns
                // null.
                ReadConfigFile();
                return ConfigManager._Settings;
            }
        }
        /// <summary>
        /// The Connection String for the database
        /// </summary>
        internal static string ConnectionString
        {
            get
            {
                // With no server name set, the connection string is empty, and opening the
                // connection then fails.
                if (!string.IsNullOrEmpty(Settings.ServerName))
                {
                    // The server name fills the {0} placeholder; for example, "SRV1" gives "Data
                    // Source=SRV1;...".
                    return string.Format(_Connectstring, Settings.ServerName);
                }
                return string.Empty;
            }
        }
        #endregion Properties

        /// <summary>
        /// Creates the settings if they do not exist yet
        /// </summary>
        internal static void ReadConfigFile()
        {
            if (_Settings == null)
            {
                _Settings = new Settings();
            }
        }
    }
}
