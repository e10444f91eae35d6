/*
 * Groups the constant strings for the XML error files: a relative folder name, attribute and tag
 * names, and fixed values, plus one method that creates that folder when it is missing.
 */
namespace AllaVik.Common
{
    /// <summary>
    /// This classs contanis  all  the  static  values  used  by  the  PROCESS  components
    /// </summary>
    internal static class StringConstants
    {
        /// <summary>
        /// The backslash ending XmlDirectory means a file name concatenated onto it lands inside
        /// the folder.
        /// </summary>
        internal class FileNames
        {
            /// <summary>
            /// the  directory for the  Bad XMl messages, need trailing slash
            /// </summary>
            internal const string XmlDirectory = "XML\\";
        }
        internal class XmlStrings
        {
            internal static void VerifyXmlDirectory()
            {
                // The path is relative, so it resolves against the process's current working
                // directory.
                if (!System.IO.Directory.Exists(FileNames.XmlDirectory))
                {
                    System.IO.Directory.CreateDirectory(FileNames.XmlDirectory);
                }
            }
            internal class XmlValueConstants
            {
                internal const string NorleRio = "NorleRio";
                internal const string TextCsv = "text/csv";
                internal const string HO = "HO";
                internal const string Star = "http://www.starstandard.org/webservices/2005/10/transport";
            }
            /// <summary>
            /// LornerenException writes these names in WriteXml and reads them back in ReadXml, so
            /// renaming one stops earlier XML from being read.
            /// </summary>
            internal class XmlAttributes
            {
                internal const string AdditionalInfo = "additionalInfo";
                internal const string ErrorDate = "errorDate";
                internal const string ErrorProcessMessage = "errorProcessMessage";
                internal const string ExceptionId = "exceptionID";
                internal const string ExceptionType = "exceptionType";
                internal const string Message = "message";
            }
            internal class TagNames
            {
                /// <summary>
                /// These hold the same text as the matching XmlAttributes constants.
                /// </summary>
                internal const string ErrorDate = "errorDate" ;
                internal const string ErrorProcessMessage = "errorProcessMessage";
            }
        }
    }
}
