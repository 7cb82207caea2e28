/*
 * Checks a remote update service and, depending on its answer, downloads either a new program
 * installer or a new database file. DoUpdate first tests name resolution and, on startup, limits
 * itself to one check per day through the shared IniObj settings. It then fetches a status XML
 * described by version query parameters, saves it under TempDir and parses its Root children into
 * private fields. A new release wins over a new database: UpdateRelease downloads and starts an
 * installer and exits the application, while UpdateDatabase downloads asynchronously behind a
 * modal progress dialog whose completion handler imports the file through IVESDataBase. Callers
 * must set TempDir, WebProxyURI and XMLStatusURL before DoUpdate, and both dialog properties
 * before a database update.
 */
using System;
using System.Net;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using QuareTix.TelriLor;
using QuareTix.Common;
using System.Xml.Linq;
using QuareTix.DB;
using System.IO;
using QuareTix.Properties;
using QuareTix.DB.PV;
using System.Net.Cache;

using System.Diagnostics;
using System.Collections;
using System.ComponentModel;

namespace QuareTix.Common
{
    public class Ves_Updater : IDisposable
    {
        // Properties
        public IFormDownloadProgress FormDownloadProgress { get; set; }
        /// <summary>
        /// UpdateRelease creates a default dialog when this is null, but UpdateDatabase uses it
        /// without a check.
        /// </summary>
        public IFormUpdateDialog FormUpdateDialog { get; set; }
        /// <summary>
        /// Optional: it is shown and notified around the import only when not null.
        /// </summary>
        public IDBUpdateProgress iIDBUpdateProgress { get; set; }
        public bool CanShowUpdateDBChanges { get; set; }
        /// <summary>
        /// Sent to the server as whole seconds since 1970 in the DBDateTime query parameter.
        /// </summary>
        public DateTime DatabaseDate { get; set; }
        /// <summary>
        /// Read from the DBURL element; its last path segment becomes the local file name.
        /// </summary>
        private string DatabaseURL;
        public string DatabaseVersion { get; set; }
        /// <summary>
        /// Set by UpdateDatabase and read later by the completion handler, so it must not change
        /// while a download is running.
        /// </summary>
        private string DBUpdateFile;
        private string InfoURL;
        public string IniFile { get; set; }
        /// <summary>
        /// Must be non-null when a database download completes, because the completion handler
        /// imports through it.
        /// </summary>
        public IVESDataBase IVESDataBase;
        /// <summary>
        /// When true, DoUpdate checks at most once per calendar day and only if the once-a-day
        /// setting is enabled.
        /// </summary>
        public bool IsStartUp { get; set; }
        /// <summary>
        /// GetWebClient parses this into a Uri outside any try block, so a null or malformed value
        /// throws from DoUpdate before anything downloads.
        /// </summary>
        public string WebProxyURI { get; set; }
        public string XMLStatusURL { get; set; }
        /// <summary>
        /// Defaults to the desktop; UpdateRelease appends a backslash when it is missing.
        /// </summary>
        public string DownloadFolderExe { get; set; }
        public string Language { get; set; }
        private bool NewDatabase;
        private bool NewRelease;
        private string NewVersion;
        public string ProgamURL_ID { get; set; }
        public string ProgramName { get; set; }
        public string ProgramVersion { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyURL { get; set; }
        private string ReleaseURL;
        /// <summary>
        /// File names are appended directly, so this must end with a path separator; for example
        /// "C:\Temp\" plus "status3.xml".
        /// </summary>
        public string TempDir { get; set; }
        public int TimeOut { get; set; }
        private string UserMessage;
        public bool IsDebugMode { get; set; }
        /// <summary>
        /// Passed to the database import to report its progress.
        /// </summary>
        public VES_UpdateEventHandler UpdateProgressEvent { get; set; }
        public bool UseProxy { get; set; }

        

        // Methods
        private WebClient GetWebClient()
        {
            // create webclient  
            var webClient = new WebClient();

            // Bypassing the cache makes the status file and each download come from the server
            // rather than from a stored copy.
            webClient.CachePolicy = new RequestCachePolicy(RequestCacheLevel.BypassCache);
            // A null proxy means a direct connection unless UseProxy replaces it below.
            webClient.Proxy = null;

            // load default proxy
            var defaultProxy = System.Net.WebRequest.DefaultWebProxy;
            var uri = new Uri(WebProxyURI);

            if (UseProxy)
            {
                try
                {
                    // If WebProxy rejects ProxyURL, the exception is swallowed and the direct
                    // connection stays in place.
                    webClient.Proxy = new WebProxy(ProxyURL, ProxyPort);
                }
                catch (Exception) { }
            }
            // The caller owns the client and disposes it with a using block.
            return webClient;
        }
        
        /// <summary>
        /// Returns one of the Ves_UpdateResult codes; the steps run in a fixed order: connectivity,
        /// daily gate, status download, parsing, then release before database.
        /// </summary>
        public int DoUpdate()
        {
            if (!IsConnectedToInternet()) return Ves_UpdateResult.UD_NoInternetConnection;

            // The daily gate's early exits return this value, so a skipped startup check reports
            // UD_NoServerConnection.
            int result = Ves_UpdateResult.UD_NoServerConnection;
            if (IsStartUp)
            {
                if (!IniObj.Instance.Update.IsOnceADay) return result;

                var today = DateTime.Today;
                // The date is recorded and saved before the download, so a failed check still
                // counts as today's attempt.
                if (today.Equals(IniObj.Instance.Update.LastUpdate)) return result;
                IniObj.Instance.Update.LastUpdate = today;
                IniObj.Instance.Save();
            }

            // With sample values the query reads XMLStatusURL +
            // "?download=A&version=2&db=5&DBDateTime=60&Language=de".
            var query =
                XMLStatusURL +
                "?" + "download=" + ProgamURL_ID +
                "&" + "version=" + ProgramVersion +
                "&" + "db=" + DatabaseVersion +
                "&" + "DBDateTime=" + DateTimeToUnix(DatabaseDate) +
                "&" + "Language=" + Language;

            var file = TempDir + Ves_UpdateResult.XMLFileName;


            using (var webClient = GetWebClient())
            {
                // Sends the current Windows user's credentials if the server asks for
                // authentication.
                webClient.UseDefaultCredentials = true;
                try
                {
                    byte[] myDataBuffer = null;

                    myDataBuffer = webClient.DownloadData(new Uri( query));

                    // FileMode.Create overwrites a status file left by an earlier run.
                    using (var fs = new FileStream(file, System.IO.FileMode.Create))
                    {
                        fs.Write(myDataBuffer, 0, myDataBuffer.Length);
                        fs.Close();
                    }

                }
                catch (Exception)
                {
                    // Any failure while downloading or writing the file is reported as a missing
                    // internet connection.
                    return Ves_UpdateResult.UD_NoInternetConnection;
                }

                if (!File.Exists(file))
                {
                    return Ves_UpdateResult.UD_NoServerConnection;
                }

                try
                {
                    XDocument xDoc;
                    // Documents that contain a DTD fail to load and end in the catch below as
                    // UD_NoServerConnection.
                    using (var reader = XmlReader.Create(file, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
                    {
                        xDoc = XDocument.Load(reader);
                    }
                    // First() throws when any expected element is missing, and the catch turns
                    // that into UD_NoServerConnection.
                    IEnumerable<XElement> xElements = xDoc.Elements("Root");
                    NewDatabase = ReadXMLBoolean(xElements.Elements("DBNew").First());
                    NewRelease = ReadXMLBoolean(xElements.Elements("Update").First());
                    ReleaseURL = xElements.Elements("URL").First().Value;
                    DatabaseURL = xElements.Elements("DBURL").First().Value;
                    NewVersion = xElements.Elements("VersionNr").First().Value;
                    InfoURL = xElements.Elements("VersionInfoURL").First().Value;
                    UserMessage = xElements.Elements("Nachricht").First().Value;
                }
                catch
                {
                    return Ves_UpdateResult.UD_NoServerConnection;
                }
                finally
                {
                    // Runs after both success and parse failure; in debug mode the status file
                    // stays in TempDir.
                    if (!IsDebugMode) File.Delete(file);
                }

                // Checking the release first means that when both flags are true, only the program
                // update is offered.
                if (NewRelease) return UpdateRelease();
                if (NewDatabase) return UpdateDatabase();

                return Ves_UpdateResult.UD_DATABASE_IS_UPTODATE;
            }
        }

        public void ImportFromDirectory(string db_dir)
        {
        }

        /// <summary>
        /// Only resolves the host name from the settings; any exception counts as offline, and the
        /// update server itself is not contacted.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            var returnValue = true;
            try
            {
                System.Net.IPHostEntry objFirstURL = System.Net.Dns.GetHostEntry(QuareTix.Properties.Settings.Default.UpdateCheckHost);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Subtracts the 1970 epoch's ticks, ignoring DateTimeKind; one day after the epoch gives
        /// 86400, and Convert.ToInt32 rounds to the nearest second and throws OverflowException
        /// outside the Int32 range.
        /// </summary>
        private int DateTimeToUnix(DateTime dateTime)
        {
            DateTime date1 = new DateTime(1970, 1, 1);
            TimeSpan span1 = new TimeSpan(dateTime.Ticks - date1.Ticks);
            Int32 num1 = Convert.ToInt32(span1.TotalSeconds);
            return num1;
        }
        
        /// <summary>
        /// Completion handler for the asynchronous database download started in UpdateDatabase; a
        /// download error is shown to the user and nothing is imported.
        /// </summary>
        private void DownloadDBFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (!(e.Error == null))
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                var skipStringList = new List<string>();
                skipStringList.Add(QuareTix.Properties.Resources.RS_Produkttyp);
                skipStringList.Add(QuareTix.Properties.Resources.RS_Unternehmen);
                skipStringList.Add(QuareTix.Properties.Resources.RS_Produktbeschreibung);
                skipStringList.Add("CN_Type");
                skipStringList.Add("VES_Product");

                // Closing the progress form ends the modal ShowDialog that UpdateDatabase is
                // waiting on.
                if(FormDownloadProgress != null) {
                    FormDownloadProgress.Hide();
                    FormDownloadProgress.Close();
                }

                if(iIDBUpdateProgress != null)
                    iIDBUpdateProgress._ShowDialog();

                // Imports the file that UpdateDatabase saved to DBUpdateFile, reporting progress
                // through UpdateProgressEvent.
                IVESDataBase.Import(DBUpdateFile, false, UpdateProgressEvent,null);

                if (iIDBUpdateProgress != null)
                    iIDBUpdateProgress.UpdateTerminated();
            }
        }

        private bool ReadXMLBoolean(XElement xElement)
        {
            // The comparison is exact and case-sensitive, so "true", "TRUE" or an empty element
            // all read as false.
            return !xElement.Value.Equals("") && xElement.Value.Equals("True");
        }

        private int UpdateDatabase()
        {
            // FormUpdateDialog and FormDownloadProgress are used here without null checks.
            FormUpdateDialog.UpdateTypeMessage = Resources.RS_EsIstEineDatenbankMitEinerAktuellerenVersionVorhanden;
            if (FormUpdateDialog.ShowDialog() == DialogResult.Cancel) return Ves_UpdateResult.UD_CANCEL;

            // A URL ending in "/data/db.zip" gives TempDir + "db.zip"; a trailing slash would give
            // an empty file name.
            var temp = DatabaseURL.Split('/');
            DBUpdateFile = TempDir + temp.Last();

            using (var webClient = GetWebClient())
            {
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(FormDownloadProgress.DownloadProgressCallback);
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadDBFileCompleted);
                // The download starts before the modal dialog opens, so the dialog's message loop
                // delivers the progress and completion events.
                webClient.DownloadFileAsync(new Uri(DatabaseURL), DBUpdateFile);

                var skipStringList = new List<string>();
                
                DialogResult result = FormDownloadProgress.ShowDialog();

                // Only an Abort result cancels the download; any other result returns UD_INSTALL.
                if (result == DialogResult.Abort)
                {
                    webClient.CancelAsync();
                    return Ves_UpdateResult.UD_ABORT;
                }
                return Ves_UpdateResult.UD_INSTALL;
            }

        }

        private int UpdateRelease()
        {

            if (FormUpdateDialog == null) FormUpdateDialog = new FormUpdateDialog();
            var dialog = FormUpdateDialog;

            dialog.UpdateTypeMessage = Resources.RS_EsIstEinNeuesKostenfreiesRelease;
            if (dialog.ShowDialog() == DialogResult.Cancel) return Ves_UpdateResult.UD_CANCEL;

            var temp = ReleaseURL.Split('/');
            // This changes the DownloadFolderExe property itself, so later calls see the trailing
            // backslash.
            if (!DownloadFolderExe.EndsWith("\\")) DownloadFolderExe += "\\";
            var file = DownloadFolderExe + temp.Last();

            // try to delete file
            if (File.Exists(file))
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception)
                {
                    // If the old file cannot be deleted, a GUID prefix gives a fresh name, such as
                    // the GUID followed by "setup.exe".
                    file = DownloadFolderExe + Guid.NewGuid() + temp.Last();
                }
            }

