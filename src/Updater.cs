/*
 * Checks an XML update feed and downloads the installer of a newer release. Check fetches the feed
 * into a temporary file and picks the newest eligible update3 entry whose version beats
 * Application.ProductVersion. It then fills the update fields and raises UpdateFound on the main
 * form's thread. DoDownload requires UpdateAvailable and fetches the download link asynchronously
 * into a temporary .exe path. Its completion handler records that path and raises
 * UpdateDownloadReady. Failures are caught and surface only through the Error flag.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace StudyProf_3._0
{
    class Updater
    {
        /// <summary>
        /// DoDownload replaces this client on every call, first cancelling and disposing one that
        /// is still busy.
        /// </summary>
        internal System.Net.WebClient WebClient = null;

        #region variables

        /// <summary>
        /// Set by Check when a newer entry is found and cleared when Check throws. DoDownload does
        /// nothing while it is false.
        /// </summary>
        bool bolUpdateAvailable = false;
        //holds checkinterval in days.
        internal int CheckInterval = 7;
        /// <summary>
        /// The constructor overwrites this. Check compares it with the current time to enforce
        /// CheckInterval.
        /// </summary>
        internal DateTime LastUpdateCheck = DateTime.Now;

        //update properties. Reflect update status.
        String strUpdateTitle = "";
        String strUpdateVersion = "";
        String strUpdateInfoLink = "";
        String strUpdateDownloadLink = "";
        String strUpdateDescription = "";
        DateTime dateUpdateDate = DateTime.MinValue;
        bool bolError = false;

        String strUpdateDownloadFileLocal = "";
        bool bolUpdateDownloaded = false;

        /// <summary>
        /// Check marshals UpdateFound onto this form's thread through Invoke.
        /// </summary>
        private frmMain frmMainHandle = null;

        /// <summary>
        /// Supplies the feed address under the key strURI_UpdateFeed.
        /// </summary>
        private System.Resources.ResourceManager ResMan = null;

        internal bool UserCanceled = false;
        internal bool UpdateIsDownloading = false;
        internal bool UpdateProcessed = false;

        #endregion variables

        #region constructor

        public Updater(frmMain _frmMain, System.Resources.ResourceManager _resMan, DateTime _dateLastUpdateCheck)
        {
            frmMainHandle = _frmMain;
            ResMan = _resMan;
            LastUpdateCheck = _dateLastUpdateCheck;
        }

        #endregion constructor

        #region events

        public delegate void UpdateAvailableDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Handlers run on the form's thread, and Check waits until they return.
        /// </summary>
        public event UpdateAvailableDelegate UpdateFound;

        public delegate void UpdateDownloadedDelegate(Object sender, EventArgs e);
        /// <summary>
        /// Raised only after a download finishes without error or cancellation.
        /// </summary>
        public event UpdateDownloadedDelegate UpdateDownloadReady;

        #endregion events

        #region properties

        internal bool UpdateAvailable
        {
            get { return bolUpdateAvailable; }
        }

        internal bool UpdateDownloaded
        {
            get { return bolUpdateDownloaded; }
        }

        internal bool Error
        {
            get { return bolError; }
        }

        internal String UpdateTitle
        {
            get { return strUpdateTitle; }
        }

        internal String UpdateVersion
        {
            get { return strUpdateVersion; }
        }

        internal String UpdateInfoLink
        {
            get { return strUpdateInfoLink; }
        }

        internal String UpdateDownloadLink
        {
            get { return strUpdateDownloadLink; }
        }

        internal String UpdateDescription
        {
            get { return strUpdateDescription; }
        }

        internal String UpdateDownloadFileLocal
        {
            get { return strUpdateDownloadFileLocal; }
        }

        #endregion properties

        #region  methods

        /// <summary>
        /// Calls Check(false) directly, so the interval rule applies and the call returns only
        /// after the feed is fetched and parsed.
        /// </summary>
        public void CheckAsync()
        {
            Check(false);
        }

        public bool Check(bool _bolForce)
        {

            if (!_bolForce)
            {
                // Example: last check 5 days ago with an interval of 7 gives 5 < 7, so Check
                // returns false without touching the network.
                if (DateTime.Now.Subtract(LastUpdateCheck).TotalDays < CheckInterval)
                {
                    return false;
                }
            }
            // The time is stamped before the download, so a failing check still postpones the next
            // unforced check by a full interval.
            LastUpdateCheck = DateTime.Now;


            

            try
            {

                String strTempFile = System.IO.Path.GetTempFileName();
                String strFeedURI = ResMan.GetString("strURI_UpdateFeed");

                WebClient myWebClient = new WebClient();
                myWebClient.DownloadFile(strFeedURI, strTempFile);

                if (System.IO.File.Exists(strTempFile))
                {
                    XDocument myDoc = XDocument.Load(strTempFile);
                    // Entries are sorted newest first by pubDate parsed in the de-DE
                    // day.month.year format, so the first qualifying entry wins. An unparsable
                    // date throws and sets Error.
                    var updates = myDoc.Descendants("update3").OrderByDescending(_update => Convert.ToDateTime(_update.Element("pubDate").Value, System.Globalization.CultureInfo.GetCultureInfo("de-DE")));
                    foreach (var update in updates)
                    {

                        // Every dot-separated part must be an integer; otherwise ToInt32 throws
                        // into the catch.
                        String[] tmp = update.Element("version").Value.Split('.');
                        bool bolIsExperimental = false;
                        if (update.Attribute("experimental") != null)
                        {
                            // The comparison ignores case, so "True" marks an entry as
                            // experimental.
                            bolIsExperimental = (update.Attribute("experimental").Value.ToString().ToLower() == "true");
                        }
                        String[] tmp2 = Application.ProductVersion.Split('.');

                        // Experimental entries count only when the Betatester setting is on.
                        if ((!bolIsExperimental) || (Properties.Settings.Default.bolSystem_Betatester))
                        {
                            for (int i = 0; i < Math.Min(tmp.Length, tmp2.Length); i++)
                            {
                                int myOwnPart = System.Convert.ToInt32(tmp2[i]);
                                int inetPart = System.Convert.ToInt32(tmp[i]);

                                if (inetPart > myOwnPart)
                                {
                                    strUpdateTitle = update.Element("title").Value;
                                    strUpdateVersion = update.Element("version").Value;
                                    strUpdateInfoLink = update.Element("link").Value;
                                    strUpdateDownloadLink = update.Element("download").Value;
                                    strUpdateDescription = update.Element("description").Value;
                                    dateUpdateDate = Convert.ToDateTime(update.Element("pubDate").Value, System.Globalization.CultureInfo.GetCultureInfo("de-DE"));
                                    bolUpdateAvailable = true;
                                    break;
                                }
                                else if (inetPart < myOwnPart)
                                {
                                    //break out, because we have never the new version, because we are newer than the new version.
                                    break;
                                }
                            }
                        }
                        // Stops scanning at the first newer entry; older-dated entries are not
                        // examined.
                        if (bolUpdateAvailable)
                        {
                            break;
                        }
                    }

                    if (bolUpdateAvailable)
                    {
                        if (UpdateFound != null)
                        {
                            frmMainHandle.Invoke(this.UpdateFound, this, new EventArgs());
                        }
                    }
                }
            } catch (Exception ex)
            {
                // Any download, parse or conversion failure ends the check with no update
                // reported.
                bolUpdateAvailable = false;
                bolError = true;
            }
            
            return bolUpdateAvailable;
        }

        public void DoDownload()
        {
            if (!bolUpdateAvailable)
            {
                return;
            }
            try
            {
                // GetTempFileName creates an empty .tmp file. The download target is that name
                // plus ".exe", which is a separate path.
                String strTempFile = System.IO.Path.GetTempFileName();
                strTempFile = strTempFile + ".exe";
                if ((WebClient != null) && WebClient.IsBusy)
                {
                    WebClient.CancelAsync();
                    // DoEvents keeps messages flowing so the cancellation can finish before the
                    // old client is disposed.
                    while (WebClient.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    WebClient.Dispose();
                }
                WebClient = new WebClient();
                WebClient.DownloadFileCompleted += DownloadFileCompleted;
                // The target path is passed as user state, which comes back in e.UserState in the
                // completion handler.
                WebClient.DownloadFileAsync(new Uri(strUpdateDownloadLink), strTempFile, strTempFile);

            } catch (Exception ex)
            {
                bolError = true;
            }
        }

        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cleared on every outcome. On cancel or error, UpdateDownloaded and the local path
            // keep their previous values and no event fires.
            UpdateIsDownloading = false;
            if (e.Cancelled || e.Error != null)
            {
                return;
            }
            bolUpdateDownloaded = true;
            strUpdateDownloadFileLocal = (String)e.UserState;
            if (UpdateDownloadReady != null)
            {
                UpdateDownloadReady(this, new EventArgs());
            }
            

        }
        #endregion  methods

    }
}
