// Stand-in for the update web service that RhythmRascal's ApplicationUpdater asks (CheckForUpdates as
// SOAP 1.1 over HTTP) and for the web server holding the update download. Run by hand:
//     mono UpdateService.exe [port] [latestVersion]
// It listens on http://127.0.0.1:<port>/ (default 8731). Asked about a version, it offers latestVersion
// when one is given (no update when the asked version is at or above it), otherwise the asked version
// with the minor part + 1. The download is a zip holding this same program as Setup.exe: run under that
// name it is the "installer" and only writes installed.txt beside itself.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace UpdateService
{
    internal static class Program
    {
        private const string SetupName = "Setup.exe";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://rhythmrascal.example/UpdateWebService/";

        private static int Main(string[] args)
        {
            string self = typeof(Program).Assembly.Location;
            if (string.Equals(Path.GetFileName(self), SetupName, StringComparison.OrdinalIgnoreCase))
            {
                string marker = Path.Combine(Path.GetDirectoryName(self), "installed.txt");
                File.WriteAllText(marker, "Update installed at " + DateTime.Now + Environment.NewLine);
                Console.WriteLine("Wrote " + marker);
                return 0;
            }

            string prefix = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8731") + "/";
            Version latest = args.Length > 1 ? ParseVersion(args[1]) : null;
            byte[] zip = BuildZip(self);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, prefix, latest, zip);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private static void Answer(HttpListenerContext context, string prefix, Version latest, byte[] zip)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath);

            if (request.HttpMethod == "GET" && request.Url.AbsolutePath.StartsWith("/files/") && request.Url.AbsolutePath.EndsWith(".zip"))
            {
                response.ContentType = "application/zip";
                response.OutputStream.Write(zip, 0, zip.Length);
                return;
            }
            if (request.HttpMethod != "POST")
            {
                response.StatusCode = 404;
                return;
            }

            XElement query = XDocument.Load(request.InputStream).Descendants(Ns + "query").First();
            string applicationName = (string)query.Element(Ns + "ApplicationName");
            Version asked = ParseVersion((string)query.Element(Ns + "Version"));
            Version offered = latest ?? new Version(asked.Major, asked.Minor + 1, 0);
            bool available = asked < offered;
            Console.WriteLine("CheckForUpdates " + applicationName + " " + asked + (available ? " -> " + offered : ": no update"));

            XElement result = new XElement(Ns + "CheckForUpdatesResult",
                new XElement(Ns + "IsUpdateAvailable", available),
                new XElement(Ns + "ApplicationName", applicationName),
                new XElement(Ns + "Version", available ? offered : asked));
            if (available)
            {
                result.Add(new XElement(Ns + "DownloadFiles",
                    new XElement(Ns + "string", prefix + "files/RhythmRascal-" + offered + ".zip")));
            }
            XDocument answer = new XDocument(
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Ns + "CheckForUpdatesResponse", result))));
            response.ContentType = "text/xml; charset=utf-8";
            answer.Save(response.OutputStream);
        }

        // The leading numbers of a version text such as "2.0.0" or "2.0.0+build".
        private static Version ParseVersion(string text)
        {
            return new Version(Regex.Match(text, @"\d+(\.\d+)+").Value);
        }

        private static byte[] BuildZip(string self)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create))
                using (Stream entry = archive.CreateEntry(SetupName).Open())
                {
                    byte[] program = File.ReadAllBytes(self);
                    entry.Write(program, 0, program.Length);
                }
                return stream.ToArray();
            }
        }
    }
}
