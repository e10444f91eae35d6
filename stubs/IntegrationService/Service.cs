// Stand-in for the integration SOAP service, which can't be had here: the 26 operations of its
// contract. Each keeps what it is sent for the dealer the request's headers name (Store) and answers
// from the request; GetDealByDealId, GetDealsForDMS, RetrieveMessages, SyncInventory and
// SendCustomerSearch answer from what is kept. A dealer it does not know is refused with a fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using CarrierPigeon.WebServiceClients.Paths;
using MessageRetrieval;
using SeldeRel.Integration.Contracts;
using SeldeRel.Integration.Contracts.Canonicals.Deals;
using SeldeRel.Integration.Contracts.Canonicals.Inventory;
using SeldeRel.Integration.Contracts.Messages.Customer;
using www.gartera.com.integration.selderel;

namespace IntegrationService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true, AddressFilterMode = AddressFilterMode.Any)]
    public class Service : VeltarioService
    {
        readonly Store store;
        readonly List<IEndpoint> endpoints;

        public Service(Store store, IEnumerable<IEndpoint> endpoints)
        {
            this.store = store;
            this.endpoints = endpoints.ToList();
        }

        // Kept with the address it came to and the transaction of that path (the DMS side's first).
        int Keep(Dealer dealer, string operation, object request)
        {
            Uri to = OperationContext.Current.IncomingMessageHeaders.To;
            string path = to == null ? "" : to.AbsolutePath;
            int transaction = endpoints.Where(e => e.Type == EndpointType.SoapInput && e.Path == path)
                .OrderBy(e => e.Role == EndpointRole.Dms ? 0 : 1).Select(e => (int)e.Transaction).FirstOrDefault();
            return store.Keep(dealer, operation, request, to == null ? "?" : to.ToString(), transaction);
        }

        static ServiceResponse Answer(IEnumerable<string> success, IEnumerable<string> errors = null)
        {
            var ok = success.ToList();
            var failed = (errors ?? new string[0]).ToList();
            return new ServiceResponse { Messages = ok.Concat(failed).ToList(), SuccessMessages = ok, ErrorMessages = failed, WarningMessages = new List<string>() };
        }

        static ServiceResponse Answer(string success)
        {
            return Answer(new[] { success });
        }

        static string Day(DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("yyyy-MM-dd") : "no date";
        }

        // A trigger is kept for each dealer it was asked for, and says so.
        ServiceResponse Trigger(string what, List<Dealer> dealers, string operation, object request, string range)
        {
            var said = dealers.Select(d => { Keep(d, operation, request); return what + " triggered for dealer " + d + " " + range; }).ToList();
            if (dealers.Count > 1)
                said.Insert(0, what + " triggered for " + dealers.Count + " dealers (" + string.Join(", ", dealers.Select(d => d.Code)) + ") " + range);
            return Answer(said);
        }

        static string Range(DateTime start, DateTime end)
        {
            return "from " + Day(start) + " to " + Day(end);
        }

        public GetCreditReportResponse GetCreditReport(GetCreditReportRequest request)
        {
            var dealer = store.Find(null, request.SeldeRelHeader);
            int n = Keep(dealer, "GetCreditReport", request);
            string reference = string.IsNullOrEmpty(request.ReferenceNumber) ? dealer.Code + "-CR-" + n : request.ReferenceNumber;
            var bureaus = new[] { request.Experian ? "Experian" : null, request.Equifax ? "Equifax" : null, request.Transunion ? "TransUnion" : null }.Where(b => b != null).ToList();
            string text = string.Format("{0} credit report {1} requested from {2} for deal {3} of dealer {4}", request.CreditType, reference,
                bureaus.Count == 0 ? "no bureau" : string.Join(", ", bureaus), request.Deal == null ? "(none)" : request.Deal.DealNumber.ToString(), dealer);
            return new GetCreditReportResponse(reference, text, Answer(text));
        }

        public GetDealByDealIdResponse GetDealByDealId(GetDealByDealIdRequest request)
        {
            var dealer = store.Find(null, request.SeldeRelHeader);
            return new GetDealByDealIdResponse(store.Kept<SendDealRequest>(dealer, "SendDeal").Select(r => r.DealCanonical)
                .LastOrDefault(d => d != null && d.DealId == request.DealId));
        }

        public GetDealsForDMSResponse GetDealsForDMS(GetDealsForDMSRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            return new GetDealsForDMSResponse(store.Kept<SendDealRequest>(dealer, "SendDeal").Select(r => r.DealCanonical).Where(d => d != null).ToList());
        }

        public PushRepairOrdersToFinanceResponse PushRepairOrdersToFinance(PushRepairOrdersToFinanceRequest request)
        {
            Keep(store.Find(request.DMSHeader, request.SeldeRelHeader), "PushRepairOrdersToFinance", request);
            return new PushRepairOrdersToFinanceResponse();
        }

        public RetrieveMessagesResponse RetrieveMessages(RetrieveMessagesRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            return new RetrieveMessagesResponse(store.All(dealer).Select(k =>
            {
                var document = new XmlDocument();
                document.Load(k.Path);
                return new RetrievedMessage { IntegrationTransaction = k.Transaction, DeliveredDateTime = k.Received, Message = document.DocumentElement };
            }).ToList());
        }

        // A customer update matches a searched one when it agrees on every name, company and VIN
        // the search gives.
        static bool Matches(CustomerUpdate search, CustomerUpdate kept)
        {
            Func<CustomerUpdate, string>[] fields =
            {
                c => c.Customer == null ? null : c.Customer.LastName, c => c.Customer == null ? null : c.Customer.FirstName,
                c => c.CompanyName, c => c.Vin
            };
            return fields.All(f => string.IsNullOrEmpty(f(search)) || string.Equals(f(search), f(kept), StringComparison.OrdinalIgnoreCase));
        }

        public SendCustomerSearchResponse SendCustomerSearch(SendCustomerSearchRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            var searched = request.CustomerUpdates ?? new List<CustomerUpdate>();
            var found = store.Kept<SendCustomerSearchRequest>(dealer, "SendCustomerSearch")
                .SelectMany(r => r.CustomerUpdates ?? new List<CustomerUpdate>())
                .Where(kept => searched.Any(s => Matches(s, kept))).ToList();
            Keep(dealer, "SendCustomerSearch", request);
            return new SendCustomerSearchResponse(found, Answer(string.Format("{0} customers of dealer {1} match the {2} searched for; the {2} are kept",
                found.Count, dealer, searched.Count)));
        }

        public SendDealResponse SendDeal(SendDealRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            int n = Keep(dealer, "SendDeal", request);
            var deal = request.DealCanonical;
            return new SendDealResponse(Answer(deal == null
                ? "No deal received for dealer " + dealer
                : string.Format("Deal {0} ({1}) received for dealer {2}; deals kept: {3}", deal.DealNumber, deal.DealId, dealer, n)));
        }

        public SendLargeFileAckResponse SendLargeFileAck(SendLargeFileAckRequest request)
        {
            var dealer = store.Find(request.DMSHeader, null);
            Keep(dealer, "SendLargeFileAck", request);
            var r = Answer(string.Format("{0} acknowledgement of {1} received for dealer {2}: {3} added, {4} updated, {5} deleted, last element {6}",
                request.AcknowledgementType, request.FileType, dealer, request.RecordsAdded ?? 0, request.RecordsUpdated ?? 0, request.RecordsDeleted ?? 0,
                request.LastElementDescription));
            return new SendLargeFileAckResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        // A parts order or return is answered with itself, a status for each line (accepted when it
        // names a part and a quantity above 0) and one for the whole.
        public SendPartResponse SendPart(SendPartRequest request)
        {
            var dealer = store.Find(request.DMSHeader, null);
            var order = request.PartRequest == null ? null : request.PartRequest.PartsOrderCanonical;
            if (order == null)
                return new SendPartResponse(new PartOrderResponse { PartsOrderCanonicals = new List<PartsOrderCanonical>(),
                    PartsOrderResults = Answer(new string[0], new[] { "No parts order or return received for dealer " + dealer }) });
            bool isReturn = !string.IsNullOrEmpty(order.DealerReturnNumber) || !string.IsNullOrEmpty(order.ReturnType);
            string kind = isReturn ? "return " + order.DealerReturnNumber : "order " + order.DealerOrderNumber;
            Keep(dealer, isReturn ? "PartsReturn" : "PartsOrder", request);

            var accepted = new List<string>();
            var rejected = new List<string>();
            foreach (var line in order.PartLineItems ?? new List<PartLineCanonical>())
            {
                string problem = string.IsNullOrEmpty(line.PartNumber) ? "no part number" : (line.PartQuantity ?? 0) <= 0 ? "quantity must be above 0" : null;
                string text = problem == null
                    ? string.Format("Line {0}: {1} x {2} accepted", line.LineNumber, line.PartQuantity, line.PartNumber)
                    : string.Format("Line {0}: {1} rejected, {2}", line.LineNumber, line.PartNumber, problem);
                (problem == null ? accepted : rejected).Add(text);
                line.Statuses = line.Statuses ?? new List<Status>();
                line.Statuses.Add(new Status { StatusType = "LINE", StatusCode = problem == null ? "ACCEPTED" : "REJECTED", StatusText = text });
            }
            string summary = string.Format("Parts {0} received for dealer {1}: {2} of {3} lines accepted", kind, dealer, accepted.Count, accepted.Count + rejected.Count);
            order.Statuses = order.Statuses ?? new List<Status>();
            order.Statuses.Add(new Status { StatusType = "ORDER", StatusCode = rejected.Count == 0 ? "ACCEPTED" : accepted.Count == 0 ? "REJECTED" : "PARTIAL", StatusText = summary });
            order.OrderStates = order.OrderStates ?? new List<State>();
            order.OrderStates.Add(new State { StateType = "RECEIVED", StateDateTime = DateTime.Now });
            var results = Answer(accepted, rejected);
            results.Messages.Insert(0, summary);
            return new SendPartResponse(new PartOrderResponse { PartsOrderCanonicals = new List<PartsOrderCanonical> { order }, PartsOrderResults = results });
        }

        public SendServiceAppointmentResponse SendServiceAppointment(SendServiceAppointmentRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            Keep(dealer, "SendServiceAppointment", request);
            var appointment = request.ServiceAppointmentCanonical;
            if (appointment == null)
                return new SendServiceAppointmentResponse(Answer("No service appointment received for dealer " + dealer));
            var customer = appointment.Customer;
            return new SendServiceAppointmentResponse(Answer(string.Format("Service appointment {0} for {1} on {2} received for dealer {3}",
                appointment.AppointmentId, customer == null ? "no customer" : (customer.FirstName + " " + customer.LastName).Trim(), Day(appointment.AppointmentDate), dealer)));
        }

        public SendPartsInvoicesResponse SendPartsInvoices(SendPartsInvoicesRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            Keep(dealer, "SendPartsInvoices", request);
            var invoices = request.ArrayOfPartsInvoiceCanonical ?? new List<PartsInvoiceCanonical>();
            return new SendPartsInvoicesResponse(Answer(string.Format("{0} parts invoices [{1}] with {2} lines received for dealer {3}", invoices.Count,
                string.Join(", ", invoices.Select(i => i.InvoiceNumber)), invoices.Sum(i => i.LineItems == null ? 0 : i.LineItems.Count), dealer)));
        }

        public SendWarrantyPaymentResponse SendWarrantyPayment(SendWarrantyPaymentRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            int n = Keep(dealer, "SendWarrantyPayment", request);
            return new SendWarrantyPaymentResponse(Answer(string.Format("Warranty payment cycle ending {0} recorded for dealer {1}; cycles kept: {2}",
                Day(request.PaymentCycleEndDate), dealer, n)), new List<WarrantyPaymentCanonical>());
        }

        // Answers with the dealer's inventory kept since the caller's last sync, one item a VIN (or
        // stock number), the latest kept winning.
        public SyncInventoryResponse SyncInventory(SyncInventoryRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            Keep(dealer, "SyncInventory", request);
            var items = store.Kept<SyncInventoryRequest>(dealer, "SyncInventory", request.LastSync).SelectMany(r => r.InventoryItems ?? new List<InventoryCanonical>())
                .Concat(store.Kept<ThirdPartyInventoryUpdateRequest>(dealer, "ThirdPartyInventoryUpdate", request.LastSync).SelectMany(r => r.InventoryItems ?? new List<InventoryCanonical>()))
                .GroupBy(i => i.VIN ?? i.StockNumber).Select(g => g.Last()).ToList();
            return new SyncInventoryResponse(items, DateTime.Now, Answer(string.Format("{0} inventory items received for dealer {1}; {2} items kept since {3}",
                request.InventoryItems == null ? 0 : request.InventoryItems.Count, dealer, items.Count, request.LastSync.HasValue ? request.LastSync.Value.ToString("s") : "the start")));
        }

        public ThirdPartyInventoryUpdateResponse ThirdPartyInventoryUpdate(ThirdPartyInventoryUpdateRequest request)
        {
            Keep(store.Find(null, request.SeldeRelHeader), "ThirdPartyInventoryUpdate", request);
            return new ThirdPartyInventoryUpdateResponse();
        }

        public ThirdPartyRepairOrderResponse ThirdPartyRepairOrder(ThirdPartyRepairOrderRequest request)
        {
            var dealer = store.Find(request.DMSHeader, request.SeldeRelHeader);
            Keep(dealer, "ThirdPartyRepairOrder", request);
            var orders = request.RepairOrderCanonicals ?? new List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.RepairOrderCanonical>();
            var r = Answer(string.Format("{0} repair orders [{1}] received for dealer {2}", orders.Count, string.Join(", ", orders.Select(o => o.RepairOrderNumber)), dealer));
            return new ThirdPartyRepairOrderResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerPartsShipmentForAllDealersResponse TriggerPartsShipmentForAllDealers(TriggerPartsShipmentForAllDealersRequest request)
        {
            var r = Trigger("Parts shipment", store.Dealers, "TriggerPartsShipment", request, Range(request.Start, request.End));
            return new TriggerPartsShipmentForAllDealersResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerPartsShipmentForOneDealerResponse TriggerPartsShipmentForOneDealer(TriggerPartsShipmentForOneDealerRequest request)
        {
            var r = Trigger("Parts shipment", new List<Dealer> { store.Find(null, request.SeldeRelHeader) }, "TriggerPartsShipment", request, Range(request.Start, request.End));
            return new TriggerPartsShipmentForOneDealerResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public SendPartsInventoryResponse SendPartsInventory(SendPartsInventoryRequest request)
        {
            var dealer = store.Find(request.DMSHeader, null);
            Keep(dealer, "SendPartsInventory", request);
            var inventory = request.PartsInventoryCanonical;
            var r = Answer(inventory == null ? "No parts inventory received for dealer " + dealer
                : string.Format("Parts inventory ({0}) of {1} parts received for dealer {2}", inventory.InventoryUpdateType,
                    inventory.PartLineItems == null ? 0 : inventory.PartLineItems.Count, dealer));
            return new SendPartsInventoryResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public ProcessObjectResponse ProcessObject(ProcessObjectRequest request)
        {
            var dealer = store.Find(request.DMSHeader, null);
            Keep(dealer, "ProcessObject", request);
            var r = Answer(string.Format("Object {0} of transaction {1} taken for processing for dealer {2}", request.ObjectId, request.IntegrationTransactionId, dealer));
            return new ProcessObjectResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        // One-way: a refused dealer is only logged, since no fault reaches the caller.
        public void SendFinancialStatement(SendFinancialStatementRequest request)
        {
            Keep(store.Find(request.DMSHeader, null), "SendFinancialStatement", request);
        }

        public TriggerLargeFileDownloadForAllDealersResponse TriggerLargeFileDownloadForAllDealers(TriggerLargeFileDownloadForAllDealersRequest request)
        {
            var r = Trigger("Large file download", store.Dealers, "TriggerLargeFileDownload", request, Range(request.Start, request.End));
            return new TriggerLargeFileDownloadForAllDealersResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerLargeFileDownloadForOneDealerResponse TriggerLargeFileDownloadForOneDealer(TriggerLargeFileDownloadForOneDealerRequest request)
        {
            var r = Trigger("Large file download", new List<Dealer> { store.Find(null, request.SeldeRelHeader) }, "TriggerLargeFileDownload", request, Range(request.Start, request.End));
            return new TriggerLargeFileDownloadForOneDealerResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerDSGForAllDealersResponse TriggerDSGForAllDealers(TriggerDSGForAllDealersRequest request)
        {
            var r = Trigger("Dealer stocking guide", store.Dealers, "TriggerDSG", request, Range(request.Start, request.End));
            return new TriggerDSGForAllDealersResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerDSGForOneDealerResponse TriggerDSGForOneDealer(TriggerDSGForOneDealerRequest request)
        {
            var r = Trigger("Dealer stocking guide", new List<Dealer> { store.Find(null, request.SeldeRelHeader) }, "TriggerDSG", request, Range(request.Start, request.End));
            return new TriggerDSGForOneDealerResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerInventoryForOneDealerResponse TriggerInventoryForOneDealer(TriggerInventoryForOneDealerRequest request)
        {
            var r = Trigger("Inventory", new List<Dealer> { store.Find(null, request.SeldeRelHeader) }, "TriggerInventory", request, "for " + request.Date);
            return new TriggerInventoryForOneDealerResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }

        public TriggerInventoryForAllDealersResponse TriggerInventoryForAllDealers(TriggerInventoryForAllDealersRequest request)
        {
            var r = Trigger("Inventory", store.Dealers, "TriggerInventory", request, "for " + request.Date);
            return new TriggerInventoryForAllDealersResponse(r.Messages, r.SuccessMessages, r.ErrorMessages, r.WarningMessages);
        }
    }
}
