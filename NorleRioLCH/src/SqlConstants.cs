/*
 * Holds SQL text for stored-procedure calls and the parameter names they bind. A caller pairs a
 * command string with parameters named by these constants; InsertException, for instance, needs
 * parameters named by TYPE, MESSAGE, FullMess and AdditionalInfo.
 */
using System.Data.SqlClient;

namespace NorleRio
{
    class SqlConstants
    {
        #region Constants
        internal const string TYPE = "@TYPE";
        internal const string MESSAGE = "@MESSAGE";
        internal const string FullMess = "@FULLMESSAGE";
        internal const string AdditionalInfo = "@ADDITIONALINFO";
        internal const string VERSION = "@VERSION";
        #endregion


        internal const string InsertException = "EXECUTE Insert_Exception @ERROR_TYPE = @TYPE, @ERROR_MESSAGE = @MESSAGE, @ERROR_PROCESS_MESSAGE = @FULLMESSAGE, @ADDITIONAL_INFO = @ADDITIONALINFO";
        internal const string FindVERSION = "EXECUTE Select_VersionData";   


        internal class SqlStatements
        {
            internal class Select
            {
                internal const string DealerInfo = "EXECUTE Select_Dealer_Info " +
                    "@DEALER_CODE = @DEALERCODE";
            }
        }

    }
}
