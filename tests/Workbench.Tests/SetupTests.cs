/*
 * Exercises the setup form end to end on one STA thread. Each test shows FrmSetup and clicks one
 * of its buttons through Answer, where a WinForms timer on the same thread finds the topmost modal
 * dialog and runs the queued step meant for it. The test then checks the database through Db and
 * checks the saved settings file. SetUp swaps NorleRio.xml for a minimal file that names the
 * tests' parts code, clears the cached settings and deletes the tests' rows. TearDown restores the
 * saved text and repeats the clearing. The launcher's non-public settings class is loaded by
 * reflection to confirm it reads what setup wrote.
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
using NorleRio.Configuration;
using NorleRio.Dialogs;
using NorleRio.Setup;
using NUnit.Framework;
using Tests.Support;

namespace Workbench.Tests
{
    /// <summary>
    /// Setup And Utilities (FrmSetup) driven as a user would, its dialogs answered by a timer, for a
    /// dealer of these tests' own (parts code 910001) in NorleRio.xml, which is put back afterwards.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class SetupTests
    {
        /// <summary>
        /// Every row these tests insert, query or delete in Dealer and SetupData is keyed to this
        /// code or to OtherDealer, and RemoveRows deletes only those two codes.
        /// </summary>
        private const string PartsCode = "910001";
        private const string OtherDealer = "910002";
        /// <summary>
        /// Resolved next to the assembly that holds FrmSetup; SetUp, TearDown and the launcher
        /// check all use this one path.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(Path.GetDirectoryName(typeof(FrmSetup).Assembly.Location), "NorleRio.xml");
        /// <summary>
        /// Text of the settings file as it was before SetUp overwrote it, so that TearDown can
        /// write it back.
        /// </summary>
        private string _settings;

        [SetUp]
        public void UseOwnDealer()
        {
            // Read before the overwrite; otherwise TearDown would restore the tests' own file.
            _settings = File.ReadAllText(SettingsFile);
            File.WriteAllText(SettingsFile, "<SetupInfo>\n  <LocalSetup>\n    <PartsCode>" + PartsCode +
                "</PartsCode>\n  </LocalSetup>\n  <SqlSetup>\n    <ServerName>localhost</ServerName>\n  </SqlSetup>\n</SetupInfo>\n");
            // The settings are cached in a static field, so without clearing it the program would
            // keep the values loaded before the file changed.
            ForgetSettings();
            // Removes rows left behind by a test that stopped early, so that inserts and row
            // counts start from a known state.
            RemoveRows();
        }

        [TearDown]
        public void PutBack()
        {
            // Restores the file before clearing the cache, so the next read loads the restored
            // values rather than the tests' values.
            File.WriteAllText(SettingsFile, _settings);
            ForgetSettings();
            RemoveRows();
        }

        [Test]
        public void SystemSettingsSavesTheServerForBothProgramsAndItsPasswordThenGuardsIt()
        {
            using (var setup = new FrmSetup())
            {
                setup.Show();
                // Fills in the server and password and saves, acknowledges the FrmMess message,
                // then exits FrmSysSet once it is on top again. Because that is the same instance,
                // seen lists it only once.
                List<string> seen = Answer(setup.btnSystemSettings.PerformClick,
                    ("FrmSysSet", form =>
                    {
                        var settings = (FrmSysSet)form;
                        settings.txtServer.Text = "localhost,1433";
                        settings.txtSystemSettingsPassword.Text = "secret";
                        Click(settings, "btnSave");
                    }),
                    ("FrmMess", form => Click(form, "btnOk")),
                    ("FrmSysSet", form => Click(form, "btnExit")));
                Assert.AreEqual(new[] { "FrmSysSet", "FrmMess" }, seen, "no password yet: no prompt");

                // "Secret" differs from the saved "secret" only in case and is refused, so
                // FrmSysSet never opens. With no step left, Answer closes the open prompt after
                // about five seconds.
                seen = Answer(setup.btnSystemSettings.PerformClick, ("FrmPass", form => LogIn(form, "Secret")));
                Assert.AreEqual(new[] { "FrmPass" }, seen, "a wrong password keeps the settings shut");

                seen = Answer(setup.btnSystemSettings.PerformClick,
                    ("FrmPass", form => LogIn(form, "secret")),
                    ("FrmSysSet", form => Click(form, "btnExit")));
                Assert.AreEqual(new[] { "FrmPass", "FrmSysSet" }, seen);
                setup.Close();
            }

            // The password is read straight from SetupData under the SystemSettings section after
            // the form has closed.
            Assert.AreEqual("secret", Db.Query("SELECT Pass FROM SetupData WHERE DealerCode = @p0 AND Section = 'SystemSettings'", PartsCode).Rows[0][0]);
            // Clearing the cache makes ConfigManager parse the file the form wrote, so the next
            // assertion checks what was saved and not what stayed in memory.
            ForgetSettings();
            Assert.AreEqual("localhost,1433", ConfigManager.Settings.ServerName);
            // The launcher's settings type, its constructor, ReadXml and its properties are all
            // non-public, so they are reached through reflection. The reader drops whitespace
            // nodes.
            Type launcherSettings = Type.GetType("NorleRio.Config.Settings, NorleRioLCH", true);
            object launcher = Activator.CreateInstance(launcherSettings, true);
            using (var reader = new XmlTextReader(SettingsFile) { WhitespaceHandling = WhitespaceHandling.None })
                launcherSettings.GetMethod("ReadXml", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(launcher, new object[] { reader });
            Assert.AreEqual(new[] { PartsCode, "localhost,1433" },
                new[] { "PartsCode", "ServerName" }.Select(p => launcherSettings.GetProperty(p, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(launcher)).ToArray());
        }

        [Test]
        public void DealerInformationDeletesADealerBehindTheDeletePasswordAndSavesOneWithItsPartsSource()
        {
            // Both dealers start with SourceNum 0, so a later value of 1 can only come from the
            // save.
            Db.Exec("INSERT INTO Dealer (DealerCode, DealerName, City, SourceNum) VALUES (@p0, 'Harbor Parts', 'Springfield', 0), (@p1, 'Old Dealer', 'Elsewhere', 0)", PartsCode, OtherDealer);
            // Seeds the password that the delete prompt for the tests' dealer must match.
            Db.Exec("INSERT INTO SetupData (DealerCode, Section, Pass) VALUES (@p0, 'DeletePassword', 'erase')", PartsCode);
            string shownFirst = null;
            string[] sources = null;
            // Stays -1 if the step between the two deletes never ran.
            int afterWrongPassword = -1;

            using (var setup = new FrmSetup())
            {
                setup.Show();
                // Order matters here. The wrong password must bring FrmDealerInfo back to the top,
                // and the count taken there must show nothing was removed before the right
                // password is tried.
                List<string> seen = Answer(setup.btnDealerInfo.PerformClick,
                    ("FrmDealerInfo", form =>
                    {
                        var info = (FrmDealerInfo)form;
                        shownFirst = info.cboDealer.Text + " " + info.txtDealerName.Text;
                        info.cboDealer.SelectedItem = OtherDealer;
                        info.btnDelete.PerformClick();
                    }),
                    ("FrmPass", form => LogIn(form, "wrong")),
                    ("FrmDealerInfo", form =>
                    {
                        // Counted while the dialog is still open, between the refused delete and
                        // the accepted one.
                        afterWrongPassword = Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", OtherDealer).Rows.Count;
                        ((FrmDealerInfo)form).btnDelete.PerformClick();
                    }),
                    ("FrmPass", form => LogIn(form, "erase")),
                    ("FrmDealerInfo", form =>
                    {
                        var info = (FrmDealerInfo)form;
                        info.cboDealer.SelectedItem = PartsCode;
                        info.txtDealerName.Text = "Harbor Parts & Service";
                        info.txtZipCode.Text = "62702";
                        // The source list is captured before choosing an entry, so the test sees
                        // every entry the form offers.
                        sources = info.cboSource.Items.Cast<string>().ToArray();
                        info.cboSource.SelectedItem = "1 - LORNEREN PARTS";
                        info.btnSave.PerformClick();
                    }));
                // FrmDealerInfo is listed once because each time it returns it is the same
                // instance. The two FrmPass entries show that each prompt is a new form.
                Assert.AreEqual(new[] { "FrmDealerInfo", "FrmPass", "FrmPass" }, seen);
                setup.Close();
            }

            Assert.AreEqual(PartsCode + " Harbor Parts", shownFirst, "the parts code's dealer is shown first");
            Assert.AreEqual(1, afterWrongPassword, "a wrong delete password deletes nothing");
            Assert.AreEqual(0, Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", OtherDealer).Rows.Count);
            Assert.AreEqual(new[] { "1 - LORNEREN PARTS", "2 - LOCAL SUPPLIER" }, sources);
            DataRow dealer = Db.Query("SELECT * FROM Dealer WHERE DealerCode = @p0", PartsCode).Rows[0];
            // City keeps its inserted value because the form never changed it, and SourceNum 1
            // comes from the entry chosen above.
            Assert.AreEqual(new object[] { "Harbor Parts & Service", "Springfield", "62702", 1 },
                new[] { "DealerName", "City", "ZipCode", "SourceNum" }.Select(c => dealer[c]).ToArray());
        }

        [Test]
        public void ActivationRefusesAWrongPassword()
        {
            // Baseline count, so the test does not depend on rows that CanSend already holds.
            int activated = Db.Query("SELECT * FROM CanSend WHERE CanSend = 1").Rows.Count;
            string prompt = null;

            using (var setup = new FrmSetup())
            {
                setup.Show();
                List<string> seen = Answer(setup.btnActivate.PerformClick, ("FrmPass", form =>
                {
                    var pass = (FrmPass)form;
                    pass.txtPass.Text = "not-the-password";
                    pass.btnLogin.PerformClick();
                    // Appends the error text only if the prompt stayed open with its error label
                    // showing; the expected value needs both.
                    prompt = pass.Text + (pass.Visible && pass.lblIncorrect.Visible ? ": Incorrect Password" : string.Empty);
                    // Cancel closes the prompt, so Answer does not have to wait for its idle
                    // close.
                    pass.btnCancel.PerformClick();
                }));
                Assert.AreEqual(new[] { "FrmPass" }, seen);
                setup.Close();
            }

            Assert.AreEqual("Activate: Incorrect Password", prompt);
            Assert.AreEqual(activated, Db.Query("SELECT * FROM CanSend WHERE CanSend = 1").Rows.Count);
        }

        /// <summary>
        /// Runs open, a click that shows modal dialogs, while a timer of this thread answers them: each
        /// step acts on the dialog it names once that is the topmost one. Returns the dialogs that came
        /// up, in order; a dialog no step is waiting for is closed after a few seconds.
        /// </summary>
        private static List<string> Answer(Action open, params (string Form, Action<Form> Act)[] steps)
        {
            // Holds form instances rather than names, so a dialog that comes back on top after a
            // child closes is counted once.
            var seen = new List<Form>();
            // Steps are used front to back. A step waits until its dialog is on top, and a dialog
            // with another name does not skip it.
            var waiting = new Queue<(string Form, Action<Form> Act)>(steps);
            // Counts ticks since the last step ran. After 51 ticks, about five seconds at 100 ms,
            // the topmost dialog is closed so a test cannot hang.
            int idle = 0;
            // A Forms timer ticks on this thread's message loop, which the modal dialogs keep
            // pumping while the call to open is blocked.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The last visible modal form in OpenForms is taken as the dialog on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // Nothing modal is open yet, or the test is between dialogs; idle is not
                    // counted then.
                    if (top == null)
                        return;
                    if (!seen.Contains(top))
                        seen.Add(top);
                    if (waiting.Count > 0 && waiting.Peek().Form == top.Name)
                    {
                        // Acted on after this tick: Mono fires no tick while one is running, and the
                        // step may open a dialog of its own.
                        idle = 0;
                        Action<Form> act = waiting.Dequeue().Act;
                        top.BeginInvoke((Action)(() => act(top)));
                    }
                    else if (++idle > 50)
                        top.Close();
                };
                timer.Start();
                // Returns once the click handler returns, which happens only after the modal
                // dialogs it showed have closed.
                open();
            }
            // Any step still queued means its dialog never came up, and the assertion lists their
            // names.
            Assert.AreEqual(new string[0], waiting.Select(s => s.Form).ToArray(), "dialogs that never came");
            return seen.Select(f => f.Name).ToList();
        }

        private static void LogIn(Form form, string password)
        {
            var pass = (FrmPass)form;
            pass.txtPass.Text = password;
            pass.btnLogin.PerformClick();
        }

        /// <summary>
        /// Searches child controls at any depth and clicks the first match. It throws if no control
        /// has that name or if the match is not a Button.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>Makes the next read of the settings come from NorleRio.xml.</summary>
        private static void ForgetSettings()
        {
            // Clears the private static cache through reflection, so the tests depend on the field
            // name _Settings.
            typeof(ConfigManager).GetField("_Settings", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// Deletes only the two codes used here, so other dealers in the shared database are left
        /// as they are.
        /// </summary>
        private static void RemoveRows()
        {
            Db.Exec("DELETE FROM SetupData WHERE DealerCode = @p0", PartsCode);
            Db.Exec("DELETE FROM Dealer WHERE DealerCode IN (@p0, @p1)", PartsCode, OtherDealer);
        }
    }
}
