/*
 * Holds one feed address and a shared BackgroundWorker. DoDownload stamps the attempt time and
 * then starts the worker with the address as its argument, unless the worker is busy. Exceptions
 * are swallowed. This class never sets the two public flags.
 */
using System;
using System.ComponentModel;

namespace StudyProf_3._0
{
    class RSSFeedReader
    {
        public bool ErrorAndWaitingForDownloadCommitment;
        public bool DownloadComplete;

        private String strURL = "";
        public DateTime dateLastDownloadAttempt = DateTime.MinValue;

        public BackgroundWorker MyBackgroundWorker;
        public RSSFeedReader(String _strURL, BackgroundWorker _thisBackgroundWorker)
        {
            strURL = _strURL;
            MyBackgroundWorker = _thisBackgroundWorker;
        }

        public void DoDownload()
        {
            try 
            {
                dateLastDownloadAttempt = DateTime.Now;
                if (!MyBackgroundWorker.IsBusy)
                {
                    MyBackgroundWorker.RunWorkerAsync(strURL);
                }
            } catch (Exception ex)
            {
                //do nothing.
            }
        }
    }
}
