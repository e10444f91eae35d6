// The caller's part for AllaVik: a manufacturer's acknowledgement of a dealer's purchase order is
// stored in the NorleRio database with ProcessAck, then the dealer code is checked.
//   mono AllaVik.Example.exe [dealer code] [purchase order number]
using System;
using System.Collections.Generic;
using System.Configuration;
using AllaVik;
using www.gartera.com.integration.selderel;

namespace AllaVik.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // BasicConfigurator sends log4net output to the console with a default layout, so no
            // log4net configuration section is needed.
            log4net.Config.BasicConfigurator.Configure();
            // Missing arguments fall back to these defaults: with no arguments the run uses dealer
            // 123456 and order 100234, and with one argument only the order number defaults.
            string dealerCode = args.Length > 0 ? args[0] : "123456";
            string orderNumber = args.Length > 1 ? args[1] : "100234";
            // Read from appSettings and passed on unchanged to both ProcessAck calls; a missing
            // key gives null.
            string serverName = ConfigurationManager.AppSettings["ServerName"];

            // The order number fills OrderReferenceNumber, and DealerOrderNumber gets an "ACK-"
            // prefix, so order 100234 becomes ACK-100234.
            var acknowledgement = new PartsOrderCanonical
            {
                OrderReferenceNumber = orderNumber,
                DealerOrderNumber = "ACK-" + orderNumber,
                OrderDate = new DateTime(2026, 12, 1, 9, 30, 0),
                OrderType = "STOCK",
                ShipPriority = "GROUND",
                AlternateShipPriority = "AIR",
                AllowCrossShip = true,
                AllowBackOrder = true,
                SubtotalAmount = 142.75m,
                EstimatedFreightCost = 12.50m,
                HandlingAmount = 3.00m,
                Statuses = new List<Status> { new Status { StatusType = "ORDER", StatusCode = "ACCEPTED", StatusText = "Order accepted" } },
                OrderStates = new List<State> { new State { StateType = "RECEIVED", StateDateTime = new DateTime(2026, 12, 1, 9, 31, 0) } },
                PartLineItems = new List<PartLineCanonical>
                {
                    new PartLineCanonical
                    {
                        // This line carries a child line whose LineNumber is also "1", so
                        // numbering starts again under each parent.
                        LineNumber = "1", PartNumber = "15400PLMA03", PartDescription = "OIL FILTER", PartQuantity = 6,
                        BinLocation = "A1203", DealerNetPrice = 7.25m, SuggestedRetailPrice = 11.90m,
                        Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "SHIPPED", StatusText = "Shipped from the regional warehouse" } },
                        LineStates = new List<State> { new State { StateType = "SHIPPED", StateDateTime = new DateTime(2026, 12, 2, 14, 0, 0) } },
                        ChildLines = new List<PartLineCanonical>
                        {
                            new PartLineCanonical
                            {
                                // The child has a status but no prices, bin location or line
                                // states.
                                LineNumber = "1", PartNumber = "94109-14000", PartDescription = "DRAIN PLUG WASHER", PartQuantity = 6,
                                Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "SHIPPED", StatusText = "Shipped with its parent" } }
                            }
                        }
                    },
                    new PartLineCanonical
                    {
                        LineNumber = "2", PartNumber = "45022-S84-A00", PartDescription = "BRAKE PADS", PartQuantity = 2,
                        DealerNetPrice = 48.10m, SuggestedRetailPrice = 79.95m,
                        Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "BACKORDER", StatusText = "Back-ordered" } },
                        LineStates = new List<State> { new State { StateType = "BACKORDERED", StateDateTime = new DateTime(2026, 12, 2, 14, 0, 0) } }
                    }
                }
            };

            var processAck = new ProcessAck();
            // Subscribed before the call, so errors raised while the acknowledgement is processed
            // are printed.
            processAck.ProcessingError += data => Console.WriteLine("ProcessingError: " + data);
            // DateTime.Now is passed as the fourth argument, and the printed true or false is the
            // only result shown for storing.
            bool stored = processAck.ProcessAcknowledgement(dealerCode, serverName, acknowledgement, DateTime.Now);
            Console.WriteLine("ProcessAcknowledgement(" + dealerCode + ", order " + orderNumber + ") returned " + stored);
            // Runs after the acknowledgement, whatever ProcessAcknowledgement returned; no result
            // is kept.
            processAck.CheckDealerCode(dealerCode, serverName);
            Console.WriteLine("CheckDealerCode(" + dealerCode + ") returned");
        }
    }
}
