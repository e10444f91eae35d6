using System;
using System.Text;
using www.gartera.com.integration.selderel;
using System.Reflection;
using log4net;
using AllaVik.Configuration;
using AllaVik.Common;

namespace AllaVik
{
    /// <summary>
    /// This class does the work  of processing the  Purchase  Order Acknowledgmenet
    /// </summary>
    public class ProcessAck
    {
        // Logging
        private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Subscribers receive the exception text when processing fails.
        /// </summary>
        public delegate void ErrorHandler(string data);
        public event ErrorHandler ProcessingError;

        /// <summary>
        /// Loads the acknowledgement into a status response and saves it to the database
        /// </summary>
        /// <param name="dealerCode">the dealer code</param>
        /// <param name="serverName">the database server name</param>
        /// <param name="po">the canonical representation of the purchase oder</param>
        /// <param name="updateDate">the update date</param>
        /// <returns>whether the acknowledgement was processed without errors</returns>
        public bool ProcessAcknowledgement(string dealerCode, string serverName, PartsOrderCanonical po, DateTime updateDate)
        {

            // Any exception, including a database failure in SaveResponse, is recorded, raised as
            // an event, and turned into a false result.
            try
            {
                //init the response  class.
                ClsOrderStatus pOrder = new ClsOrderStatus();

                //perform a null check for the  config files
                if (ConfigManager.Settings == null) ConfigManager.ReadConfigFile();

                //set the server name  for  Dev,  Test  or Prod
                if (ConfigManager.Settings != null)
                    ConfigManager.Settings.ServerName = serverName;
                else
                {
                    // This branch can never run, because reading Settings always returns a created
                    // object.
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine("====================================================================================================");
                    msg.AppendLine("Process Lorneren Parts Acknowledgement");
                    msg.AppendLine("Settings are null");
                    msg.AppendLine("Account Num = " + dealerCode);
                    msg.AppendLine("Complete");
                    // The separator is logged twice: once alone and once inside the message.
                    log.Error("====================================================================================================");
                    log.Error(msg.ToString());
                }

                //create a response container
                pOrder.Response = new ClsOrderStatus.StatusResponse();

                /*perform null checks on objects*/
                if (pOrder.Response != null)
                {
                    //load the response class  with values

                    pOrder.Response.LoadClass(po, updateDate, dealerCode);

                    //save the class to the database
                    pOrder.Response.SaveResponse(dealerCode);
                }
            }
            /*catch all exceptions and log them*/
            catch (Exception ex)
            {
                //write the exception data
                ErrorHandling.ErrorHandling.HandleException(ex, "ProcessAcknowledgement", dealerCode);
                // The event is raised after the exception has been recorded, so handlers run even
                // if recording fell back to the log file.
                OnProcessingError(ex.ToString());
                // False is returned only when an exception was thrown.
                return false;
            }

            //default true
            return true;
        }

        /// <summary>
        /// Used to check the account Code and insert the dealer if it does not exist
        /// </summary>
        /// <param name="dealerCode">the dealer code</param>
        /// <param name="serverName">the database server name</param>
        public void CheckDealerCode(string dealerCode, string serverName)
        {
            //perform a null check for the  config files
            if (ConfigManager.Settings == null) ConfigManager.ReadConfigFile();

            //set the server name  for  Dev,  Test  or Prod
            if (ConfigManager.Settings != null)
                ConfigManager.Settings.ServerName = serverName;
            else
            {
                // This branch can never run, for the same reason as in ProcessAcknowledgement.
                StringBuilder msg = new StringBuilder();
                msg.AppendLine("====================================================================================================");
                msg.AppendLine("Process Lorneren Parts Acknowledgement");
                msg.AppendLine("Settings are null");
                msg.AppendLine("Acount Num = " + dealerCode);
                msg.AppendLine("Complete");
                log.Error("====================================================================================================");
                log.Error(msg.ToString());
            }
            // Errors from the dealer check and insert are not caught in this method and go back to
            // the caller.
            AllaVik.Common.HelperClass.DealerInfoExists(dealerCode);
            
        }

        /// <summary>
        /// Hepler method to  invoke the  ErrorHandler  delegate
        /// </summary>
        /// <param name="e">the error data</param>
        public void OnProcessingError(string e)
        {
            // The handler is called without a local copy, so removing it from another thread
            // between the null check and the call can throw.
            if (this.ProcessingError != null) this.ProcessingError(e);
        }
    }
}
