// The generated client of the contracts (AutosoftServiceClient) against the integration service: it
// sends a deal, fetches it back by its id and triggers a parts shipment for the dealer.
//   mono SeldeRel.Example.exe
using System;
using System.Collections.Generic;
using System.Configuration;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.Deals;
using www.gartera.com.integration.selderel;

namespace SeldeRel.Example
{
    public static class Program
    {
        public static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            // new Guid throws when a setting is missing (null) or is not a GUID, so BooksId and
            // CompanyId must both be in App.config.
            var seldeRel = new SeldeRelHeader { BooksId = new Guid(settings["BooksId"]), CompanyId = new Guid(settings["CompanyId"]), UserName = "example" };
            var dms = new DMSHeader { DealerCode = settings["DealerCode"] };
            var identification = new IdentificationHeader();

            // The endpoint comes from App.config (contract VeltarioService).
            var client = new AutosoftServiceClient();
            Console.WriteLine("AutosoftServiceClient at " + client.Endpoint.Address);

            // The id is set here, by the caller, so that GetDealByDealId below can ask for the
            // same deal.
            var deal = new DealCanonical { DealId = Guid.NewGuid(), DealNumber = 5107, StatusType = StatusTypeEnum.New, InventoryItemStockNumber = "L2291" };
            ServiceResponse sent = client.SendDeal(seldeRel, dms, identification, deal);
            Console.WriteLine("SendDeal: " + string.Join(" | ", sent.SuccessMessages));

            DealCanonical fetched = client.GetDealByDealId(seldeRel, identification, deal.DealId);
            Console.WriteLine("GetDealByDealId {0}: deal {1}, stock number {2}", deal.DealId, fetched.DealNumber, fetched.InventoryItemStockNumber);
            Console.WriteLine("GetDealsForDMS: {0} deals kept for dealer {1}", client.GetDealsForDMS(seldeRel, dms, identification).Count, dms.DealerCode);

            List<string> success, errors, warnings;
            // The window is the last seven days up to today: on the 10th it runs from the 3rd to
            // the 10th. The results come back through the three out lists.
            client.TriggerPartsShipmentForOneDealer(seldeRel, identification, DateTime.Today.AddDays(-7), DateTime.Today, out success, out errors, out warnings);
            Console.WriteLine("TriggerPartsShipmentForOneDealer: " + string.Join(" | ", success));
            client.Close();
        }
    }
}
