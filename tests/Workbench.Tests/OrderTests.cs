/*
 * Drives the send-order form against the dealer system's data files under the drive's AUTOSIR
 * folder and against the database. SetUp writes a settings file naming a parts code and reinserts
 * both dealer rows. TearDown puts back the two data files, the settings file and the database
 * rows. Settings reach the program through ConfigManager, and its cached _Settings field is
 * cleared by reflection after each write so the next read loads the file again. AnswerPrompts'
 * timer on the test thread notes and closes modal message boxes. Results are checked in the order
 * XML saved under /tmp/norlerio/integration, in OrderHeader and OrderLine, and in record fields
 * read back with ApgFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using AutoSoft.Common;
using NorleRio.Common;
using NorleRio.Configuration;
using NorleRio.Dialogs;
using NorleRio.Order.SendOrder;
using NUnit.Framework;
using Tests.Support;

namespace Workbench.Tests
{
    /// <summary>
    /// Send Order (FrmOrder) driven as a user would, its dialogs answered by a timer, on the dealer
    /// system's purchase orders laid out under the test drive (stubs/data: PO 100001 with parts
    /// 10352811 x2 and 12345678 x1, PO 100002), which every test puts back as it found them, for a
    /// dealer of these tests' own (parts code 345678, known to the integration service stand-in).
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class OrderTests
    {
        /// <summary>
        /// The dealer whose sends succeed; RefusedDealer's send ends in a Setup Error message, as
        /// the last test shows.
        /// </summary>
        private const string PartsCode = "345678";
        private const string RefusedDealer = "990099";
        /// <summary>
        /// The program's assembly folder, which also holds the settings file NorleRio.xml.
        /// </summary>
        private static readonly string Folder = Path.GetDirectoryName(typeof(FrmOrder).Assembly.Location);
        private static readonly string SettingsFile = Path.Combine(Folder, "NorleRio.xml");
        /// <summary>
        /// Takes the first two characters of the folder path, so "Z:\tests\bin" gives
        /// "Z:/AUTOSIR/".
        /// </summary>
        private static readonly string Data = Folder.Substring(0, 2) + "/AUTOSIR/";
        /// <summary>
        /// Only these two files are saved and restored; they are the ones a send changes.
        /// </summary>
        private static readonly string[] DmsFiles = { "DATA/aprs.dat", "DATA/appi1.dat" };
        /// <summary>
        /// Original bytes of each data file, keyed by its path under Data.
        /// </summary>
        private readonly Dictionary<string, byte[]> _dms = new Dictionary<string, byte[]>();
        private string _settings;

        [OneTimeSetUp]
        public void KeepTheDealerSystemData()
        {
            // Read once for the fixture, so each TearDown restores the same original bytes, even
            // after a test that failed midway.
            foreach (string file in DmsFiles)
                _dms[file] = File.ReadAllBytes(Data + file);
        }

        [SetUp]
        public void UseTheDealer()
        {
            // Kept before UsePartsCode overwrites the file.
            _settings = File.ReadAllText(SettingsFile);
            UsePartsCode(PartsCode);
            // Leftover rows are removed first so the Dealer inserts below meet no existing key.
            RemoveRows();
            // Source 1 of apd.dat names the price tape and the appi file.
            foreach (string code in new[] { PartsCode, RefusedDealer })
                Db.Exec("INSERT INTO Dealer (DealerCode, DealerName, Address1, City, State, ZipCode, CountryID, CodeType, SourceNum) " +
                        "VALUES (@p0, 'Prairie Trucks', '9 Mill Street', 'Bloomington', 'IL', '61701', 'US', 'P', 1)", code);
        }

        [TearDown]
        public void PutBack()
        {
            // Restores the saved bytes over whatever the test wrote.
            foreach (string file in DmsFiles)
                File.WriteAllBytes(Data + file, _dms[file]);
            File.WriteAllText(SettingsFile, _settings);
            // With the cache cleared, the next settings read loads the restored file.
            typeof(ConfigManager).GetField("_Settings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            RemoveRows();
        }

        [Test]
        public void SendingAPickedOrderWritesTheChangesBackSendsAndStoresItAndTakesItOffTheList()
        {
            // Counted beforehand, so a send is seen as exactly one more saved order.
            int kept = KeptOrders().Length;
            var prompts = new List<string>();
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);
            using (var form = new FrmOrder())
            {
                form.Show();
                // The two purchase orders the dealer system's data holds.
                CollectionAssert.AreEqual(new[] { "100001", "100002" }, form.cboPONumber.Items);
                form.cboPONumber.SelectedItem = "100001";
                // Raises part 10352811 from 2 on order to 5.
                SetQuantity(form, "10352811", "5");
                // Not stocked by the dealer: it gets an appi record from the price tape.
                form.txtPartNumber.Text = "15234567";
                form.btnAddPart.PerformClick();
                SetQuantity(form, "15234567", "3");
                form.txtOrderType.Text = "STOCK";
                form.txtShipPriority.Text = "GROUND";
                form.txtAltShipPriority.Text = "AIR";
                form.txtReferenceNumber.Text = "REF-7";
                form.chkAllowBackOrder.Checked = true;
                // The confirmation box is answered by the timer while the click runs; the timer
                // stops once the click returns.
                form.btnSend.PerformClick();
                timer.Stop();

                // The sent PO is removed from the list.
                CollectionAssert.AreEqual(new[] { "100002" }, form.cboPONumber.Items);
            }

            // Exactly one prompt was raised, noted as "title: message".
            Assert.AreEqual(1, prompts.Count, string.Join("\n", prompts));
            StringAssert.StartsWith("Order Sent: Parts order REF-7 received for dealer 345678", prompts[0]);
            StringAssert.Contains("3 of 3 lines accepted", prompts[0]);

            // KeptOrders sorts by number, so the last entry is the order just sent.
            string[] orders = KeptOrders();
            Assert.AreEqual(kept + 1, orders.Length);
            // Elements are matched by local name, so XML namespaces do not affect the lookups.
            XDocument request = XDocument.Load(orders.Last());
            Assert.AreEqual(new[] { "345678", "100001", "REF-7", "STOCK", "GROUND", "AIR", "true" },
                new[] { "DealerCode", "OrderReferenceNumber", "DealerOrderNumber", "OrderType", "ShipPriority", "AlternateShipPriority", "AllowBackOrder" }
                    .Select(name => request.Descendants().First(e => e.Name.LocalName == name).Value).ToArray());
            // Lines are numbered in grid order. The added part has no RONumber, so its text ends
            // with the separating space.
            Assert.AreEqual(new[] { "1 10352811 5 R40211", "2 12345678 1 R40211", "3 15234567 3 " },
                request.Descendants().Where(e => e.Name.LocalName == "PartLineCanonical")
                    .Select(l => string.Join(" ", new[] { "LineNumber", "PartNumber", "PartQuantity", "RONumber" }
                        .Select(name => l.Elements().First(e => e.Name.LocalName == name).Value))).ToArray());

            DataRow header = Db.Query("SELECT * FROM OrderHeader WHERE DealerCode = @p0 AND DealerOrderNumber = '100001'", PartsCode).Rows[0];
            // AllowCrossShip is stored false because the test never sets it.
            Assert.AreEqual(new object[] { "STOCK", "GROUND", "AIR", "REF-7", true, false },
                new[] { "OrderType", "ShipPriority", "AltShipPriority", "OrderReferNum", "AllowBackOrder", "AllowCrossShip" }.Select(c => header[c]).ToArray());
            // The first two lines carry the customer name and bin from the PO's records. The added
            // part has neither, which leaves two trailing spaces.
            Assert.AreEqual(new[] { "1 10352811 5 J  MILLER A12304", "2 12345678 1 J  MILLER B07112", "3 15234567 3  " },
                Db.Query("SELECT * FROM OrderLine WHERE DealerCode = @p0 AND DealerOrderNumber = '100001' ORDER BY LineNumber", PartsCode).Rows.Cast<DataRow>()
                    .Select(r => string.Join(" ", new[] { "LineNumber", "ItemID", "OrderQty", "CustName", "BinLocation" }.Select(c => r[c]))).ToArray());

            // aprs holds the new quantity and the added line; appi adds the change (2 on order
            // before, now 5) and stocks the added part with its quantity on order.
            Assert.AreEqual("  5", Field("aprs", "100001" + "10352811".PadRight(20), "ORD"));
            // The added line is dated today, its day number counted from 1 January 1978 as day 1.
            Assert.AreEqual(new[] { "  3", "BLADE WIPER    ", DateTime.Today.ToString("MMddyy"), (DateTime.Today - new DateTime(1977, 12, 31)).Days.ToString().PadLeft(5) },
                new[] { "ORD", "DES", "MO DAY YR", "JDT" }
                    .Select(f => string.Concat(f.Split(' ').Select(g => Field("aprs", "100001" + "15234567".PadRight(20), g)))).ToArray());
            // appi1 is keyed by the part alone, padded to 20; its ORD is left-aligned, while
            // aprs's is right-aligned.
            Assert.AreEqual("5   ", Field("appi1", "10352811".PadRight(20), "ORD"));
            // The added part is stocked with its description from the price tape and an MSQ of "2
            // ".
            Assert.AreEqual(new[] { "3   ", "BLADE WIPER    ", "2  " }, new[] { "ORD", "DES", "MSQ" }
                .Select(f => Field("appi1", "15234567".PadRight(20), f)).ToArray());
        }

        [Test]
        public void PrintSendsTheShownOrderToThePrinter()
        {
            // PDFs appear in the PDF folder under HOME, or under /root when HOME is unset.
            string printed = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var form = new FrmOrder())
            {
                form.Show();
                // Printing reads PO 100002 from the dealer system's data.
                form.cboPONumber.SelectedItem = "100002";
                form.btnPrint.PerformClick();
            }

            string text = null;
            // Polls every half second, at most 60 times (about half a minute); the folder may not
            // exist until the first PDF is written.
            for (int wait = 0; wait < 60 && text == null; wait++)
            {
                Thread.Sleep(500);
                text = (Directory.Exists(printed) ? Directory.GetFiles(printed, "*.pdf") : new string[0])
                    .Where(f => File.GetLastWriteTime(f) >= start).Select(f => Pdf.Text("-layout", f))
                    .FirstOrDefault(t => t.Contains("NorleRio Order") && t.Contains("Order Number: 100002"));
            }
            Assert.IsNotNull(text, "no printed order in " + printed);
            StringAssert.Contains("Name: Prairie Trucks", text);
            // Columns are matched with \s+ so the layout's exact spacing does not matter.
            StringAssert.IsMatch(@"19210283\s+4\s+PLUG SPARK\s+C03201\s+O\s+NEIL\s+SONS\s+R40230", text);
            StringAssert.IsMatch(@"20857455\s+1\s+BULB HEADLAMP\s+O\s+NEIL\s+SONS\s+R40230", text);
        }

        [Test]
        public void APartNotOnThePriceTapeIsRefusedWithAMessage()
        {
            var prompts = new List<string>();
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);
            using (var form = new FrmOrder())
            {
                form.Show();
                form.cboPONumber.SelectedItem = "100001";
                form.txtPartNumber.Text = "99999999";
                form.btnAddPart.PerformClick();
                timer.Stop();

                // Exactly one prompt was raised, the refusal.
                Assert.AreEqual(new[] { "Invalid Part: Part 99999999 is not on the price tape." }, prompts);
                // The grid still holds only the PO's two lines.
                Assert.AreEqual(2, form.ugPartGrid.Rows.Count);
                // CacheManager.PartsOrderTable holds no rows after the refusal.
                Assert.AreEqual(0, CacheManager.PartsOrderTable.Rows.Count);
            }
        }

        [Test]
        public void SendingAgainAfterARefusedDealerAddsTheChangesToTheDealerSystemOnce()
        {
            var prompts = new List<string>();
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);
            using (var form = new FrmOrder())
            {
                // The refused dealer's code is in effect for the first send only.
                UsePartsCode(RefusedDealer);
                form.Show();
                form.cboPONumber.SelectedItem = "100001";
                SetQuantity(form, "10352811", "4");
                // Stocked by the dealer with none on order.
                form.txtPartNumber.Text = "19210283";
                form.btnAddPart.PerformClick();
                form.btnSend.PerformClick();
                // Only titles, the text before the first colon, are compared; there was exactly
                // one prompt.
                Assert.AreEqual(new[] { "Setup Error" }, prompts.Select(p => p.Split(':')[0]).ToArray());
                // The refused send stored no order header for any dealer.
                Assert.AreEqual(0, Db.Query("SELECT * FROM OrderHeader WHERE DealerOrderNumber = '100001'").Rows.Count);

                // The form keeps its edited rows, so the second send carries the same changes.
                UsePartsCode(PartsCode);
                form.btnSend.PerformClick();
                timer.Stop();
                StringAssert.StartsWith("Order Sent: ", prompts.Last());
            }

            // Only one header results from the two sends.
            Assert.AreEqual(1, Db.Query("SELECT * FROM OrderHeader WHERE DealerCode = @p0 AND DealerOrderNumber = '100001'", PartsCode).Rows.Count);
            // aprs holds the quantities sent, not a second copy of them.
            Assert.AreEqual(new[] { "  4", "  1" }, new[] { "10352811", "19210283" }.Select(p => Field("aprs", "100001" + p.PadRight(20), "ORD")).ToArray());
            // appi had 2 on order for 10352811; the change of +2 gives 4, and applying it twice
            // would give 6. 19210283 had none on order, so it holds 1 rather than 2.
            Assert.AreEqual(new[] { "4   ", "1   " }, new[] { "10352811", "19210283" }.Select(p => Field("appi1", p.PadRight(20), "ORD")).ToArray());
        }

        /// <summary>Types the quantity into the part's Order Quantity cell as a user would.</summary>
        private static void SetQuantity(FrmOrder form, string part, string quantity)
        {
            // First throws if the part is not in the grid.
            DataGridViewRow row = form.ugPartGrid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Part Number"].Value.ToString() == part);
            form.ugPartGrid.CurrentCell = row.Cells["Order Quantity"];
            // The value goes through the editing control and is committed by EndEdit, the same
            // path as typed input.
            form.ugPartGrid.BeginEdit(true);
            form.ugPartGrid.EditingControl.Text = quantity;
            form.ugPartGrid.EndEdit();
        }

        /// <summary>
        /// Notes each message box ("title: message") and closes it, and closes any other dialog.
        /// </summary>
        private static System.Windows.Forms.Timer AnswerPrompts(List<string> prompts)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form prompt;
                lock (Application.OpenForms)
                    prompt = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is FrmWait));
                // Only message boxes are noted; any other modal form is closed without a note.
                if (prompt is FrmMess mess)
                    prompts.Add(mess.Text + ": " + mess.lblMessage.Text.Trim());
                prompt?.Close();
            };
            timer.Start();
            return timer;
        }

        private static void UsePartsCode(string code)
        {
            // A minimal settings file holding only the parts code and the server name.
            File.WriteAllText(SettingsFile, "<SetupInfo>\n  <LocalSetup>\n    <PartsCode>" + code +
                "</PartsCode>\n  </LocalSetup>\n  <SqlSetup>\n    <ServerName>localhost</ServerName>\n  </SqlSetup>\n</SetupInfo>\n");
            // Clears the cache so ConfigManager reloads the file just written.
            typeof(ConfigManager).GetField("_Settings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        private static void RemoveRows()
        {
            // Deletes lines before headers before dealers, for both dealers of the fixture.
            foreach (string table in new[] { "OrderLine", "OrderHeader", "Dealer" })
                Db.Exec("DELETE FROM " + table + " WHERE DealerCode IN (@p0, @p1)", PartsCode, RefusedDealer);
        }

        /// <summary>One field of the record with the key, as the dealer system's files hold it.</summary>
        private static string Field(string file, string key, string field)
        {
            // The .fid file describes the record layout, and the .dat file holds the records.
            var table = new ApgFile { FIDFILE = Data + "AD/p/" + file + ".fid", DATFILE = Data + "DATA/" + file + ".dat" };
            // Open returns 0 when it succeeds.
            Assert.AreEqual(0, table.Open());
            try
            {
                // APG_EQ positions on the exact key; a nonzero result fails the test, naming the
                // file and the key.
                Assert.AreEqual(0, table.Posn(key, AVBPOSNFLAGS.APG_EQ), file + " has no " + key);
                table.Read();
                // The field comes back padded, which is why the expected values keep their spaces.
                return table.FidGet(field, 0);
            }
            finally
            {
                table.Close();
            }
        }

        /// <summary>The parts orders the integration service stand-in received for the dealer, oldest first.</summary>
        private static string[] KeptOrders()
        {
            // One folder per dealer code.
            string folder = "/tmp/norlerio/integration/" + PartsCode;
            // Sorts by the number after "PartsOrder-", so 10 comes after 9, which a plain string
            // sort would not do.
            return (Directory.Exists(folder) ? Directory.GetFiles(folder, "PartsOrder-*.xml") : new string[0])
                .OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Substring("PartsOrder-".Length))).ToArray();
        }
    }
}
