/*
 * Loads setup values from an XML file next to the executing assembly and builds a SQL Server
 * connection string from them. ConfigManager fills one shared Settings instance the first time
 * Settings is read, parsing the file only if it exists, and SaveToFile writes that same instance
 * back. ConnectionString joins the loaded server name with credentials taken from the
 * application's appSettings. Settings owns the element layout: a SetupInfo root holding
 * LocalSetup/PartsCode and then SqlSetup/ServerName, in fixed order.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Configuration;

namespace NorleRio.Config
{
	class ConfigManager
	{
		#region Constants
		/// <summary>
		/// The file name is joined onto the assembly directory in the static constructor, and it
		/// also appears in the save error message.
		/// </summary>
		private const string _SetupFile      = "NorleRio.xml";
        /// <summary>
        /// Composite format where {0} is the server name, {1} the user and {2} the password; the
        /// database name and the 15 second connect timeout are fixed.
        /// </summary>
        private const string _Connectstring = "Data Source={0};Initial Catalog=NorleRio;User ID={1};Password={2};Connection Timeout=15";
 		#endregion
		#region Internal Members
        /// <summary>
        /// Every get calls ReadConfigFile, but that only parses once, so later reads return the
        /// same cached instance, including any values changed through its setters.
        /// </summary>
        internal static Settings Settings
        {
            get
            {
                ReadConfigFile();
                return _Settings;
            }
        }
            internal static string ConnectionString
            {
   		        get
		        {
                    // An empty or null server name means there is no usable setup, so callers get
                    // an empty string instead of a string with a blank data source.
                    if (string.IsNullOrEmpty(Settings.ServerName))
                    {
                        return string.Empty;
                    }

                    else
                    {
                        // User and password come from the DBUser and DBPass appSettings keys; a
                        // missing key yields null, which string.Format inserts as empty text.
                        return string.Format(_Connectstring, Settings.ServerName, ConfigurationSettings.AppSettings["DBUser"], ConfigurationSettings.AppSettings["DBPass"]);
                    }
                }		        
        	}
		#endregion
		#region Private Members
		private static Settings      _Settings;
		/// <summary>
		/// Full path of the setup file, set once in the static constructor; it stays null when the
		/// assembly directory cannot be resolved.
		/// </summary>
		private static readonly string ConfigFile;
		#endregion
		#region Private Methods
		private static void ReadConfigFile()
		{
			// _Settings is assigned before the file check, so a missing file still yields a
			// non-null Settings whose values stay null, and the file is never looked for again.
			if (_Settings == null)
			{
                _Settings = new Settings();
				if (File.Exists(ConfigFile))
				{
					using (StreamReader reader = new StreamReader(ConfigFile))
					{
						XmlTextReader txtReader = new XmlTextReader(reader);
						try
						{
							// With DTD processing prohibited, a DOCTYPE in the file raises an
							// XmlException. Skipping whitespace lets ReadStartElement and
							// ReadElementString land directly on elements.
							txtReader.DtdProcessing = DtdProcessing.Prohibit;
							txtReader.WhitespaceHandling = WhitespaceHandling.None;
							txtReader.MoveToContent();
							// An exception here propagates to whoever read Settings, while
							// _Settings keeps whatever values were read before the failure and is
							// not re-read.
							_Settings.ReadXml(txtReader);
						}
						finally
						{
							txtReader.Close();
						}
					}
				}
			}
		}
		
		
		#endregion
		#region Internal Methods
		/// <summary>
		/// Does nothing if Settings was never read. Otherwise it overwrites the whole file with the
		/// current values, because append is false.
		/// </summary>
		internal static void SaveToFile()
		{
			if (_Settings == null)
				return;


			
			using (StreamWriter writer = new StreamWriter(ConfigFile,false))
			{
				XmlTextWriter txtWriter = new XmlTextWriter(writer);
				
				try
				{
					txtWriter.Formatting = Formatting.Indented;
					txtWriter.Indentation = 2;

					_Settings.WriteXml(txtWriter);
					txtWriter.Flush();
				}
				catch (Exception ex)
				{
					// Any write failure is rethrown as a plain Exception that carries only the
					// file name and the original message, and the finally still closes the writer.
					throw new Exception("Error saving changes to "+_SetupFile+" config file : "+ex.Message);
				}
				finally
				{
					txtWriter.Close();	
				}
			}
		}
		#endregion

		#region Constructors

		static ConfigManager()
		{
			// GetDirectoryName returns null for a root or empty location; the null check then
			// leaves ConfigFile null, and File.Exists(null) is false.
			ConfigFile = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			if (ConfigFile != null)
				ConfigFile = Path.Combine(ConfigFile, _SetupFile);
		}

		#endregion
	}

	/// <summary>
	/// The setters turn null into an empty string, so values assigned through them are never null;
	/// fields that were never assigned start as null.
	/// </summary>
	class Settings
	{
        #region Constants
        private const string _XMLSetupinfo = "SetupInfo";
        private const string _XMLLocalsetup = "LocalSetup";
        private const string _XMLPartscode = "PartsCode";
        private const string _XMLSqlsetup = "SqlSetup";
        private const string _XMLServername = "ServerName";
        #endregion

        #region Internal Members
        /// <summary>
        /// Gets or set the Dealer's parts code
        /// </summary>
        internal string PartsCode
        {
            get { return _PartsCode; }
            set { _PartsCode = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or set the Dealer's SQL Server Name
        /// </summary>
        internal string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or set the Dealer's Name
        /// </summary>
        internal string DealershipName
        {
            get { return _DealershipName; }
            set { _DealershipName = value ?? string.Empty; }
        }
        #endregion

     

        #region Private Members
        private string _PartsCode;
        private string _ServerName;
        private string _DealershipName;
        #endregion

        #region Access Methods
        internal System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Expects SetupInfo &gt; LocalSetup &gt; PartsCode, then SqlSetup &gt; ServerName, in that
        /// order, and any other name or order throws XmlException. Example:
        /// &lt;SetupInfo&gt;&lt;LocalSetup&gt;&lt;PartsCode&gt;A1&lt;/PartsCode&gt;&lt;/LocalSetup&gt;&lt;SqlSetup&gt;&lt;ServerName&gt;SRV&lt;/ServerName&gt;&lt;/SqlSetup&gt;&lt;/SetupInfo&gt;
        /// gives PartsCode "A1" and ServerName "SRV".
        /// </summary>
        internal void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();

            reader.ReadStartElement(_XMLSetupinfo);


            reader.ReadStartElement(_XMLLocalsetup);
            PartsCode = reader.ReadElementString(_XMLPartscode);
            // Closes LocalSetup, so an extra child after PartsCode makes this call throw.
            reader.ReadEndElement();

            reader.ReadStartElement(_XMLSqlsetup);
            ServerName = reader.ReadElementString(_XMLServername);
			reader.ReadEndElement();

            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the same nesting and order that ReadXml expects, so a saved PartsCode and
        /// ServerName read back unchanged.
        /// </summary>
        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(_XMLSetupinfo);

            writer.WriteStartElement(_XMLLocalsetup);
            writer.WriteElementString(_XMLPartscode, PartsCode);
            writer.WriteEndElement();

            writer.WriteStartElement(_XMLSqlsetup);
            writer.WriteElementString(_XMLServername, ServerName);
			writer.WriteEndElement();

            writer.WriteEndElement();
        }
        #endregion

    }		
}
