namespace www.gartera.com.integration.selderel {
    using System.Collections.Generic;
    using System;
    using SeldeRel.Domain.Enums;
    using SeldeRel.Integration.Contracts;
    using AutosoftService = global::VeltarioService;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AutosoftServiceClient : System.ServiceModel.ClientBase<AutosoftService>, AutosoftService {
        
        public AutosoftServiceClient() {
        }
        
        public AutosoftServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AutosoftServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AutosoftServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AutosoftServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncInventoryResponse AutosoftService.SyncInventory(SyncInventoryRequest request) {
            return base.Channel.SyncInventory(request);
        }
        
        public ServiceResponse SyncInventory(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, ref List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical> InventoryItems, ref System.Nullable<System.DateTime> LastSync) {
            SyncInventoryRequest request = new SyncInventoryRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.InventoryItems = InventoryItems;
            request.LastSync = LastSync;
            SyncInventoryResponse retVal = ((AutosoftService)(this)).SyncInventory(request);
            InventoryItems = retVal.InventoryItems;
            LastSync = retVal.LastSync;
            return retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ThirdPartyInventoryUpdateResponse AutosoftService.ThirdPartyInventoryUpdate(ThirdPartyInventoryUpdateRequest request) {
            return base.Channel.ThirdPartyInventoryUpdate(request);
        }
        
        public void ThirdPartyInventoryUpdate(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical> InventoryItems, System.Nullable<ManufacturerIdentificationMethodEnum> ManufacturerIdentificationMethod) {
            ThirdPartyInventoryUpdateRequest request = new ThirdPartyInventoryUpdateRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.InventoryItems = InventoryItems;
            request.ManufacturerIdentificationMethod = ManufacturerIdentificationMethod;
            ((AutosoftService)(this)).ThirdPartyInventoryUpdate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ThirdPartyRepairOrderResponse AutosoftService.ThirdPartyRepairOrder(ThirdPartyRepairOrderRequest request) {
            return base.Channel.ThirdPartyRepairOrder(request);
        }
        
        public List<string> ThirdPartyRepairOrder(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.RepairOrderCanonical> RepairOrderCanonicals, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            ThirdPartyRepairOrderRequest request = new ThirdPartyRepairOrderRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.RepairOrderCanonicals = RepairOrderCanonicals;
            ThirdPartyRepairOrderResponse retVal = ((AutosoftService)(this)).ThirdPartyRepairOrder(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerPartsShipmentForAllDealersResponse AutosoftService.TriggerPartsShipmentForAllDealers(TriggerPartsShipmentForAllDealersRequest request) {
            return base.Channel.TriggerPartsShipmentForAllDealers(request);
        }
        
        public List<string> TriggerPartsShipmentForAllDealers(IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerPartsShipmentForAllDealersRequest request = new TriggerPartsShipmentForAllDealersRequest();
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerPartsShipmentForAllDealersResponse retVal = ((AutosoftService)(this)).TriggerPartsShipmentForAllDealers(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerPartsShipmentForOneDealerResponse AutosoftService.TriggerPartsShipmentForOneDealer(TriggerPartsShipmentForOneDealerRequest request) {
            return base.Channel.TriggerPartsShipmentForOneDealer(request);
        }
        
        public List<string> TriggerPartsShipmentForOneDealer(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerPartsShipmentForOneDealerRequest request = new TriggerPartsShipmentForOneDealerRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerPartsShipmentForOneDealerResponse retVal = ((AutosoftService)(this)).TriggerPartsShipmentForOneDealer(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendPartsInventoryResponse AutosoftService.SendPartsInventory(SendPartsInventoryRequest request) {
            return base.Channel.SendPartsInventory(request);
        }
        
        public List<string> SendPartsInventory(DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, PartsInventoryCanonical PartsInventoryCanonical, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            SendPartsInventoryRequest request = new SendPartsInventoryRequest();
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.PartsInventoryCanonical = PartsInventoryCanonical;
            SendPartsInventoryResponse retVal = ((AutosoftService)(this)).SendPartsInventory(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessObjectResponse AutosoftService.ProcessObject(ProcessObjectRequest request) {
            return base.Channel.ProcessObject(request);
        }
        
        public List<string> ProcessObject(DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, string ObjectId, System.Nullable<int> IntegrationTransactionId, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            ProcessObjectRequest request = new ProcessObjectRequest();
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.ObjectId = ObjectId;
            request.IntegrationTransactionId = IntegrationTransactionId;
            ProcessObjectResponse retVal = ((AutosoftService)(this)).ProcessObject(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void AutosoftService.SendFinancialStatement(SendFinancialStatementRequest request) {
            base.Channel.SendFinancialStatement(request);
        }
        
        public void SendFinancialStatement(DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, fs.FinancialStatement FinancialStatement) {
            SendFinancialStatementRequest request = new SendFinancialStatementRequest();
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.FinancialStatement = FinancialStatement;
            ((AutosoftService)(this)).SendFinancialStatement(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerLargeFileDownloadForAllDealersResponse AutosoftService.TriggerLargeFileDownloadForAllDealers(TriggerLargeFileDownloadForAllDealersRequest request) {
            return base.Channel.TriggerLargeFileDownloadForAllDealers(request);
        }
        
        public List<string> TriggerLargeFileDownloadForAllDealers(IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerLargeFileDownloadForAllDealersRequest request = new TriggerLargeFileDownloadForAllDealersRequest();
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerLargeFileDownloadForAllDealersResponse retVal = ((AutosoftService)(this)).TriggerLargeFileDownloadForAllDealers(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerLargeFileDownloadForOneDealerResponse AutosoftService.TriggerLargeFileDownloadForOneDealer(TriggerLargeFileDownloadForOneDealerRequest request) {
            return base.Channel.TriggerLargeFileDownloadForOneDealer(request);
        }
        
        public List<string> TriggerLargeFileDownloadForOneDealer(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerLargeFileDownloadForOneDealerRequest request = new TriggerLargeFileDownloadForOneDealerRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerLargeFileDownloadForOneDealerResponse retVal = ((AutosoftService)(this)).TriggerLargeFileDownloadForOneDealer(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerDSGForAllDealersResponse AutosoftService.TriggerDSGForAllDealers(TriggerDSGForAllDealersRequest request) {
            return base.Channel.TriggerDSGForAllDealers(request);
        }
        
        public List<string> TriggerDSGForAllDealers(IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerDSGForAllDealersRequest request = new TriggerDSGForAllDealersRequest();
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerDSGForAllDealersResponse retVal = ((AutosoftService)(this)).TriggerDSGForAllDealers(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerDSGForOneDealerResponse AutosoftService.TriggerDSGForOneDealer(TriggerDSGForOneDealerRequest request) {
            return base.Channel.TriggerDSGForOneDealer(request);
        }
        
        public List<string> TriggerDSGForOneDealer(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerDSGForOneDealerRequest request = new TriggerDSGForOneDealerRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.Start = Start;
            request.End = End;
            TriggerDSGForOneDealerResponse retVal = ((AutosoftService)(this)).TriggerDSGForOneDealer(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerInventoryForOneDealerResponse AutosoftService.TriggerInventoryForOneDealer(TriggerInventoryForOneDealerRequest request) {
            return base.Channel.TriggerInventoryForOneDealer(request);
        }
        
        public List<string> TriggerInventoryForOneDealer(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, string Date, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerInventoryForOneDealerRequest request = new TriggerInventoryForOneDealerRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.Date = Date;
            TriggerInventoryForOneDealerResponse retVal = ((AutosoftService)(this)).TriggerInventoryForOneDealer(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TriggerInventoryForAllDealersResponse AutosoftService.TriggerInventoryForAllDealers(TriggerInventoryForAllDealersRequest request) {
            return base.Channel.TriggerInventoryForAllDealers(request);
        }
        
        public List<string> TriggerInventoryForAllDealers(IdentificationHeader IdentificationHeader, string Date, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            TriggerInventoryForAllDealersRequest request = new TriggerInventoryForAllDealersRequest();
            request.IdentificationHeader = IdentificationHeader;
            request.Date = Date;
            TriggerInventoryForAllDealersResponse retVal = ((AutosoftService)(this)).TriggerInventoryForAllDealers(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCreditReportResponse AutosoftService.GetCreditReport(GetCreditReportRequest request) {
            return base.Channel.GetCreditReport(request);
        }
        
        public string GetCreditReport(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, CreditTypeEnum CreditType, bool Experian, bool Equifax, bool Transunion, ref string ReferenceNumber, SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical Deal, out ServiceResponse ServiceResponse) {
            GetCreditReportRequest request = new GetCreditReportRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.CreditType = CreditType;
            request.Experian = Experian;
            request.Equifax = Equifax;
            request.Transunion = Transunion;
            request.ReferenceNumber = ReferenceNumber;
            request.Deal = Deal;
            GetCreditReportResponse retVal = ((AutosoftService)(this)).GetCreditReport(request);
            ReferenceNumber = retVal.ReferenceNumber;
            ServiceResponse = retVal.ServiceResponse;
            return retVal.TempResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDealByDealIdResponse AutosoftService.GetDealByDealId(GetDealByDealIdRequest request) {
            return base.Channel.GetDealByDealId(request);
        }
        
        public SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical GetDealByDealId(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, System.Nullable<System.Guid> DealId) {
            GetDealByDealIdRequest request = new GetDealByDealIdRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.DealId = DealId;
            GetDealByDealIdResponse retVal = ((AutosoftService)(this)).GetDealByDealId(request);
            return retVal.Deal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDealsForDMSResponse AutosoftService.GetDealsForDMS(GetDealsForDMSRequest request) {
            return base.Channel.GetDealsForDMS(request);
        }
        
        public List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> GetDealsForDMS(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader) {
            GetDealsForDMSRequest request = new GetDealsForDMSRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            GetDealsForDMSResponse retVal = ((AutosoftService)(this)).GetDealsForDMS(request);
            return retVal.Deals;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PushRepairOrdersToFinanceResponse AutosoftService.PushRepairOrdersToFinance(PushRepairOrdersToFinanceRequest request) {
            return base.Channel.PushRepairOrdersToFinance(request);
        }
        
        public void PushRepairOrdersToFinance(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.SmallRepairOrderCanonical> RepairOrderCanonicals) {
            PushRepairOrdersToFinanceRequest request = new PushRepairOrdersToFinanceRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.RepairOrderCanonicals = RepairOrderCanonicals;
            ((AutosoftService)(this)).PushRepairOrdersToFinance(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveMessagesResponse AutosoftService.RetrieveMessages(RetrieveMessagesRequest request) {
            return base.Channel.RetrieveMessages(request);
        }
        
        public List<MessageRetrieval.RetrievedMessage> RetrieveMessages(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader) {
            RetrieveMessagesRequest request = new RetrieveMessagesRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            RetrieveMessagesResponse retVal = ((AutosoftService)(this)).RetrieveMessages(request);
            return retVal.RetrieveMessagesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendCustomerSearchResponse AutosoftService.SendCustomerSearch(SendCustomerSearchRequest request) {
            return base.Channel.SendCustomerSearch(request);
        }
        
        public void SendCustomerSearch(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, ref List<SeldeRel.Integration.Contracts.Messages.Customer.CustomerUpdate> CustomerUpdates, ref ServiceResponse ServiceResponse) {
            SendCustomerSearchRequest request = new SendCustomerSearchRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.CustomerUpdates = CustomerUpdates;
            request.ServiceResponse = ServiceResponse;
            SendCustomerSearchResponse retVal = ((AutosoftService)(this)).SendCustomerSearch(request);
            CustomerUpdates = retVal.CustomerUpdates;
            ServiceResponse = retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDealResponse AutosoftService.SendDeal(SendDealRequest request) {
            return base.Channel.SendDeal(request);
        }
        
        public ServiceResponse SendDeal(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical DealCanonical) {
            SendDealRequest request = new SendDealRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.DealCanonical = DealCanonical;
            SendDealResponse retVal = ((AutosoftService)(this)).SendDeal(request);
            return retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendLargeFileAckResponse AutosoftService.SendLargeFileAck(SendLargeFileAckRequest request) {
            return base.Channel.SendLargeFileAck(request);
        }
        
        public List<string> SendLargeFileAck(DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, string AcknowledgementType, string FileType, string LastElementDescription, System.Nullable<int> RecordsAdded, System.Nullable<int> RecordsDeleted, System.Nullable<int> RecordsUpdated, out List<string> SuccessMessages, out List<string> ErrorMessages, out List<string> WarningMessages) {
            SendLargeFileAckRequest request = new SendLargeFileAckRequest();
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.AcknowledgementType = AcknowledgementType;
            request.FileType = FileType;
            request.LastElementDescription = LastElementDescription;
            request.RecordsAdded = RecordsAdded;
            request.RecordsDeleted = RecordsDeleted;
            request.RecordsUpdated = RecordsUpdated;
            SendLargeFileAckResponse retVal = ((AutosoftService)(this)).SendLargeFileAck(request);
            SuccessMessages = retVal.SuccessMessages;
            ErrorMessages = retVal.ErrorMessages;
            WarningMessages = retVal.WarningMessages;
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendPartResponse AutosoftService.SendPart(SendPartRequest request) {
            return base.Channel.SendPart(request);
        }
        
        public PartOrderResponse SendPart(DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, PartRequest PartRequest) {
            SendPartRequest request = new SendPartRequest();
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.PartRequest = PartRequest;
            SendPartResponse retVal = ((AutosoftService)(this)).SendPart(request);
            return retVal.PartOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendServiceAppointmentResponse AutosoftService.SendServiceAppointment(SendServiceAppointmentRequest request) {
            return base.Channel.SendServiceAppointment(request);
        }
        
        public ServiceResponse SendServiceAppointment(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, ServiceAppointmentCanonical ServiceAppointmentCanonical) {
            SendServiceAppointmentRequest request = new SendServiceAppointmentRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.ServiceAppointmentCanonical = ServiceAppointmentCanonical;
            SendServiceAppointmentResponse retVal = ((AutosoftService)(this)).SendServiceAppointment(request);
            return retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendPartsInvoicesResponse AutosoftService.SendPartsInvoices(SendPartsInvoicesRequest request) {
            return base.Channel.SendPartsInvoices(request);
        }
        
        public ServiceResponse SendPartsInvoices(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, List<PartsInvoiceCanonical> ArrayOfPartsInvoiceCanonical) {
            SendPartsInvoicesRequest request = new SendPartsInvoicesRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.ArrayOfPartsInvoiceCanonical = ArrayOfPartsInvoiceCanonical;
            SendPartsInvoicesResponse retVal = ((AutosoftService)(this)).SendPartsInvoices(request);
            return retVal.ServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendWarrantyPaymentResponse AutosoftService.SendWarrantyPayment(SendWarrantyPaymentRequest request) {
            return base.Channel.SendWarrantyPayment(request);
        }
        
        public ServiceResponse SendWarrantyPayment(SeldeRelHeader SeldeRelHeader, DMSHeader DMSHeader, IdentificationHeader IdentificationHeader, System.Nullable<System.DateTime> PaymentCycleEndDate, out List<WarrantyPaymentCanonical> WarrantyPayments) {
            SendWarrantyPaymentRequest request = new SendWarrantyPaymentRequest();
            request.SeldeRelHeader = SeldeRelHeader;
            request.DMSHeader = DMSHeader;
            request.IdentificationHeader = IdentificationHeader;
            request.PaymentCycleEndDate = PaymentCycleEndDate;
            SendWarrantyPaymentResponse retVal = ((AutosoftService)(this)).SendWarrantyPayment(request);
            WarrantyPayments = retVal.WarrantyPayments;
            return retVal.ServiceResponse;
        }
    }
}
