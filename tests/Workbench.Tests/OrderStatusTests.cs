/*
 * Drives the order status screens from stored data: Store writes an acknowledgement through
 * ProcessAck, and the menu and status forms read it back from the database. Forget deletes the
 * order's rows from each OS_ table, both before storing and after the test. FrmOrderStatus opens
 * modally and blocks the test thread, so ReadStatusScreen's timer, ticking on the same STA thread,
 * copies its fields into a dictionary and closes it. Those copies are asserted only once the menu
 * is gone. The print test instead waits for the printed PDF in the user's PDF folder and checks
 * its pages through pdftotext.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AllaVik;
using NorleRio.Configuration;
using NorleRio.Order.OrderStatus;
using NUnit.Framework;
using Tests.Support;
using www.gartera.com.integration.selderel;

namespace Workbench.Tests
{
    /// <summary>
    /// Order status: an acknowledgement that AllaVik's ProcessAck stores for the dealer is listed,
    /// found by its reference number, shown and printed by the workbench's order status screens.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class OrderStatusTests
    {
        /// <summary>
        /// Serves as the dealer ProcessAck stores for, as the parts code the forms read, and as the
        /// DealerCode key that Forget deletes by.
        /// </summary>
        private const string Dealer = "123456";
        /// <summary>
        /// Line tables come first and the header last; Forget deletes in this order.
        /// </summary>
        private static readonly string[] Tables = { "OS_Line_State", "OS_Line_Status", "OS_Line", "OS_Header_State", "OS_Header_Status", "OS_Header" };

        [Test]
        public void AnAcknowledgedOrderIsListedFoundByItsReferenceAndShownWithItsStatusesAndStates()
        {
            Store("900911", Line("1", "15400PLMA03", "SHIPPED", "SHIPPED", Line("1", "94109-14000", "SHIPPED", null)), Line("2", "45022-S84-A00", "BACKORDER", "BACKORDERED"));
            var shown = new Dictionary<string, object>();
            var prompts = new List<string>();
            // Started before the menu so that View's modal dialog gets answered; it is stopped in
            // the finally block whatever happens.
            System.Windows.Forms.Timer timer = ReadStatusScreen(shown, prompts);
            try
            {
                using (var menu = new FrmOrderStatusMenu())
                {
                    menu.Show();
                    // Other orders of the dealer may be listed as well, so this only checks that
                    // the stored one is among them.
                    CollectionAssert.Contains(OrderNumbers(menu), "900911");

                    // The reference is the "ACK-" dealer order number Store gives the
                    // acknowledgement; Find narrows the list to that single order.
                    menu.txtReferNum.Text = "ACK-900911";
                    menu.btnFind.PerformClick();
                    Assert.AreEqual(new[] { "900911" }, OrderNumbers(menu));
                    // Returns only after the timer has read and closed the modal FrmOrderStatus.
                    menu.btnView.PerformClick();

                    // A reference that merely begins with the stored one must find no row.
                    menu.txtReferNum.Text = "ACK-900911X";
                    menu.btnFind.PerformClick();
                    Assert.AreEqual(0, menu.ugOrders.Rows.Count);
                    // An empty reference brings the full list back.
                    menu.txtReferNum.Text = string.Empty;
                    menu.btnFind.PerformClick();
                    CollectionAssert.Contains(OrderNumbers(menu), "900911");
                    menu.Close();
                }
            }
            finally
            {
                // The timer is stopped and the rows are removed even when an assertion above
                // fails.
                timer.Stop();
                Forget("900911");
            }

            // Only one modal form came up, the status screen, so neither Find nor View raised a
            // message box.
            Assert.AreEqual(new[] { "FrmOrderStatus" }, prompts);
            // Subtotal 142.75 comes from Store; AllowBackOrder true is shown as "T".
            Assert.AreEqual(new[] { "900911", "ACK-900911", "STOCK", "142.75", "T" },
                new[] { "OrderNumber", "ReferNum", "OrderType", "Subtotal", "AllowBackorder" }.Select(k => shown[k]).ToArray());
            // Each cell text joins StatusType and StatusCode with a space: "ORDER" and "ACCEPTED".
            Assert.AreEqual(new[] { "ORDER ACCEPTED" }, shown["HeaderStatus"]);
            Assert.AreEqual(new[] { "RECEIVED" }, shown["HeaderState"]);
            Assert.AreEqual(new[] { "1", "1,1", "2" }, shown["Lines"]);
            // Row 1 is the child line; its text was built by Line as "Line " + part + " " +
            // status.
            Assert.AreEqual(new[] { "1,1 SHIPPED Line 94109-14000 SHIPPED" }, shown["LineStatus"]);
            Assert.AreEqual(new[] { "2 BACKORDERED" }, shown["LineState"]);
        }

        [Test]
        public void ALongOrderPrintsEveryLineWithItsStatusAndStateOntoFurtherPages()
        {
            // Fourteen lines, PART-01 to PART-14, are enough to run past one page, which is
            // asserted below.
            var lines = Enumerable.Range(1, 14).Select(n => Line(n.ToString(), "PART-" + n.ToString("00"), "SHIPPED", "SHIPPED")).ToArray();
            // The form is opened directly with the update time and the order number, without going
            // through the menu.
            DateTime updated = Store("900912", lines);
            string pdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Only PDFs written from this moment on count as this print, with a one-second margin;
            // older files in the folder are ignored.
            DateTime printed = DateTime.Now.AddSeconds(-1);
            try
            {
                using (var status = new FrmOrderStatus(updated, "900912"))
                {
                    status.Show();
                    // The printer writes its PDF on its own time, so the file is polled for below
                    // rather than expected at once.
                    status.btnPrint.PerformClick();
                    status.Close();
                }
            }
            finally
            {
                Forget("900912");
            }

            string pdf = null;
            // Checks every half second, at most 120 times (about a minute), until a new PDF
            // mentioning the reference turns up.
            for (int wait = 0; wait < 120 && pdf == null; wait++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(pdfFolder, "*.pdf").Where(f => File.GetLastWriteTime(f) >= printed)
                    .FirstOrDefault(f => Pdf.Text("-layout", f).Contains("ACK-900912"));
            }
            Assert.IsNotNull(pdf, "no print of the order in " + pdfFolder);
            // pdftotext separates pages with form feeds; blank pieces, such as one after the last
            // feed, are dropped.
            string[] pages = Pdf.Text("-layout", pdf).Split('\f').Where(p => p.Trim().Length > 0).ToArray();
            Assert.GreaterOrEqual(pages.Length, 2);
            StringAssert.Contains("Lorneren Order Status", pages[0]);
            for (int i = 0; i < pages.Length; i++)
                StringAssert.Contains("Page No. " + (i + 1), pages[i]);
            string all = string.Join("\n", pages);
            foreach (string part in lines.Select(l => l.PartNumber))
            {
                // Each part appears exactly once as an Item ID and once in its status text, so no
                // line is lost or repeated at a page break.
                Assert.AreEqual(1, Regex.Matches(all, @"Item ID:\s+" + part + @"\s").Count, part);
                Assert.AreEqual(1, Regex.Matches(all, "Line " + part + " SHIPPED").Count, part);
            }
            // Each of the 14 lines shows the state time set by Line followed by SHIPPED.
            Assert.AreEqual(14, Regex.Matches(all, @"12/02/2026 14:00:00\s+SHIPPED").Count);
            StringAssert.IsMatch(@"Item ID:\s+PART-", pages[1], "the lines run on to the next page");
            // Each page is laid out alike: its footer is where the first page has it.
            var footers = Regex.Matches(Pdf.Text("-bbox", pdf), @"yMin=""([0-9]+)[0-9.]*""[^>]*>No\.<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            // The -bbox output gives each word with its coordinates; this takes the whole-number
            // part of yMin for every "No." word, and there must be one per page.
            Assert.AreEqual(pages.Length, footers.Length);
            // Every footer sits at the same height.
            Assert.AreEqual(1, footers.Distinct().Count(), string.Join(", ", footers));
        }

        /// <summary>
        /// The modal order status screen opened by View: a timer of this thread notes what it shows
        /// (choosing the line "1,1" for the line statuses, and "2" for the line states), then closes it.
        /// </summary>
        private static System.Windows.Forms.Timer ReadStatusScreen(Dictionary<string, object> shown, List<string> prompts)
        {
            // A Windows Forms timer ticks through the thread's message loop, which keeps running
            // while the modal dialog is shown.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The last visible modal form is the most recently opened dialog.
                Form prompt = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // Ticks that come while no dialog is open do nothing.
                if (prompt == null) return;
                prompts.Add(prompt.Name);
                // Only the status screen is read; any other prompt is just recorded and closed.
                if (prompt is FrmOrderStatus status)
                {
                    shown["OrderNumber"] = status.txtOrderNumber.Text;
                    shown["ReferNum"] = status.txtReferNum.Text;
                    shown["OrderType"] = status.txtOrderType.Text;
                    shown["Subtotal"] = status.txtSubtotal.Text;
                    shown["AllowBackorder"] = status.txtAllowBackorder.Text;
                    shown["HeaderStatus"] = Cells(status.ugHeaderStatus, "StatusType", "StatusCode");
                    shown["HeaderState"] = Cells(status.ugHeaderState, "StateType");
                    shown["Lines"] = Cells(status.ugLines, "LineID");
                    // Making row 1 (the child "1,1") current is expected to refill the line status
                    // grid at once, since it is read straight afterwards; row 2 is used the same
                    // way for the states.
                    status.ugLines.CurrentCell = status.ugLines.Rows[1].Cells["LineID"];
                    shown["LineStatus"] = Cells(status.ugLineStatus, "LineID", "StatusCode", "StatusText");
                    status.ugLines.CurrentCell = status.ugLines.Rows[2].Cells["LineID"];
                    shown["LineState"] = Cells(status.ugLineState, "LineID", "StateType");
                }
                // Closing the dialog ends its modal loop, which lets btnView.PerformClick return.
                prompt.Close();
            };
            timer.Start();
            return timer;
        }

        private static string[] Cells(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        private static string[] OrderNumbers(FrmOrderStatusMenu menu)
        {
            // The DealerOrderNumber column holds the order number passed to Store ("900911"), not
            // the "ACK-" reference, matching the key Forget deletes by.
            return Cells(menu.ugOrders, "DealerOrderNumber");
        }

        /// <summary>
        /// Stores the dealer's acknowledgement of the order (reference "ACK-" + order) through
        /// ProcessAck, as updated now, after removing any earlier one; the workbench reads it with
        /// the dealer's parts code on this machine's database.
        /// </summary>
        private static DateTime Store(string order, params PartLineCanonical[] lines)
        {
            // Clears leftovers from an earlier run so the order is stored only once.
            Forget(order);
            // The forms read these settings, so they must be set before any form is created.
            ConfigManager.Settings.PartsCode = Dealer;
            ConfigManager.Settings.ServerName = "localhost";
            DateTime now = DateTime.Now;
            // Drops the fraction of a second, so 10:15:42.637 becomes 10:15:42; this same value is
            // given to ProcessAck and later to FrmOrderStatus.
            DateTime updated = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            var acknowledgement = new PartsOrderCanonical
            {
                OrderReferenceNumber = order,
                DealerOrderNumber = "ACK-" + order,
                OrderDate = new DateTime(2026, 12, 1, 9, 30, 0),
                OrderType = "STOCK",
                ShipPriority = "GROUND",
                AllowBackOrder = true,
                SubtotalAmount = 142.75m,
                Statuses = new List<Status> { new Status { StatusType = "ORDER", StatusCode = "ACCEPTED", StatusText = "Order accepted" } },
                OrderStates = new List<State> { new State { StateType = "RECEIVED", StateDateTime = new DateTime(2026, 12, 1, 9, 31, 0) } },
                PartLineItems = lines.ToList()
            };
            var errors = new List<string>();
            var processAck = new ProcessAck();
            // Any processing errors are collected and become the failure message if
            // ProcessAcknowledgement returns false.
            processAck.ProcessingError += errors.Add;
            Assert.IsTrue(processAck.ProcessAcknowledgement(Dealer, "localhost", acknowledgement, updated), string.Join("\n", errors));
            return updated;
        }

        private static PartLineCanonical Line(string number, string part, string status, string state, params PartLineCanonical[] children)
        {
            // Each line orders 2 at 7.25. A null state leaves LineStates null, so no state is
            // stored for that line.
            return new PartLineCanonical
            {
                LineNumber = number,
                PartNumber = part,
                PartDescription = "PART " + part,
                PartQuantity = 2,
                DealerNetPrice = 7.25m,
                Statuses = new List<Status> { new Status { StatusType = "LINE", StatusCode = status, StatusText = "Line " + part + " " + status } },
                LineStates = state == null ? null : new List<State> { new State { StateType = state, StateDateTime = new DateTime(2026, 12, 2, 14, 0, 0) } },
                ChildLines = children.ToList()
            };
        }

        private static void Forget(string order)
        {
            // Deletes by dealer and order number, passed as @p0 and @p1, from each table in
            // Tables' order.
            foreach (string table in Tables)
                Db.Exec("DELETE FROM " + table + " WHERE DealerCode = @p0 AND DealerOrderNumber = @p1", Dealer, order);
        }
    }
}
