/*
 * Takes parts returns through the return screens, starting from a copy of a dealer-system return
 * document. ReturnDocument sets the settings to dealer 123456, deletes earlier returns of a fresh
 * document number, and appends copies of RT0001's records to aprtf.dat under that number. The
 * screens are modal, so ActAsUser's timer on the test thread runs a queue of user actions in
 * order, one for each screen that comes up, and notes and closes message boxes and the print
 * preview. Afterwards the tests check the return tables, the acknowledgement, the received return
 * XML, the return file, and the document's records read back through ApgFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoSoft.Common;
using NorleRio.Common;
using NorleRio.Configuration;
using NorleRio.Dialogs;
using NorleRio.Main;
using NorleRio.SendReturn;
using NUnit.Framework;
using Tests.Support;

namespace Workbench.Tests
{
    /// <summary>
    /// Parts returns through the return screens, from a return document of the dealer system laid out
    /// under the test drive (aprtf.dat), to the database and the integration service stand-in.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ReturnTests
    {
        /// <summary>
        /// Used both as the parts code in the settings and as the DealerCode in every query.
        /// </summary>
        private const string Account = "123456";
        private static readonly string Folder = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location);
        /// <summary>
        /// aprtf.dat on the drive of the program folder, as in ReturnDocument's copy.
        /// </summary>
        private static readonly string Aprtf = Folder.Substring(0, 2) + "/AUTOSIR/DATA/aprtf.dat";

        [Test]
        public void FromTheMenuANewReturnIsSavedReopenedChangedSentAndPreviewed()
        {
            // Each test uses its own prefix, so their documents do not clash.
            string doc = ReturnDocument("TJ");
            // A time-based authorization number picks out this send's XML from any others in the
            // folder.
            string auth = "RA" + DateTime.Now.ToString("HHmmss");
            DateTime started = DateTime.Now.AddSeconds(-1);
            var seen = new List<string>();
            // The actions must come in the same order as the screens: New, fill in and save, exit,
            // Open, pick the saved return, change a quantity and send, preview, exit.
            var user = new Queue<Action<Form>>(new Action<Form>[]
            {
                form => ((FrmSendReturnOpt)form).btnNew.PerformClick(),
                form =>
                {
                    var screen = (FrmReturn)form;
                    // Choosing the document loads its two lines into the grid, and the reason
                    // codes go onto them.
                    screen.cboDMSReturn.SelectedItem = doc;
                    screen.txtReturnType.Text = "S";
                    screen.txtAuthNum.Text = auth;
                    screen.txtNotes.Text = "Overstock, wrong bin";
                    screen.ugLines.Rows[0].Cells["Reason Code"].Value = "OVERSTOCK";
                    screen.ugLines.Rows[1].Cells["Reason Code"].Value = "DAMAGED";
                    screen.btnSave.PerformClick();
                },
                form => ((FrmReturn)form).btnExit.PerformClick(),
                form => ((FrmSendReturnOpt)form).btnOpen.PerformClick(),
                form =>
                {
                    var open = (FrmOpenReturn)form;
                    // Makes this document's row current so that Open takes it.
                    open.ugReturns.CurrentCell = open.ugReturns.Rows.Cast<DataGridViewRow>()
                        .Single(r => r.Cells["DMSReturnNum"].Value.ToString() == doc).Cells["ReturnNum"];
                    open.btnOpen.PerformClick();
                },
                form =>
                {
                    var screen = (FrmReturn)form;
                    screen.ugLines.Rows[1].Cells["Qty"].Value = "4";
                    // Sent by a user whose dates are written day first.
                    CultureInfo culture = CultureInfo.CurrentCulture;
                    CultureInfo.CurrentCulture = new CultureInfo("en-GB");
                    try
                    {
                        screen.btnSend.PerformClick();
                    }
                    finally
                    {
                        // Put back in finally so the day-first culture does not leak into the rest
                        // of the run.
                        CultureInfo.CurrentCulture = culture;
                    }
                },
                form => ((FrmReturn)form).btnPreview.PerformClick(),
                form => ((FrmReturn)form).btnExit.PerformClick(),
            });
            System.Windows.Forms.Timer timer = ActAsUser(user, seen);
            using (var menu = new FrmMain())
            {
                menu.Show();
                // Each click returns only after the modal screens it leads to have closed; by then
                // every queued action must have run.
                menu.btnSendReturn.PerformClick();
                menu.btnSendReturn.PerformClick();
                timer.Stop();
                menu.Close();
            }

            // The program assigns ReturnNum, so the header is found by the document number
            // instead.
            DataRow header = Db.Query("SELECT * FROM ReturnHeader WHERE DealerCode = @p0 AND DMSReturnNum = @p1", Account, doc).Rows[0];
            string returnNum = header["ReturnNum"].ToString();
            // An empty queue shows that each expected screen came up; seen gives the failure text
            // otherwise.
            Assert.AreEqual(0, user.Count, string.Join(", ", seen));
            // Each message is compared only up to its first carriage return.
            Assert.AreEqual(new[] { "Return " + returnNum + " Saved Successfully.", "Return " + returnNum + " was sent to Lorneren.", "PrintPreviewDialog" },
                seen.Select(s => s.Split('\r')[0]).ToArray());
            // The return is marked submitted with both lines sent.
            Assert.AreEqual(new object[] { true, "S", auth, 2 }, new[] { "ReturnSubmitted", "ReturnType", "AuthNum", "LinesSubmitted" }.Select(c => header[c]).ToArray());
            StringAssert.EndsWith(returnNum + ".TXT", header["FileName"].ToString());
            Assert.Greater((int)header["FileSize"], 0);
            // Each line's three values in turn: part, quantity, reason.
            Assert.AreEqual(new object[] { "10352811", 2, "OVERSTOCK", "19210283", 4, "DAMAGED" },
                Db.Query("SELECT ItemID, ReturnQty, ReasonCode FROM ReturnLine WHERE DealerCode = @p0 AND ReturnNum = @p1 ORDER BY LineNum", Account, returnNum)
                    .Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());
            StringAssert.Contains("Parts return " + returnNum + " received for dealer " + Account,
                string.Join("\n", Db.Query("SELECT MessageText FROM HOReturnAcknowledgement WHERE DealerCode = @p0 AND ReturnNum = @p1", Account, returnNum)
                    .Rows.Cast<DataRow>().Select(r => r[0])));
            // The stored procedure lists unsent returns, and the sent return must be absent from
            // it.
            Assert.IsFalse(Db.Query("CALL Select_Unsent_Returns(@p0)", Account).Rows.Cast<DataRow>().Any(r => r["ReturnNum"].ToString() == returnNum));
            // Single requires exactly one XML written since the start that holds this
            // authorization number.
            string received = Directory.GetFiles("/tmp/norlerio/integration/" + Account, "PartsReturn-*.xml")
                .Where(f => File.GetLastWriteTime(f) >= started).Select(File.ReadAllText).Single(x => x.Contains(auth));
            StringAssert.Contains("DealerReturnNumber>" + returnNum + "<", received);
            StringAssert.Contains("PartQuantity>4<", received);
            // The document's RETQ values now carry the sent quantities.
            Assert.AreEqual(new[] { "2", "4" }, DocumentLines(doc).Select(l => l["RETQ"]).ToArray());
            // The return file keeps the notes, comma and all, as one field.
            StringAssert.Contains("PR.HEADER: " + returnNum + ", " + auth + ", \"Overstock, wrong bin\", S\n",
                File.ReadAllText(Path.Combine(Folder, "XML", "ProcessPartsReturn.xml")));
        }

        [Test]
        public void ASavedReturnReopensWithItsHeaderAndLinesAndItsDocumentHoldsTheAddedLine()
        {
            string doc = ReturnDocument("TS");
            // An empty ReturnNum makes this FrmReturn start a new return.
            CacheManager.ReturnNum = string.Empty;
            var seen = new List<string>();
            // The queue is empty: message boxes are noted and closed, and any other screen gets
            // "no action" and is closed.
            System.Windows.Forms.Timer timer = ActAsUser(new Queue<Action<Form>>(), seen);
            string returnNum;
            using (var screen = new FrmReturn())
            {
                screen.Show();
                // A new return's number is shown as soon as the screen opens.
                returnNum = screen.txtReturnNum.Text;
                screen.cboDMSReturn.SelectedItem = doc;
                screen.txtReturnType.Text = "D";
                screen.txtAuthNum.Text = "AUTH77";
                screen.txtNotes.Text = "Wrong parts shipped";
                screen.ugLines.Rows[0].Cells["Order Number"].Value = "PO1234";
                // The date is typed month first and read back below in the current culture's short
                // date form.
                screen.ugLines.Rows[0].Cells["Shipped Date"].Value = "11/02/2026";
                // The added line becomes row 2, after the document's two lines.
                screen.btnAddLine.PerformClick();
                screen.ugLines.Rows[2].Cells["Part Number"].Value = "12345678";
                screen.ugLines.Rows[2].Cells["Qty"].Value = "1";
                screen.ugLines.Rows[2].Cells["Bin"].Value = "B01";
                screen.btnSave.PerformClick();
                screen.Close();
            }
            using (var open = new FrmOpenReturn())
            {
                open.Show();
                open.ugReturns.CurrentCell = open.ugReturns.Rows.Cast<DataGridViewRow>()
                    .Single(r => r.Cells["ReturnNum"].Value.ToString() == returnNum).Cells["ReturnNum"];
                // What Open picks here is what the next FrmReturn loads, as the assertions below
                // show.
                open.btnOpen.PerformClick();
            }
            using (var screen = new FrmReturn())
            {
                screen.Show();
                // Stopped before the assertions, once no more prompts are expected.
                timer.Stop();
                Assert.AreEqual(new[] { "Return " + returnNum + " Saved Successfully." }, seen);
                Assert.AreEqual(new[] { returnNum, doc, "D", "AUTH77", "Wrong parts shipped" },
                    new[] { screen.txtReturnNum.Text, screen.cboDMSReturn.Text, screen.txtReturnType.Text, screen.txtAuthNum.Text, screen.txtNotes.Text });
                // The document can no longer be changed once the return is saved.
                Assert.IsFalse(screen.cboDMSReturn.Enabled);
                DataTable lines = (DataTable)screen.ugLines.DataSource;
                Assert.AreEqual(new[] { "10352811", "19210283", "12345678" }, lines.Rows.Cast<DataRow>().Select(r => r["Part Number"]).ToArray());
                // Unit Cost is not typed; it comes with the document's line.
                Assert.AreEqual(new[] { "PO1234", new DateTime(2026, 11, 2).ToShortDateString(), "7.35" },
                    new[] { "Order Number", "Shipped Date", "Unit Cost" }.Select(c => lines.Rows[0][c]).ToArray());
                Assert.AreEqual(new[] { "1", "B01" }, new[] { "Qty", "Bin" }.Select(c => lines.Rows[2][c]).ToArray());
                screen.Close();
            }
            // The added line is written to the dealer system's document from the price tape of the
            // dealer's source; a document that a return holds is no longer offered.
            Dictionary<string, string> added = DocumentLines(doc).Single(l => l["PN"] == "12345678");
            // SRCN is the dealer's source 1, and DES comes from that source's price tape.
            Assert.AreEqual(new[] { "1", "B01", "1", "PAD KIT BR" }, new[] { "RETQ", "BIN", "SRCN", "DES" }.Select(f => added[f]).ToArray());
            // Cleared again so the next screen starts a new return and lists only documents that
            // are still free.
            CacheManager.ReturnNum = string.Empty;
            using (var screen = new FrmReturn())
            {
                screen.Show();
                CollectionAssert.DoesNotContain(screen.cboDMSReturn.Items, doc);
                screen.Close();
            }
        }

        /// <summary>
        /// Settings for dealer 123456 (whose source 1 names the price tape), and a return document of
        /// the dealer system with the two lines of RT0001 under a number no return holds yet.
        /// </summary>
        private static string ReturnDocument(string prefix)
        {
            File.WriteAllText(Path.Combine(Folder, "NorleRio.xml"), "<SetupInfo>\n  <LocalSetup>\n    <PartsCode>" + Account +
                "</PartsCode>\n  </LocalSetup>\n  <SqlSetup>\n    <ServerName>localhost</ServerName>\n  </SqlSetup>\n</SetupInfo>\n");
            // Clears ConfigManager's cached settings so the file just written is read.
            typeof(ConfigManager).GetField("_Settings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Inserts the dealer, or fixes SourceNum if the row already exists, so repeated runs
            // succeed.
            Db.Exec("INSERT INTO Dealer (DealerCode, DealerName, SourceNum) VALUES (@p0, 'Lakeside Motors', 1) ON DUPLICATE KEY UPDATE SourceNum = 1", Account);

            // Minutes and seconds give a 6-character number, such as "TJ" + "0742" = "TJ0742", the
            // same length as "RT0001", so Substring(6) below swaps exactly the document number.
            string doc = prefix + DateTime.Now.ToString("mmss");
            // Lines are deleted first, since their subquery finds them through the headers deleted
            // next.
            Db.Exec("DELETE FROM ReturnLine WHERE DealerCode = @p0 AND ReturnNum IN (SELECT ReturnNum FROM ReturnHeader WHERE DealerCode = @p0 AND DMSReturnNum = @p1)", Account, doc);
            Db.Exec("DELETE FROM ReturnHeader WHERE DealerCode = @p0 AND DMSReturnNum = @p1", Account, doc);
            // Drops any records already under this number.
            List<string> records = File.ReadAllLines(Aprtf).Where(r => !r.StartsWith(doc)).ToList();
            // ToList materializes the copies first; adding while still enumerating the same list
            // would throw.
            records.AddRange(records.Where(r => r.StartsWith("RT0001")).Select(r => doc + r.Substring(6)).ToList());
            File.WriteAllLines(Aprtf, records);
            return doc;
        }

        private static List<Dictionary<string, string>> DocumentLines(string doc)
        {
            // Opened read-only, since this only reads the records back.
            var file = new ApgFile { FIDFILE = Folder.Substring(0, 2) + "/AUTOSIR/AD/p/aprtf.fid", DATFILE = Aprtf, FILEMODE = AVBFILEMODES.APG_READONLY };
            var lines = new List<Dictionary<string, string>>();
            file.Open();
            // Positions at the document's key, and the loop reads on while the DOC field stays the
            // same, stopping at another document or when Read fails.
            file.Posn(doc);
            while (file.Read() == 0 && file.FidGet("DOC", 0).Trim() == doc)
                lines.Add(new[] { "PN", "RETQ", "BIN", "SRCN", "DES" }.ToDictionary(f => f, f => file.FidGet(f, 0).Trim()));
            file.Close();
            return lines;
        }

        /// <summary>
        /// The screens are modal: a timer of this thread acts on each as the user would, taking the
        /// next action when a screen comes up; it notes and closes message boxes and the preview, and
        /// closes any screen it has no action for, so that the test ends.
        /// </summary>
        private static System.Windows.Forms.Timer ActAsUser(Queue<Action<Form>> user, List<string> seen)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Stops a second action from being posted while one is still waiting or running.
            bool acting = false;
            timer.Tick += (sender, e) =>
            {
                // The last visible modal form is the screen currently on top.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top is FrmMess message)
                {
                    // Only the message body is noted, without the box's title.
                    seen.Add(message.lblMessage.Text);
                    message.Close();
                }
                else if (top is PrintPreviewDialog preview)
                {
                    preview.PrintPreviewControl.Refresh();
                    // The preview is noted by its type name, "PrintPreviewDialog".
                    seen.Add(top.GetType().Name);
                    preview.Close();
                }
                else if (top != null && !(top is FrmMain) && !acting)
                {
                    // Run after this tick: Mono does not tick a timer again while its Tick runs, so
                    // a dialog the action opens could not be answered.
                    acting = true;
                    // The action is posted to run after this tick has returned.
                    top.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            // An unexpected screen ends up in the catch block, where it is noted
                            // and closed.
                            if (user.Count == 0)
                                throw new InvalidOperationException("no action");
                            user.Dequeue()(top);
                        }
                        catch (Exception failed)
                        {
                            // Noted as the screen's name and the error, which shows up in the
                            // queue-count failure message.
                            seen.Add(top.Name + ": " + failed.Message);
                            top.Close();
                        }
                        // Cleared once the action returns, so the next screen can be acted on.
                        acting = false;
                    }));
                }
            };
            timer.Start();
            return timer;
        }
    }
}
