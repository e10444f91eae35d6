using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NUnit.Framework;
using Tests.Support;

namespace NorleRio.Tests
{
    /// <summary>
    /// The launcher's job: the update check through the SQL Server stand-in, the download of a newer
    /// version, and the version report to the dealer-info service.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class LauncherTests
    {
        /// <summary>
        /// The launcher's folder: the update is unpacked here and NorleRio.exe is read from here.
        /// </summary>
        private static readonly string Folder = Application.StartupPath;
        private const string UpdateUrl = "http://localhost:7811/updates/NorleRioUpdate.zip";
        private const string DealerInfoRecords = "/tmp/norlerio/DealerInfo.records";

        // The version reports the dealer-info stand-in has recorded; none before its first.
        private static int Reports()
        {
            // A records file that doesn't exist yet counts as no reports.
            return File.Exists(DealerInfoRecords) ? File.ReadAllLines(DealerInfoRecords).Length : 0;
        }

        [Test]
        public void UpdateCheckDownloadsADifferentVersionAndReportsTheVersionInUse()
        {
            Db.Exec("DELETE FROM VersionData");
            Db.Exec("INSERT INTO VersionData (AppVer, UpdateUrl) VALUES (@p0, @p1)", "0.0.0.1", UpdateUrl);
            File.Delete(Path.Combine(Folder, "WhatsNew.txt"));
            int reportsBefore = Reports();
            int errorsBefore = Db.Query("SELECT * FROM Exceptions").Rows.Count;

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:7811/updates/");
                listener.Start();
                // Listening starts before the call so the download finds it; ServeZip answers
                // exactly one request.
                Task serving = ServeZip(listener);

                VersionInfo.VersionInfoService(null, null);

                // The download has to be over by the time VersionInfoService returns.
                Assert.IsTrue(serving.IsCompleted, "the update was not downloaded");
            }
            Db.Exec("DELETE FROM VersionData");

            Assert.AreEqual("Version 2", File.ReadAllText(Path.Combine(Folder, "WhatsNew.txt")));
            // The zip itself is removed once unpacked.
            Assert.IsFalse(File.Exists(Path.Combine(Folder, "NorleRioUpdate.zip")));
            // Lines recorded before the call are skipped and exactly one new report must follow;
            // its tab-separated fields two to four are dealer code, application id and the
            // workbench's file version.
            string[] report = File.ReadAllLines(DealerInfoRecords).Skip(reportsBefore).Single().Split('\t');
            string workbenchVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Folder, "NorleRio.exe")).FileVersion;
            Assert.AreEqual(new[] { "123456", "YOUR_APP_ID", workbenchVersion }, report.Skip(1).Take(3).ToArray());
            Assert.AreEqual(errorsBefore, Db.Query("SELECT * FROM Exceptions").Rows.Count);
        }

        [Test]
        public void AnUpdateThatCannotBeDownloadedIsAWarningAndTheVersionIsStillReported()
        {
            Db.Exec("DELETE FROM VersionData");
            Db.Exec("INSERT INTO VersionData (AppVer, UpdateUrl) VALUES (@p0, @p1)", "0.0.0.1", "http://localhost:7812/updates/Missing.zip");
            int reportsBefore = Reports();
            string shown = null;
            // A Windows Forms timer ticks on this thread's message loop, which is why the fixture
            // runs in an STA; every 200 ms it looks for a visible FrmMess, records its kind, title
            // and text, stops, and closes the form through BeginInvoke.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                FrmMess message = Application.OpenForms.OfType<FrmMess>().FirstOrDefault(f => f.Visible);
                if (message == null) return;
                timer.Stop();
                shown = (message.Warn_Flag.Checked ? "warning: " : "error: ") + message.Text + ": " + message.lblMessage.Text;
                message.BeginInvoke(new Action(message.Close));
            };
            timer.Start();

            VersionInfo.VersionInfoService(null, null);

            timer.Dispose();
            Db.Exec("DELETE FROM VersionData");
            Assert.AreEqual("warning: Download Failed: Updates could not be downloaded at this time.", shown);
            // The version is reported even though the download failed.
            Assert.AreEqual(reportsBefore + 1, Reports());
        }

        [Test]
        public void AFailingUpdateCheckIsRecordedInTheDatabase()
        {
            Db.Exec("DELETE FROM VersionData");
            Db.Exec("INSERT INTO VersionData (AppVer, UpdateUrl) VALUES (@p0, @p1)", "0.0.0.1", UpdateUrl);
            string workbench = Path.Combine(Folder, "NorleRio.exe");
            int recorded = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'UPDATER'").Rows.Count;
            // Moved back in the finally block so the other tests still find the workbench.
            File.Move(workbench, workbench + ".away");
            try
            {
                VersionInfo.VersionInfoService(null, null);
            }
            finally
            {
                File.Move(workbench + ".away", workbench);
                Db.Exec("DELETE FROM VersionData");
            }

            // Both the check and the version report fail on the missing workbench.
            DataTable errors = Db.Query("SELECT * FROM Exceptions WHERE AdditionalInfo = 'UPDATER'");
            // Two new UPDATER rows: one from the check, one from the report.
            Assert.AreEqual(recorded + 2, errors.Rows.Count);
            // Trim drops any padding around the stored type name.
            Assert.AreEqual("FileNotFoundException", errors.Rows[errors.Rows.Count - 1]["ErrorType"].ToString().Trim());
        }

        private static async Task ServeZip(HttpListener listener)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            var bytes = new MemoryStream();
            // Disposing the archive writes the zip's central directory, so bytes is read only
            // after the using blocks; ToArray still works on the MemoryStream the archive closed.
            using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("WhatsNew.txt").Open()))
                writer.Write("Version 2");
            // Sends the whole zip as the body and ends the response without waiting; no further
            // request is answered.
            context.Response.Close(bytes.ToArray(), false);
        }
    }
}