            if (FormDownloadProgress == null) FormDownloadProgress = new FormDownloadProgress();
            using (var webClient = GetWebClient())
            {
                // Set query progress
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(FormDownloadProgress.DownloadProgressCallback);
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(FormDownloadProgress.DownloadFileCompleted);

                // Start download
                webClient.DownloadFileAsync(new System.Uri(ReleaseURL), file);

                // The download is aborted either when the dialog returns Cancel or when the form's
                // IsCanceled flag is set.
                if (FormDownloadProgress.ShowDialog() == DialogResult.Cancel)
                {
                    webClient.CancelAsync();
                    return Ves_UpdateResult.UD_ABORT;
                }


                if (FormDownloadProgress.IsCanceled)
                {
                    webClient.CancelAsync();
                    return Ves_UpdateResult.UD_ABORT;
                }

                // Runs the downloaded file directly; WaitForInputIdle blocks until the new
                // process's user interface is idle before the application is told to exit.
                var process = new Process();
                process.StartInfo.FileName = file;
                process.Start();
                process.WaitForInputIdle();

                Application.Exit();
            }

            // Reached after Application.Exit returns, because Exit only asks the open forms to
            // close.
            return Ves_UpdateResult.UD_INSTALL;
        }

        #region Constructor + Destructor

        /// <summary> 
        /// Konstruktor
        /// </summary>
        public Ves_Updater()
        {
            // Gives UpdateRelease a default download folder when the caller sets none.
            DownloadFolderExe = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        #region IDisposable Member

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #endregion

    }
}
