/*
 * Drives ProcessAck.ProcessAcknowledgement with an acknowledgement built in code, then reads the
 * stored order back the way the workbench does, by executing the Select_OS_* procedures through
 * SqlClient on the same server. Every acknowledgement has the same dealer and update time and the
 * same two lines, the first carrying a child line, so the tests differ only in order number,
 * status and the fields they clear. The header is found by its order reference; its statuses and
 * states and the lines with their statuses and states are found by the four-part key of Key4,
 * filled in by Key. The last test covers failure: the ProcessingError event, a new row in
 * Exceptions and no stored header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NUnit.Framework;
using Tests.Support;
using www.gartera.com.integration.selderel;

namespace AllaVik.Tests
{
    /// <summary>
    /// ProcessAck stores a manufacturer's acknowledgement in the OS_* rows that the workbench's
    /// order status reads back through the Select_OS_* procedures.
    /// </summary>
    [TestFixture]
    public class ProcessAckTests
    {
        /// <summary>
        /// Used both as ProcessAck's server and in Read's connection string, so the writes and the
        /// reads go to one server.
        /// </summary>
        private const string Server = "localhost";
        private const string Dealer = "777001";
        private static readonly DateTime Updated = new DateTime(2026, 12, 3, 8, 0, 0);
        private static readonly DateTime OrderDate = new DateTime(2026, 12, 1, 9, 30, 0);

        [Test]
        public void AcknowledgementIsStoredAsTheOrderStatusReadsIt()
        {
            var errors = new List<string>();
            var processAck = new ProcessAck();
            // Collecting the reported errors lets a failing IsTrue show what ProcessAck said.
            processAck.ProcessingError += errors.Add;

            Assert.IsTrue(processAck.ProcessAcknowledgement(Dealer, Server, Acknowledgement("500101", "SHIPPED"), Updated), string.Join("\n", errors));
            // After this the Dealer table must hold exactly one row for the code, as the last
            // assertion checks.
            processAck.CheckDealerCode(Dealer, Server);

            // The canonical's DealerOrderNumber ("ACK-500101") is what is looked up as
            // ORDER_REFER_NUM, while its OrderReferenceNumber ("500101") comes back as
            // DealerOrderNumber: the two numbers change places when stored.
            DataRow header = Read("Select_OS_By_OrderReferNum @DEALER_CODE = @DEALERCODE, @ORDER_REFER_NUM = @ORDERREFERNUMBER",
                P("@DEALERCODE", Dealer), P("@ORDERREFERNUMBER", "ACK-500101")).Rows.Cast<DataRow>().Single();
            Assert.AreEqual("500101", header["DealerOrderNumber"]);
            Assert.AreEqual("STOCK", header["OrderType"]);
            Assert.AreEqual(142.75m, header["SubTotal"]);
            Assert.AreEqual(true, header["AllowBackorder"]);

            DataTable headerStatus = Read("Select_OS_Header_Status" + Key4, Key("500101"));
            // Skip(4) passes over the first four columns; the next three must be the type, code
            // and text given to Acknowledgement.
            Assert.AreEqual(new object[] { "ORDER", "SHIPPED", "Order SHIPPED" }, headerStatus.Rows[0].ItemArray.Skip(4).Take(3).ToArray());
            DataTable headerState = Read("Select_OS_Header_State" + Key4, Key("500101"));
            // The header state keeps its own time, one minute after OrderDate, not the order date.
            Assert.AreEqual(new object[] { new DateTime(2026, 12, 1, 9, 31, 0), "RECEIVED" }, headerState.Rows[0].ItemArray.Skip(4).Take(2).ToArray());

            // Key's array is concatenated with a new print-only parameter set to true, so this
            // read still gets SqlParameter objects of its own.
            DataTable lines = Read("Select_OS_Lines" + Key4 + ", @PRINT_ONLY = @PRINTABLE", Key("500101").Concat(new[] { P("@PRINTABLE", true) }).ToArray());
            // The child numbered "1" under parent line "1" is stored with LineID "1,1", so two
            // order lines come back as three rows.
            Assert.AreEqual(new[] { "1", "1,1", "2" }, lines.Rows.Cast<DataRow>().Select(r => r["LineID"]).OrderBy(id => id).ToArray());
            DataRow child = lines.Rows.Cast<DataRow>().Single(r => (string)r["LineID"] == "1,1");
            Assert.AreEqual("1", child["ParentLineID"]);
            Assert.AreEqual("94109-14000", child["ItemID"]);
            Assert.AreEqual(6, child["OrderQty"]);
            Assert.AreEqual(7.25m, child["NetPrice"], "a child line without a price takes its parent's");

            DataTable lineStatus = Read("Select_OS_Lines_Status" + Key4, Key("500101"));
            // The child line has a status of its own, so three status rows come back; the seventh
            // column holds the code.
            Assert.AreEqual(new[] { "1 SHIPPED", "1,1 SHIPPED", "2 BACKORDER" },
                lineStatus.Rows.Cast<DataRow>().Select(r => r[4] + " " + r[6]).OrderBy(s => s).ToArray());
            DataTable lineState = Read("Select_OS_Lines_State" + Key4, Key("500101"));
            // Only two state rows: the child line was given no LineStates, so it adds none.
            Assert.AreEqual(new[] { "1 SHIPPED", "2 BACKORDERED" }, lineState.Rows.Cast<DataRow>().Select(r => r[4] + " " + r[6]).OrderBy(s => s).ToArray());

            Assert.AreEqual(1, Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", Dealer).Rows.Count);
        }

        [Test]
        public void ASecondAcknowledgementOfTheOrderReplacesItsStatusesAndStates()
        {
            var processAck = new ProcessAck();
            // Both calls carry the same order number and the same Updated time.
            Assert.IsTrue(processAck.ProcessAcknowledgement(Dealer, Server, Acknowledgement("500102", "ACCEPTED"), Updated));
            Assert.IsTrue(processAck.ProcessAcknowledgement(Dealer, Server, Acknowledgement("500102", "SHIPPED"), Updated));

            // Only SHIPPED remains: the second acknowledgement's rows replace the first's instead
            // of being added beside them.
            Assert.AreEqual(new[] { "SHIPPED" }, Read("Select_OS_Header_Status" + Key4, Key("500102")).Rows.Cast<DataRow>().Select(r => r[5]).ToArray());
            Assert.AreEqual(1, Read("Select_OS_Header_State" + Key4, Key("500102")).Rows.Count);
            Assert.AreEqual(3, Read("Select_OS_Lines_Status" + Key4, Key("500102")).Rows.Count);
            Assert.AreEqual(2, Read("Select_OS_Lines_State" + Key4, Key("500102")).Rows.Count);
            // One header row for the order, so the second acknowledgement does not store a second
            // header.
            Assert.AreEqual(1, Db.Query("SELECT * FROM OS_Header WHERE DealerOrderNumber = '500102'").Rows.Count);
        }

        [Test]
        public void AnAcknowledgementWithoutDatesIsStoredUnderTheEarliestDateTheDatabaseTakes()
        {
            var errors = new List<string>();
            var processAck = new ProcessAck();
            processAck.ProcessingError += errors.Add;
            PartsOrderCanonical undated = Acknowledgement("500103", "ACCEPTED");
            undated.OrderDate = null;
            undated.OrderStates[0].StateDateTime = null;
            undated.PartLineItems[0].LineStates[0].StateDateTime = null;

            Assert.IsTrue(processAck.ProcessAcknowledgement(Dealer, Server, undated, Updated), string.Join("\n", errors));

            // The earliest value SQL Server's datetime type accepts; the cleared dates must come
            // back as it.
            var earliest = new DateTime(1753, 1, 1);
            DataRow header = Read("Select_OS_By_OrderReferNum @DEALER_CODE = @DEALERCODE, @ORDER_REFER_NUM = @ORDERREFERNUMBER",
                P("@DEALERCODE", Dealer), P("@ORDERREFERNUMBER", "ACK-500103")).Rows.Cast<DataRow>().Single();
            Assert.AreEqual(earliest, header["GenerationDate"]);
            // The generation date is part of the key, so these reads pass earliest in place of
            // OrderDate.
            Assert.AreEqual(new object[] { earliest, "RECEIVED" }, Read("Select_OS_Header_State" + Key4, Key("500103", earliest)).Rows[0].ItemArray.Skip(4).Take(2).ToArray());
            Assert.AreEqual(new[] { "1 " + earliest, "2 " + new DateTime(2026, 12, 2, 14, 0, 0) },
                Read("Select_OS_Lines_State" + Key4, Key("500103", earliest)).Rows.Cast<DataRow>().Select(r => r[4] + " " + r[5]).OrderBy(s => s).ToArray());
        }

        [Test]
        public void AnAcknowledgementThatCannotBeStoredIsReportedAndRecorded()
        {
            var errors = new List<string>();
            var processAck = new ProcessAck();
            processAck.ProcessingError += errors.Add;
            PartsOrderCanonical unnumbered = Acknowledgement("500104", "ACCEPTED");
            // Without OrderReferenceNumber the store fails; because the two numbers change places
            // when stored, the reported error names DealerOrderNumber.
            unnumbered.OrderReferenceNumber = null;
            // Counted before the call, as the table may already hold rows of this kind.
            int recorded = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'ProcessAcknowledgement'").Rows.Count;

            Assert.IsFalse(processAck.ProcessAcknowledgement(Dealer, Server, unnumbered, Updated));

            Assert.AreEqual(1, errors.Count);
            StringAssert.Contains("DealerOrderNumber", errors[0]);
            Assert.AreEqual(recorded + 1, Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'ProcessAcknowledgement'").Rows.Count);
            // Nothing of the failed acknowledgement is left in OS_Header.
            Assert.AreEqual(0, Db.Query("SELECT * FROM OS_Header WHERE OrderReferNum = 'ACK-500104'").Rows.Count);
        }

        /// <summary>
        /// Named arguments of the four-part key shared by the Select_OS_* status, state and line
        /// procedures; Key supplies their values.
        /// </summary>
        private const string Key4 = " @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE";

        /// <summary>
        /// Builds new parameters on every call, since a SqlParameter already in one command's
        /// collection can't be added to another; generated defaults to OrderDate.
        /// </summary>
        private static SqlParameter[] Key(string orderNumber, DateTime? generated = null)
        {
            return new[] { P("@UPDATEDATE", Updated), P("@DEALERORDERNUMBER", orderNumber), P("@DEALERCODE", Dealer), P("@GENERATIONDATE", generated ?? OrderDate) };
        }

        private static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value);
        }

        /// <summary>Runs a procedure as the workbench does: EXECUTE through SqlClient.</summary>
        private static DataTable Read(string call, params SqlParameter[] parameters)
        {
            // SqlDataAdapter.Fill opens the closed connection and closes it again; the using
            // blocks dispose connection and command.
            using (var connection = new SqlConnection("Data Source=" + Server + ";Initial Catalog=NorleRio;User ID=NorleRioUser;Password=x;Connection Timeout=15"))
            using (var command = new SqlCommand("EXECUTE " + call, connection))
            {
                command.Parameters.AddRange(parameters);
                var table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        private static PartsOrderCanonical Acknowledgement(string orderNumber, string status)
        {
            return new PartsOrderCanonical
            {
                OrderReferenceNumber = orderNumber,
                DealerOrderNumber = "ACK-" + orderNumber,
                OrderDate = OrderDate,
                OrderType = "STOCK",
                ShipPriority = "GROUND",
                SubtotalAmount = 142.75m,
                Statuses = new List<Status> { new Status { StatusType = "ORDER", StatusCode = status, StatusText = "Order " + status } },
                OrderStates = new List<State> { new State { StateType = "RECEIVED", StateDateTime = new DateTime(2026, 12, 1, 9, 31, 0) } },
                PartLineItems = new List<PartLineCanonical>
                {
                    new PartLineCanonical
                    {
                        LineNumber = "1", PartNumber = "15400PLMA03", PartQuantity = 6, DealerNetPrice = 7.25m,
                        Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "SHIPPED" } },
                        LineStates = new List<State> { new State { StateType = "SHIPPED", StateDateTime = new DateTime(2026, 12, 2, 14, 0, 0) } },
                        ChildLines = new List<PartLineCanonical>
                        {
                            new PartLineCanonical
                            {
                                LineNumber = "1", PartNumber = "94109-14000", PartQuantity = 6,
                                Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "SHIPPED" } }
                            }
                        }
                    },
                    new PartLineCanonical
                    {
                        LineNumber = "2", PartNumber = "45022-S84-A00", PartQuantity = 2,
                        Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = "BACKORDER" } },
                        LineStates = new List<State> { new State { StateType = "BACKORDERED", StateDateTime = new DateTime(2026, 12, 2, 14, 0, 0) } }
                    }
                }
            };
        }
    }
}
