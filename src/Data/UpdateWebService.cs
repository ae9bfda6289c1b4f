/*
 * Asks a SOAP web service whether an update exists and maps the reply onto UpdateInfo.
 * CheckForUpdates builds the envelope from an UpdateQuery, posts it to the configured URL, and
 * reads the CheckForUpdatesResult element. BeginCheckForUpdates and EndCheckForUpdates run that
 * same call on a Task, giving the IAsyncResult pattern.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace RhythmRascal.Data.UpdateWebService
{
    public class UpdateQuery
    {
        public string ApplicationName { get; set; }
        public string Version { get; set; }
        public string UserName { get; set; }
        public string RegistrationCode { get; set; }
    }

    public class UpdateInfo
    {
        public bool IsUpdateAvailable { get; set; }
        public string ApplicationName { get; set; }
        public string Version { get; set; }
        public List<string> DownloadFiles { get; set; }
    }

    // Client of the update web service: CheckForUpdates as a SOAP 1.1 call over HTTP to the address in
    // the app config's "UpdateServiceURL" setting. Nothing configured gives a null answer.
    public class UpdateWebServiceSoapClient
    {
        public const string ServiceNamespace = "http://rhythmrascal.example/UpdateWebService/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = ServiceNamespace;
        private readonly string _url;

        /// <summary>
        /// The setting is read once, when the client is constructed, so a later change to the
        /// config does not affect this instance.
        /// </summary>
        public UpdateWebServiceSoapClient()
            : this(ConfigurationManager.AppSettings["UpdateServiceURL"])
        {
        }

        public UpdateWebServiceSoapClient(string url)
        {
            _url = url;
        }

        public UpdateInfo CheckForUpdates(UpdateQuery query)
        {
            if (string.IsNullOrWhiteSpace(_url))
                return null;

            // A null query throws NullReferenceException here. A null property becomes an empty
            // element. The element names and the namespace must match the service's contract, or
            // the service will not recognise the call.
            XDocument request = new XDocument(
                new XElement(Soap + "Envelope",
                    new XElement(Soap + "Body",
                        new XElement(Ns + "CheckForUpdates",
                            new XElement(Ns + "query",
                                new XElement(Ns + "ApplicationName", query.ApplicationName),
                                new XElement(Ns + "Version", query.Version),
                                new XElement(Ns + "UserName", query.UserName),
                                new XElement(Ns + "RegistrationCode", query.RegistrationCode))))));

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(_url);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml; charset=utf-8";
            // SOAP 1.1 takes the action as a quoted URI: the namespace followed by the operation
            // name.
            webRequest.Headers.Add("SOAPAction", "\"" + ServiceNamespace + "CheckForUpdates\"");
            // The request body has to be written and its stream closed before GetResponse is
            // called.
            using (Stream stream = webRequest.GetRequestStream())
            {
                request.Save(stream);
            }

            XElement result;
            // GetResponse throws WebException on an error status, and a SOAP fault comes back that
            // way. First throws InvalidOperationException when the reply has no result element.
            using (WebResponse response = webRequest.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                result = XDocument.Load(stream).Descendants(Ns + "CheckForUpdatesResult").First();
            }

            UpdateInfo info = new UpdateInfo();
            // The explicit bool conversion throws when IsUpdateAvailable is missing, while the
            // string conversions give null instead.
            info.IsUpdateAvailable = (bool)result.Element(Ns + "IsUpdateAvailable");
            info.ApplicationName = (string)result.Element(Ns + "ApplicationName");
            info.Version = (string)result.Element(Ns + "Version");
            // Each string element inside DownloadFiles becomes one entry. When there are none, the
            // list is empty, not null.
            info.DownloadFiles = result.Elements(Ns + "DownloadFiles").Elements(Ns + "string").Select(e => e.Value).ToList();
            return info;
        }

        // The callback runs on a worker thread once the answer (or the failure) is in.
        public IAsyncResult BeginCheckForUpdates(UpdateQuery query, AsyncCallback callback, object asyncState)
        {
            // Passing asyncState to the task makes the task's AsyncState return it, as
            // IAsyncResult requires. A null answer (no URL configured) finishes the task normally.
            Task<UpdateInfo> task = Task.Factory.StartNew(state => CheckForUpdates(query), asyncState);
            if (callback != null)
            {
                // The callback gets the finished task as its IAsyncResult, so it can pass that
                // straight to EndCheckForUpdates.
                task.ContinueWith(t => callback(t));
            }
            return task;
        }

        // Gives the answer, or throws what the call threw.
        public UpdateInfo EndCheckForUpdates(IAsyncResult asyncResult)
        {
            // This blocks until the task ends. GetResult rethrows the call's own exception, not an
            // AggregateException.
            return ((Task<UpdateInfo>)asyncResult).GetAwaiter().GetResult();
        }
    }
}
