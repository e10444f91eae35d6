/*
 * Sends a parts order through a secure client built for the order transaction type, addressed to
 * the broker host named in app settings, and returns the response. The ProdEnvironment setting
 * picks production mode. The client is built before the try block, so it is closed after a send
 * whether the send succeeds or fails. On failure a block holding the account code and exception
 * text is logged and the exception goes to the shared handler. A new exception is then thrown with
 * one of two fixed messages.
 */
using CarrierPigeon.WebServiceClients;
using NorleRio.Configuration;
using log4net;
using System;
using System.Configuration;
using System.Reflection;
using System.Text;

namespace NorleRio.Services
{
    class LornerenWCFOrder
    {
        private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public SendPartResponse SendPartsOrder(SendPartRequest req)
        {
            bool isProductionEnvironment;
            // TryParse fails on a missing key or on text other than true or false, so these cases
            // fall back to non-production.
            if (!bool.TryParse(ConfigurationManager.AppSettings["ProdEnvironment"], out isProductionEnvironment))
            {
                isProductionEnvironment = false;
            }

            // Building the client sits outside the try, so a failure here is not logged, and there
            // is no client to close.
            VeltarioClient autosoftClient = new VeltarioClientFactory().CreateSecureClientFor(
                SeldeRel.Domain.Enums.IntegrationTransactionTypeEnum.NorleRioOrder, isProductionEnvironment
                ).SendingTo(ConfigurationManager.AppSettings["MessageBrokerHostName"]).FromDms();

            try
            {
                return autosoftClient.SendPart(req);

            }
            catch (System.Exception ex)
            {
                var sb = new StringBuilder();
                sb.AppendLine("====================================================================================================");
                sb.AppendLine("Process NorleRio Order");
                sb.AppendLine("There was a communications fault");
                sb.AppendLine("Acount Num = " + ConfigManager.Settings.PartsCode);
                sb.AppendLine(ex.ToString());

                log.Error(sb.ToString());
                NorleRio.Common.modComm.HandleException(ex, "Send Order", false);
                // The message must match exactly: the dealer-code message is passed on, and any
                // other failure becomes the broker message.
                if (ex.Message == "DealerCode Cannot Be Associated With BooksId and/or CompanyId")
                {
                    throw new System.Exception("DealerCode Cannot Be Associated With BooksId and/or CompanyId");
                }
                else
                {
                    throw new System.Exception("Fault while communicating with MessageBroker");
                }
            }
            finally
            {
                autosoftClient.Close();
            }
        }
    }
}
