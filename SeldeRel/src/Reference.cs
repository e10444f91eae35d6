using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using www.gartera.com.integration.selderel;
using SeldeRel.Integration.Contracts;

#pragma warning disable 1591

[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[ServiceContractAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", ConfigurationName="VeltarioQueueServices")]
public interface VeltarioQueueServices
{
    [OperationContractAttribute(Action="http://www.veltario-asi.com/integration/VeltarioService/CustomerUpdate", IsOneWay=true)]
    void CustomerUpdate(CustomerUpdateRequest request);
    
    [OperationContractAttribute(Action="http://www.veltario-asi.com/integration/VeltarioService/DealUpdate", IsOneWay=true)]
    void DealUpdate(DealUpdateRequest request);
    
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/InventoryUpdate", IsOneWay=true)]
    void InventoryUpdate(InventoryUpdateRequest request);
}

[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", ConfigurationName="VeltarioService")]
public interface VeltarioService
{
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/CreditReport", ReplyAction="*")]
    GetCreditReportResponse GetCreditReport(GetCreditReportRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/GetDealByDealId", ReplyAction="*")]
    GetDealByDealIdResponse GetDealByDealId(GetDealByDealIdRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/integration/VeltarioService/GetDealsForDMS", ReplyAction="*")]
    GetDealsForDMSResponse GetDealsForDMS(GetDealsForDMSRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/PushRepairOrdersToFinance", ReplyAction="*")]
    PushRepairOrdersToFinanceResponse PushRepairOrdersToFinance(PushRepairOrdersToFinanceRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/integration/selderel/IContractsService/RetrieveMessages", ReplyAction="*")]
    RetrieveMessagesResponse RetrieveMessages(RetrieveMessagesRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendCustomerSearch", ReplyAction="*")]
    SendCustomerSearchResponse SendCustomerSearch(SendCustomerSearchRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendDeal", ReplyAction="*")]
    SendDealResponse SendDeal(SendDealRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendLargeFileAck", ReplyAction="*")]
    SendLargeFileAckResponse SendLargeFileAck(SendLargeFileAckRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendPartRequest", ReplyAction="*")]
    SendPartResponse SendPart(SendPartRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendServiceAppointment", ReplyAction="*")]
    SendServiceAppointmentResponse SendServiceAppointment(SendServiceAppointmentRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendPartsInvoices", ReplyAction="*")]
    SendPartsInvoicesResponse SendPartsInvoices(SendPartsInvoicesRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendWarrantyPayment", ReplyAction="*")]
    SendWarrantyPaymentResponse SendWarrantyPayment(SendWarrantyPaymentRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/Veltario/SyncInventoryDMS", ReplyAction="*")]
    SyncInventoryResponse SyncInventory(SyncInventoryRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/ThirdPartyInventoryUpdate", ReplyAction="*")]
    ThirdPartyInventoryUpdateResponse ThirdPartyInventoryUpdate(ThirdPartyInventoryUpdateRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/ThirdPartyRepairOrders", ReplyAction="*")]
    ThirdPartyRepairOrderResponse ThirdPartyRepairOrder(ThirdPartyRepairOrderRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/TriggerPartsShipmentForAllDealers", ReplyAction="*")]
    TriggerPartsShipmentForAllDealersResponse TriggerPartsShipmentForAllDealers(TriggerPartsShipmentForAllDealersRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/TriggerPartsShipmentForOneDealer", ReplyAction="*")]
    TriggerPartsShipmentForOneDealerResponse TriggerPartsShipmentForOneDealer(TriggerPartsShipmentForOneDealerRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendPartsInventory", ReplyAction="*")]
    SendPartsInventoryResponse SendPartsInventory(SendPartsInventoryRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/ProcessObject", ReplyAction="*")]
    ProcessObjectResponse ProcessObject(ProcessObjectRequest request);
    [OperationContractAttribute(Action="http://www.veltario-asi.com/VeltarioService/SendFinancialStatement", IsOneWay=true)]
    void SendFinancialStatement(SendFinancialStatementRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerLargeFileDownloadForAllDealers", ReplyAction = "*")]
    TriggerLargeFileDownloadForAllDealersResponse TriggerLargeFileDownloadForAllDealers(TriggerLargeFileDownloadForAllDealersRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerLargeFileDownloadForOneDealer", ReplyAction = "*")]
    TriggerLargeFileDownloadForOneDealerResponse TriggerLargeFileDownloadForOneDealer(TriggerLargeFileDownloadForOneDealerRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerDSGForAllDealers", ReplyAction = "*")]
    TriggerDSGForAllDealersResponse TriggerDSGForAllDealers(TriggerDSGForAllDealersRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerDSGForOneDealer", ReplyAction = "*")]
    TriggerDSGForOneDealerResponse TriggerDSGForOneDealer(TriggerDSGForOneDealerRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerInventoryForOneDealer", ReplyAction = "*")]
    TriggerInventoryForOneDealerResponse TriggerInventoryForOneDealer(TriggerInventoryForOneDealerRequest request);

    [OperationContractAttribute(Action = "http://www.veltario-asi.com/VeltarioService/TriggerInventoryForAllDealers", ReplyAction = "*")]
    TriggerInventoryForAllDealersResponse TriggerInventoryForAllDealers(TriggerInventoryForAllDealersRequest request);

}
