/*
 * Sends a parts return through a secure client built for the return transaction type, addressed to
 * the broker host named in app settings, and returns the response. A ProdEnvironment value that is
 * missing or not a boolean means non-production. After a send the client is closed whether the
 * send succeeded or failed. A failure logs the account code and exception text. It then throws a
 * new exception: the exact dealer-code message is kept, and every other failure gets a generic
 * broker message.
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
    class LornerenWCFReturn
    {
        private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public SendPartResponse SendPartsReturn(SendPartRequest req)
        {
            bool isProductionEnvironment;
            if (!bool.TryParse(ConfigurationManager.AppSettings["ProdEnvironment"], out isProductionEnvironment))
            {
                isProductionEnvironment = false;
            }

            // The client is built outside the try, so a failure while building or addressing it
            // propagates unlogged.
            VeltarioClient autosoftClient = new VeltarioClientFactory().CreateSecureClientFor(
                SeldeRel.Domain.Enums.IntegrationTransactionTypeEnum.NorleRioReturn, isProductionEnvironment
                ).SendingTo(ConfigurationManager.AppSettings["MessageBrokerHostName"]).FromDms();

            try
            {
                return autosoftClient.SendPart(req);

            }
            catch (System.Exception ex)
            {
                var sb = new StringBuilder();
                sb.AppendLine("====================================================================================================");
                sb.AppendLine("Process NorleRio return");
                sb.AppendLine("There was a communications fault");
                sb.AppendLine("Acount Num = " + ConfigManager.Settings.PartsCode);
                sb.AppendLine(ex.ToString());
                log.Error(sb.ToString());

                // Unlike the order path, the exception is only logged here and is not passed to
                // the shared handler.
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
