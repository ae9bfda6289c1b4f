/*
 * Tests user registration, zip extraction, running a system command, and the update client against
 * a local server process. The class implements IDisposable, so xUnit builds a new instance before
 * each test and disposes it afterwards. Every test therefore gets its own empty temp folder, and
 * the two registry-backed options the class overwrites are handed to SavedOptions for the duration
 * of that test. The update tests build their queries with Query, which sends the default user name
 * and code that the registration test expects when nothing is stored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using RhythmRascal.Data;
using RhythmRascal.Data.UpdateWebService;
using Tordevex.Utilities;
using Xunit;

namespace RhythmRascal.Tests
{
    /// <summary>
    /// Registration, zip unpacking and the update service client, the last against the stand-in
    /// server (build stubs/UpdateService first; the test starts it with mono on a free port).
    /// </summary>
    public class HelpTests : IDisposable
    {
        /// <summary>
        /// Receives the names of the two options that the registration test rewrites, and is
        /// disposed in Dispose before the folder goes.
        /// </summary>
        private readonly SavedOptions _savedOptions = new SavedOptions("Username", "RegistrationCode");
        /// <summary>
        /// A GUID in the folder name keeps test instances from sharing files, even when several run
        /// at once.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "RhythmRascalHelpTests." + Guid.NewGuid().ToString("N"));

        public HelpTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            _savedOptions.Dispose();
            // The delete is recursive because tests leave extracted files and subfolders behind.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void RegistrationRefusesDefaultsAndMadeUpCodes()
        {
            // With both stored values removed, the ConfigOptions getters fall back to their
            // defaults, and the defaults alone must not count as registered.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\FensaTo.org\RhythmRascal", true))
            {
                key.DeleteValue("Username", false);
                key.DeleteValue("RegistrationCode", false);
            }
            Assert.Equal("demo", ConfigOptions.Username);
            Assert.Equal("unregistered", ConfigOptions.RegistrationCode);
            Assert.False(new UserRegistration().IsRegistered);

            ConfigOptions.Username = "Jane Drummer";
            // Each code is refused under a real user name: an empty code, the default, text that
            // is not base64, and a string that does decode as base64.
            foreach (string code in new[] { "", "unregistered", "not base64!", Convert.ToBase64String(new byte[256]) })
            {
                ConfigOptions.RegistrationCode = code;
                Assert.False(new UserRegistration().IsRegistered);
            }
        }

        [Fact]
        public void ZipUtilExtractsEntriesAndSubFolders()
        {
            string zipFile = Path.Combine(_folder, "test.zip");
            using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
            {
                // Each writer is disposed before the next CreateEntry, because an archive in
                // Create mode allows only one open entry stream at a time.
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("a.txt").Open()))
                {
                    writer.Write("first");
                }
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("sub/b.txt").Open()))
                {
                    writer.Write("second");
                }
            }

            string target = Path.Combine(_folder, "out");
            ZipUtil.ExtractZipContents(zipFile, target);
            // Extracting a second time over files that already exist must neither throw nor change
            // their content.
            ZipUtil.ExtractZipContents(zipFile, target);

            Assert.Equal("first", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
        }

        [Fact]
        public void SystemCommandRunsAProgramWithItsArguments()
        {
            string file = Path.Combine(_folder, "ran");
            // An error box, shown when the line is taken for one file name, is closed.
            using (Timer closeBoxes = new Timer { Interval = 200, Enabled = true })
            {
                // Every 200 ms the timer closes any modal form that is open, so a blocking message
                // box cannot hang RunSystemCommand on the UI thread.
                closeBoxes.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) box.Close(); };
                FormUtil.RunSystemCommand("touch " + file);
            }
            // The command runs in another process, so the test polls for the file for up to 50 ×
            // 100 ms = 5 s.
            for (int wait = 0; wait < 50 && !File.Exists(file); wait++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void UpdateClientWithoutAddressGivesNull()
        {
            UpdateWebServiceSoapClient client = new UpdateWebServiceSoapClient();
            // A client built without an address gives null from the Begin/End pair instead of
            // throwing.
            Assert.Null(client.EndCheckForUpdates(client.BeginCheckForUpdates(Query("2.0.0"), null, null)));
        }

        [Fact]
        public void UpdateClientAgainstStandInServer()
        {
            string server = Path.Combine(Path.GetDirectoryName(typeof(HelpTests).Assembly.Location), "..", "UpdateService", "UpdateService.exe");
            Assert.True(File.Exists(server), "Build stubs/UpdateService/UpdateService.csproj first: " + server);

            // Binding to port 0 lets the OS pick a free loopback port, and stopping the listener
            // releases that port so the server can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // The server's arguments are the port and the version it advertises; the two queries
            // below ask with 2.0.0, which is below it, and 2.5.0, which matches it.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + server + "\" " + port + " 2.5");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                try
                {
                    // ReadLine blocks until the server prints its first line, so no request is
                    // sent before it listens.
                    Assert.StartsWith("Listening on", process.StandardOutput.ReadLine());
                    UpdateWebServiceSoapClient client = new UpdateWebServiceSoapClient("http://127.0.0.1:" + port + "/");

                    UpdateInfo info = client.EndCheckForUpdates(client.BeginCheckForUpdates(Query("2.0.0"), null, null));
                    Assert.True(info.IsUpdateAvailable);
                    Assert.Equal("2.5", info.Version);
                    Assert.Equal("Rhythm Rascal", info.ApplicationName);
                    // Assert.Single also proves exactly one download is offered; its URL's file
                    // name becomes the local zip name.
                    string zipFile = Path.Combine(_folder, Path.GetFileName(Assert.Single(info.DownloadFiles)));
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(info.DownloadFiles[0], zipFile);
                    }
                    ZipUtil.ExtractZipContents(zipFile, _folder);
                    Assert.True(File.Exists(Path.Combine(_folder, "Setup.exe")));

                    // The synchronous call with the same version reports no update and an empty,
                    // non-null file list.
                    info = client.CheckForUpdates(Query("2.5.0"));
                    Assert.False(info.IsUpdateAvailable);
                    Assert.Empty(info.DownloadFiles);
                }
                finally
                {
                    // Killing the server in finally stops it from outliving a failed assertion and
                    // holding the port.
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Builds a query with the default user name and registration code, so the server sees an
        /// unregistered demo user.
        /// </summary>
        private static UpdateQuery Query(string version)
        {
            UpdateQuery query = new UpdateQuery();
            query.ApplicationName = "Rhythm Rascal";
            query.Version = version;
            query.UserName = "demo";
            query.RegistrationCode = "unregistered";
            return query;
        }
    }
}
