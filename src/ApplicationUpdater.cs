/*
 * Checks a web service for a newer version and, if the user agrees, downloads and runs the
 * installer. CheckForUpdates starts an asynchronous call and passes the query along as its state.
 * FinishCheckForUpdates runs as the callback: it ends the call, returns early on each case that
 * needs no update, and then hands the work to PerformUpdate on the UI thread. PerformUpdate
 * downloads the listed files into a fresh temp folder, unpacks a zip, starts the first executable
 * it finds and exits the application. _isUserInitiated decides whether "already latest" is
 * reported.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using RhythmRascal.Data;
using RhythmRascal.Util;
using Tordevex.Utilities;
using UpdateWebService = RhythmRascal.Data.UpdateWebService;

namespace RhythmRascal
{
    public class ApplicationUpdater
    {
        /// <summary>
        /// One client is used for both the Begin call and the End call, so the End call runs on the
        /// same client that started the request.
        /// </summary>
        private readonly UpdateWebService.UpdateWebServiceSoapClient _webServiceClient = new UpdateWebService.UpdateWebServiceSoapClient();
        private readonly DocumentManager _documentManager;
        private readonly Form _mainForm;        
        private readonly bool _isUserInitiated;
        /// <summary>
        /// Set just before the asynchronous call starts and read in the callback to log how long
        /// the call took, so FinishCheckForUpdates relies on CheckForUpdates having run first.
        /// </summary>
        private Stopwatch _stopwatch;

        public ApplicationUpdater(DocumentManager documentManager, bool isUserInitiated)
        {
            _documentManager = documentManager;
            _mainForm = documentManager.HostingForm;
            _isUserInitiated = isUserInitiated;
        }

        public void CheckForUpdates()
        {
            try
            {
                UpdateWebService.UpdateQuery query = new UpdateWebService.UpdateQuery();
                query.ApplicationName = ApplicationSettings.ApplicationName;
                query.Version = ApplicationSettings.AppVersion;
                query.UserName = ConfigOptions.Username;
                query.RegistrationCode = ConfigOptions.RegistrationCode;

                _stopwatch = Stopwatch.StartNew();
                // The query goes in as the async state so that the callback can report the
                // application name and version it asked about.
                _webServiceClient.BeginCheckForUpdates(query, FinishCheckForUpdates, query);
            }
            catch (Exception ex)
            {
                DebugOut.WriteException(ex, "Error initiating the check for updates");
                FormUtil.ShowWarning("Unable to check for application updates.  Please check for updates at www.drumsoft-updates.example");
            }
        }

        /// <summary>
        /// Called when the asynchronous call completes. Message boxes are shown directly from here;
        /// only PerformUpdate is moved onto the UI thread.
        /// </summary>
        public void FinishCheckForUpdates(IAsyncResult asyncResult)
        {
            if (!asyncResult.IsCompleted)
            {
                DebugOut.WriteLine("asyncResult.IsCompleted is false in FinishCheckForUpdates");
                return;
            }

            try
            {
                UpdateWebService.UpdateQuery query = asyncResult.AsyncState as UpdateWebService.UpdateQuery;
                if(query == null)
                {
                    DebugOut.WriteLine("asyncResult.AsyncState is not set in FinishCheckForUpdates");
                    return;                    
                }

                UpdateWebService.UpdateInfo updateInfo = _webServiceClient.EndCheckForUpdates(asyncResult);
                Console.WriteLine("Web service method took {0} ms", _stopwatch.ElapsedMilliseconds);

                // A null result is reported as a missing update URL in the config file.
                if (updateInfo == null)
                {
                    FormUtil.ShowWarning("Application config file does not specify the update URL.  Please check for updates at www.drumsoft-updates.example");
                    return;
                }

                if (!updateInfo.IsUpdateAvailable)
                {
                    // Automatic checks stay silent when the current version is already the latest.
                    if (_isUserInitiated)
                    {
                        FormUtil.ShowInfo(string.Format("{0} ({1}) is the latest version.", query.ApplicationName, query.Version));
                    }
                    return;
                }

                // An update is only offered when there is at least one download and the version is
                // not blank.
                if (updateInfo.DownloadFiles == null || updateInfo.DownloadFiles.Count < 1 || string.IsNullOrWhiteSpace(updateInfo.Version))
                {
                    FormUtil.ShowWarning("A new version may be available, but the update info is not available at this time. Please check for updates at www.drumsoft-updates.example");
                    return;
                }

                if(DialogResult.Yes != FormUtil.ShowInfo(string.Format("{0} {1} is available. Would you like to update now?" +
                    "{2}This may take a few minutes, depending on your connection speed.", 
                    updateInfo.ApplicationName, updateInfo.Version, Environment.NewLine), 
                    MessageBoxButtons.YesNo))
                {
                    return;
                }

                // This check comes after the user agrees, so with unsaved changes the user must
                // save and check for updates again.
                if (_documentManager.Dirty)
                {
                    FormUtil.ShowWarning("Please save your changes before updating.");
                    return;
                }

                // PerformUpdate changes the form's cursor, so it is run on the UI thread.
                _mainForm.InvokeOnUIThread(PerformUpdate, updateInfo);
            }
            catch (Exception ex)
            {
                DebugOut.WriteException(ex, "Error during CheckForUpdates");
                FormUtil.ShowWarning("Error during automatic update.  Please check for updates at www.drumsoft-updates.example");
            }
        }

        private void PerformUpdate(UpdateWebService.UpdateInfo updateInfo)
        {
            try
            {
                _mainForm.Cursor = Cursors.WaitCursor;

                string tempPath = Path.Combine(ConfigOptions.TempPath, "AutoUpdate");
                // Any earlier AutoUpdate folder is deleted with all its contents, so old files
                // cannot be matched by the executable search below.
                if(Directory.Exists(tempPath))
                {
                    Directory.Delete(tempPath, true);
                }
                Directory.CreateDirectory(tempPath);

                string filenameFromList = string.Empty;

                using (WebClient webClient = new WebClient())
                {
                    foreach(string downloadFile in updateInfo.DownloadFiles)
                    {
                        // NOTE: don't want web server to influence the filename on the local box
                        // some servers return path info, and others dont
                        string justFilename = Path.GetFileName(downloadFile);
                        // Path.GetFileName returns null only for null input.
                        if(null != justFilename)
                        {
                            string tempFile = Path.Combine(tempPath, justFilename);
                            webClient.DownloadFile(downloadFile, tempFile);

                            // Only the first file downloaded is remembered; it alone is checked
                            // for existence and unzipped.
                            if(string.IsNullOrWhiteSpace(filenameFromList))
                            {
                                filenameFromList = tempFile;
                            }
                        }
                    }
                }

                // If nothing was downloaded, filenameFromList is still empty and File.Exists
                // returns false, so the user is warned.
                if(!File.Exists(filenameFromList))
                {
                    FormUtil.ShowWarning("Error during automatic update.  Please check for updates at www.drumsoft-updates.example");
                    return;
                }

                // The check is on the lowercased suffix "zip", without the dot.
                if (filenameFromList.ToLower().EndsWith("zip"))
                {
                    ZipUtil.ExtractZipContents(filenameFromList, tempPath);
                }
                
                // The search includes subfolders, so it also finds executables unpacked from the
                // zip. installFiles[0] is the first entry in the order Directory.GetFiles returns
                // them.
                string[] installFiles = Directory.GetFiles(tempPath, "*.exe", SearchOption.AllDirectories);
                if(installFiles.Length < 1)
                {
                    FormUtil.ShowWarning("Error during automatic update.  No executable files were downloaded.  Please check for updates at www.drumsoft-updates.example");
                    return;
                }

                FormUtil.RunSystemCommand(installFiles[0]);
                // Exiting raises Application.ApplicationExit, so any handlers on that event run
                // before the application closes.
                Application.Exit();                
            }
            catch (Exception ex)
            {
                DebugOut.WriteException(ex, "Error during PerformUpdate");
                FormUtil.ShowWarning("Error during automatic update.  Please check for updates at www.drumsoft-updates.example");
            }
            finally
            {
                // Also runs on the early returns above, so the wait cursor is always reset.
                _mainForm.Cursor = Cursors.Default;
            }
        }
    }
}
