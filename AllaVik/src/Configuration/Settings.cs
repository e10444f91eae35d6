using AllaVik.Common;

namespace AllaVik.Configuration
{
    /// <summary>
    /// A  structure that  contains  information  about the  the  server
    /// </summary>
    internal class Settings
    {
        #region Fields
        private string _ServerName;
        #endregion Fields

        #region  Properties
        internal string ServerName
        {
            get { return this._ServerName; }
            set 
            {
                // A null value is stored as an empty string, so ServerName is never null.
                this._ServerName = (value == null) ? string.Empty : value; 
            }
        }
        #endregion Properties
    }
}
