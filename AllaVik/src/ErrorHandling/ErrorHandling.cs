using System;
using System.Reflection;
using System.Text;

using log4net;
using AllaVik.Configuration;

namespace AllaVik.ErrorHandling
{
    /// <summary>
    /// handles what to do  with exceptions throw  in the  application
    /// </summary>
    internal class ErrorHandling
    {
        /// <summary>
        /// handles  errors that get thrown in  the application
        /// </summary>
        /// <param name="ex">the exception</param>
        /// <param name="additionalInfo">where the exception occurred</param>
        /// <param name="dealerCode">the dealer being processed</param>
        internal static void HandleException(Exception ex, string additionalInfo,string dealerCode)
        {
            // Logging
            ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

            // Any failure while building or saving the exception record moves to the log fallback
            // below.
            try
            {
                //create  a  new  exception container
                LornerenException error = new LornerenException();
                error.ExceptionType = ex.GetType().Name;
                // Single quotes are removed from the message even though it is sent as a
                // parameter.
                error.Message = ex.Message.Replace("'", string.Empty);
                error.ErrorProcessMessage = ex.ToString().Replace("'", string.Empty);
                error.AdditionalInfo = additionalInfo;
                // InsertException catches its own database errors, so a failed insert does not
                // reach the catch below.
                ErrorTrackingManager.InsertException(error);
            }
            catch (Exception e)
            {
                //create  a string to hold the error message
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("====================================================================================================");
                // No space comes before the dealer code, so it runs straight into "for".
                sb.AppendLine("Error could not be written the Lorneren Parts Database for"+ dealerCode);
                sb.AppendLine(ex.ToString());
                sb.AppendLine(e.ToString());
                sb.AppendLine("====================================================================================================");
                // The log entry includes both the original exception and the failure that stopped
                // it being recorded.
                log.Error(sb.ToString());
            }
        }
    }
}
