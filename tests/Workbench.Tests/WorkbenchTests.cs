/*
 * Tests FrmMain's start-up against the database and a dealer-system folder layout on the drive
 * that holds the test assembly. Each test first calls NewStart to write a fresh NorleRio.xml and
 * reset the static caches in ConfigManager and modComm. It then shows FrmMain, whose Load runs
 * while the AnswerPrompts timer fills in or closes any modal prompt and records it. After Close,
 * the tests check the Dealer and Exceptions tables, the saved XML and, through reflection, what
 * the launcher's settings class reads from it. Files moved away are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using NorleRio.Common;
using NorleRio.Configuration;
using NorleRio.Dialogs;
using NorleRio.Main;
using NorleRio.Setup;
using NUnit.Framework;
using Tests.Support;

namespace Workbench.Tests
{
    /// <summary>
    /// The workbench's start-up through FrmMain's own Load, from the dealer system's data laid out
    /// under the test drive (stubs/data) and the NorleRio.xml it shares with the launcher.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class WorkbenchTests
    {
        /// <summary>
        /// The parts code NewStart writes in most tests, the code typed into FrmDealerInfo on a
        /// first start, and the Dealer row NewStart deletes.
        /// </summary>
        private const string Account = "123456";
        private static readonly string Folder = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location);
        private static readonly string SettingsFile = Path.Combine(Folder, "NorleRio.xml");
        /// <summary>
        /// The first two characters of the folder are its drive. For example, a folder under "C:"
        /// gives "C:/AUTOSIR/AD/sqlserver.ini".
        /// </summary>
        private static readonly string SqlServerIni = Folder.Substring(0, 2) + "/AUTOSIR/AD/sqlserver.ini";

        [Test]
        public void StartUpUpdatesTheDealerShowsTheMenuAndExitSavesWhereTheLauncherReads()
        {
            // The DealershipName attribute is what the label must show, and it is what start-up
            // writes over the stale Dealer row below.
            NewStart("<PartsCode>123456</PartsCode>", "<ServerName>localhost</ServerName>", " DealershipName=\"Lakeside Motors\"");
            // Seeded with an old name and town so the test can see start-up replace them, while
            // SourceNum 1 must survive.
            Db.Exec("INSERT INTO Dealer (DealerCode, DealerName, City, SourceNum) VALUES (@p0, 'Old Name', 'Old Town', 1)", Account);

            int top;
            using (var form = new FrmMain())
            {
                form.Show();
                Assert.AreEqual("Lakeside Motors", form.Controls.Find("lblDealerName", true)[0].Text);
                // The label must match the assembly's informational version attribute, with the
                // prefix shown.
                Assert.AreEqual("Version: " + typeof(FrmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, form.lblVersion.Text);
                // The position is changed just before Close, so the saved FormTop can only come
                // from the save made on exit.
                form.Top = top = 42;
                form.Close();
            }

            DataRow dealer = Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", Account).Rows[0];
            Assert.AreEqual(new object[] { "Lakeside Motors", "100 Harbor Road", "Springfield", "IL", "62701", "US", 1 },
                new[] { "DealerName", "Address1", "City", "State", "ZipCode", "CountryID", "SourceNum" }.Select(c => dealer[c]).ToArray());
            // Source 1 of apd.dat names the price tape folder.
            Assert.IsTrue(File.Exists(modComm.GTapeLocation + @"\appm.dat"), modComm.GTapeLocation);

            var saved = new XmlDocument();
            saved.Load(SettingsFile);
            // FormTop is an attribute of LocalSetup; reading it back proves that exit saved the
            // form's position.
            Assert.AreEqual(top.ToString(), saved.SelectSingleNode("//LocalSetup/@FormTop").Value);
            Type launcherSettings = Type.GetType("NorleRio.Config.Settings, NorleRioLCH", true);
            object launcher = Activator.CreateInstance(launcherSettings, true);
            // Reads the saved file the way the launcher does, to show that exit kept the parts
            // code and server where the launcher expects them.
            using (var reader = new XmlTextReader(SettingsFile) { WhitespaceHandling = WhitespaceHandling.None })
                launcherSettings.GetMethod("ReadXml", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(launcher, new object[] { reader });
            Assert.AreEqual(new[] { Account, "localhost" },
                new[] { "PartsCode", "ServerName" }.Select(p => launcherSettings.GetProperty(p, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(launcher)).ToArray());
        }

        [Test]
        public void FirstStartAsksForTheServerAndTheDealerAndAddsTheDealer()
        {
            // With both values empty, the expected prompts are the server dialog and then the
            // dealer dialog.
            NewStart("<PartsCode></PartsCode>", "<ServerName></ServerName>", string.Empty);
            // Deleted so that its contents at the end can only have been written during this
            // start.
            File.Delete(SqlServerIni);
            var prompts = new List<string>();
            // Started before Show, because Show runs Load, and Load's modal prompts block until
            // they are answered.
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);

            using (var form = new FrmMain())
            {
                form.Show();
                // Show has returned after Load, so the timer is stopped and takes no part in the
                // checks that follow.
                timer.Stop();
                Assert.AreEqual("Lakeside Motors Parts", form.Controls.Find("lblDealerName", true)[0].Text);
                form.Close();
            }

            Assert.AreEqual(new[] { "FrmSServ", "FrmDealerInfo" }, prompts);
            // DealerName comes from the dealer system's data, while the name typed into the prompt
            // goes to the label and to the settings file.
            DataRow dealer = Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", Account).Rows[0];
            Assert.AreEqual(new object[] { "Lakeside Motors", "100 Harbor Road", "Springfield", "IL", "62701", "US", "P", 0 },
                new[] { "DealerName", "Address1", "City", "State", "ZipCode", "CountryID", "CodeType", "SourceNum" }.Select(c => dealer[c]).ToArray());
            var saved = new XmlDocument();
            saved.Load(SettingsFile);
            Assert.AreEqual(new[] { Account, "localhost", "Lakeside Motors Parts" },
                new[] { "//PartsCode", "//ServerName", "//LocalSetup/@DealershipName" }.Select(x => saved.SelectSingleNode(x).InnerText).ToArray());
            // The server typed into FrmSServ is also written to sqlserver.ini, and it is the
            // file's whole content.
            Assert.AreEqual("localhost", File.ReadAllText(SqlServerIni));
        }

        [Test]
        public void WithoutTheDealerSystemStartUpSaysSoAndLogsTheErrorInTheDatabase()
        {
            NewStart("<PartsCode></PartsCode>", "<ServerName>localhost</ServerName>", string.Empty);
            // Path to ppip.inf on the same drive as the test folder. Moving it away leaves
            // start-up without its target path.
            string ppip = Folder.Substring(0, 2) + "/ASIP/ppip.inf";
            // Renamed rather than deleted, so that finally can put it back even when an assertion
            // or Load throws.
            File.Move(ppip, ppip + ".away");
            // Baseline count, so the test needs exactly one new logged row and does not depend on
            // earlier runs.
            int logged = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'TargetPath'").Rows.Count;
            var prompts = new List<string>();
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);
            try
            {
                using (var form = new FrmMain())
                {
                    form.Show();
                    timer.Stop();
                    form.Close();
                }
            }
            finally
            {
                File.Move(ppip + ".away", ppip);
            }

            // frmClose prompts are recorded with their message, so this checks the text the user
            // was shown.
            StringAssert.StartsWith("frmClose: The target path to your network database was not found!", prompts[0]);
            DataTable errors = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'TargetPath'");
            Assert.AreEqual(logged + 1, errors.Rows.Count);
            StringAssert.StartsWith("File not found", errors.Rows[errors.Rows.Count - 1]["ErrorMessage"].ToString());
        }

        [Test]
        public void ALauncherUpdateThatFailsIsRecordedAndStartUpGoesOn()
        {
            NewStart("<PartsCode>123456</PartsCode>", "<ServerName>localhost</ServerName>", " DealershipName=\"Lakeside Motors\"");
            string launcher = Path.Combine(Folder, "NorleRioLCH.exe");
            File.Move(launcher, launcher + ".away");
            // Together with the moved launcher, this empty file sets up the failing launcher
            // update that the test expects to be logged.
            File.WriteAllText("NorleRioLCH.xex", string.Empty);
            int logged = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'Main'").Rows.Count;
            var prompts = new List<string>();
            System.Windows.Forms.Timer timer = AnswerPrompts(prompts);
            try
            {
                using (var form = new FrmMain())
                {
                    form.Show();
                    timer.Stop();
                    Assert.AreEqual("Lakeside Motors", form.Controls.Find("lblDealerName", true)[0].Text);
                    form.Close();
                }
            }
            finally
            {
                File.Delete("NorleRioLCH.xex");
                File.Move(launcher + ".away", launcher);
            }

            // No prompt at all: the failure only adds a row under 'Main', and start-up carries on
            // to show the dealer name.
            CollectionAssert.IsEmpty(prompts);
            Assert.AreEqual(logged + 1, Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'Main'").Rows.Count);
        }

        /// <summary>
        /// Start-up's prompts are modal: a timer of this thread fills them in as a user would, notes
        /// each dialog (with the message of frmClose), and closes any other one so that the test ends.
        /// </summary>
        private static System.Windows.Forms.Timer AnswerPrompts(List<string> prompts)
        {
            // Acts directly inside the tick, every 200 ms. The caller starts Show after this
            // returns and stops the timer once Show is back.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form prompt = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // frmClose is recorded with its message and other dialogs by name; the value is
                // null when nothing modal is open.
                string name = prompt is NorleRio.frmClose fatal ? "frmClose: " + fatal.lblMessage.Text : prompt?.Name;
                // Each entry is kept once, because the same prompt is seen on every tick until it
                // closes.
                if (prompt != null && !prompts.Contains(name))
                    prompts.Add(name);
                if (prompt is FrmSServ server)
                {
                    server.txtServer.Text = "localhost";
                    server.btnSave.PerformClick();
                }
                else if (prompt is FrmDealerInfo dealerInfo)
                {
                    dealerInfo.txtPartsCode.Text = Account;
                    dealerInfo.txtDealershipName.Text = "Lakeside Motors Parts";
                    dealerInfo.btnSave.PerformClick();
                }
                else
                    prompt?.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Writes NorleRio.xml and forgets what this process read at its start (the settings and the
        /// dealer system's folders), as a new start of the program would; removes the dealer's row.
        /// </summary>
        private static void NewStart(string partsCode, string serverName, string localAttributes)
        {
            // localAttributes is empty or starts with a space. For example, "
            // DealershipName=\"X\"" yields <LocalSetup DealershipName="X">.
            File.WriteAllText(SettingsFile, "<SetupInfo>\n  <LocalSetup" + localAttributes + ">\n    " + partsCode +
                "\n  </LocalSetup>\n  <SqlSetup>\n    " + serverName + "\n  </SqlSetup>\n</SetupInfo>\n");
            // Clearing the cached settings makes the next read parse the file just written.
            typeof(ConfigManager).GetField("_Settings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Both dealer-system folders are cached in these fields; clearing them makes start-up
            // look the folders up again.
            foreach (string field in new[] { "_DataFolder", "_ADFolder" })
                typeof(modComm).GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Removes only the account's row, so a first start must insert it afresh and the
            // update test sees only its own seeded row.
            Db.Exec("DELETE FROM Dealer WHERE DealerCode = @p0", Account);
        }
    }
}
