using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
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
    [TestFixture]
    public class LauncherTests
    {
        private static readonly string Folder = Application.StartupPath;
        private const string UpdateUrl = "http://localhost:7811/updates/NorleRioUpdate.zip";
        private const string DealerInfoRecords = "/tmp/norlerio/DealerInfo.records";

        [Test]
        public void UpdateCheckDownloadsADifferentVersionAndReportsTheVersionInUse()
        {
            Db.Exec("DELETE FROM VersionData");
            Db.Exec("INSERT INTO VersionData (AppVer, UpdateUrl) VALUES (@p0, @p1)", "0.0.0.1", UpdateUrl);
            File.Delete(Path.Combine(Folder, "WhatsNew.txt"));
            int reportsBefore = File.Exists(DealerInfoRecords) ? File.ReadAllLines(DealerInfoRecords).Length : 0;
            int errorsBefore = Db.Query("SELECT * FROM Exceptions").Rows.Count;

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:7811/updates/");
                listener.Start();
                Task serving = ServeZip(listener);

                VersionInfo.VersionInfoService(null, null);

                Assert.IsTrue(serving.IsCompleted, "the update was not downloaded");
            }
            Db.Exec("DELETE FROM VersionData");

            Assert.AreEqual("Version 2", File.ReadAllText(Path.Combine(Folder, "WhatsNew.txt")));
            Assert.IsFalse(File.Exists(Path.Combine(Folder, "NorleRioUpdate.zip")));
            string[] report = File.ReadAllLines(DealerInfoRecords).Skip(reportsBefore).Single().Split('\t');
            string workbenchVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Folder, "NorleRio.exe")).FileVersion;
            Assert.AreEqual(new[] { "123456", "YOUR_APP_ID", workbenchVersion }, report.Skip(1).Take(3).ToArray());
            Assert.AreEqual(errorsBefore, Db.Query("SELECT * FROM Exceptions").Rows.Count);
        }

        private static async Task ServeZip(HttpListener listener)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            var bytes = new MemoryStream();
            using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("WhatsNew.txt").Open()))
                writer.Write("Version 2");
            context.Response.Close(bytes.ToArray(), false);
        }
    }
}
