using System;
using System.Collections.Generic;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.Paths;

namespace CarrierPigeon.WebServiceClients.UnitTests
{
    /// <summary>
    /// Lists of transaction and role pairs that must each map to exactly one configured endpoint.
    /// TestEndpoints reads every public static field here by reflection, so each new field must be
    /// a List of the same Tuple type or the cast there fails.
    /// </summary>
    internal static class SupportedEndpoints
    {
        /// <summary>
        /// Shortens the list initialisers below. Tuple equality is by value, so two Pair calls with
        /// the same arguments describe the same endpoint.
        /// </summary>
        private static Tuple<IntegrationTransactionTypeEnum, EndpointRole> Pair(IntegrationTransactionTypeEnum transaction, EndpointRole role)
        {
            return new Tuple<IntegrationTransactionTypeEnum, EndpointRole>(transaction, role);
        }

        /// <summary>
        /// A transaction may appear once per role. Listing the same pair twice makes the test check
        /// it twice but does not add an endpoint.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Veltario = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.AddConsultant, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.DeleteConsultant, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.DeleteConsultant, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.UpdateConsultant, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.GetConsultants, EndpointRole.Dms)
            };

        /// <summary>
        /// PostRepairOrderToTemplateQueue sits in this list, and the factory tests expect its path
        /// to be /ToyotaLexus/RDR.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Toyota = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.PostRepairOrderToTemplateQueue, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.PostRepairOrderToTemplateQueue, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.ToyotaRepairOrderRequest, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaRepairOrderRequest, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.ToyotaWarrantyClaimSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaVehicleInquiry, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaPartsOrderSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ToyotaConnectivityTest, EndpointRole.Testing),
                Pair(IntegrationTransactionTypeEnum.ToyotaRepairOrderResponse, EndpointRole.Dms)
            };

        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Lexus = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.LexusRepairOrderRequest, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusRepairOrderRequest, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.PostRepairOrderToInvoiceQueue, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.PostRepairOrderToInvoiceQueue, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.LexusWarrantyClaimSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusVehicleInquiry, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusPartsOrderSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LexusConnectivityTest, EndpointRole.Testing)
            };

        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Lorneren = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.SendRepairOrderToExportQueue, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.SendRepairOrderToExportQueue, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.LornerenWarrantyClaimSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.LornerenVehicleInquiry, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.NorleRioOrderSubmit, EndpointRole.Dms),
                Pair(IntegrationTransactionTypeEnum.ThirdPartyRepairOrderTransmit, EndpointRole.Dms)
            };

        /// <summary>
        /// Nissan pairs are Finance only except NissanRepairOrderTransmit, which is sent from Dms.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Nissan = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.NissanContractSubmit, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanContractStatus, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanRateInquiry, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanDealerLookup, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.NissanRepairOrderTransmit, EndpointRole.Dms)
            };

        /// <summary>
        /// All Credit pairs use the Finance role, including PostRepairOrderToExportQueue.
        /// </summary>
        public static List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>> Credit = new List<Tuple<IntegrationTransactionTypeEnum, EndpointRole>>
            {
                Pair(IntegrationTransactionTypeEnum.CreditApplicationSubmit, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.PostRepairOrderToExportQueue, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.CreditDecisionRequest, EndpointRole.Finance),
                Pair(IntegrationTransactionTypeEnum.CreditBureauInquiry, EndpointRole.Finance)
            };
    }
}
