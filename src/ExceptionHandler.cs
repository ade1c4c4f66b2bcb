using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Shows errors to the user. Created with the main form; from then on, exceptions that no
    /// code of the UI thread catches come here as well (Application.ThreadException) and the
    /// program goes on running.
    /// </summary>
    class ExceptionHandler
    {
        private frmMain frmMainHandle = null;

        internal ExceptionHandler(frmMain _frmMain)
        {
            frmMainHandle = _frmMain;
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Handle("Unhandled exception.", e.Exception, frmMainHandle, false, true);
        }

        /// <summary>
        /// Shows _strMessage and, when given, the exception's message. _bolSilent skips the dialog
        /// and only writes to the trace. _bolShowDetails adds the exception's type and stack trace,
        /// for errors of the program or the system; the callers pass false for a setup cancelled
        /// by the user and for a missing file of the installation. With the details, sending an
        /// error report is offered. When the card base file did not
        /// load, the repair is offered, and where it fails, a restore from an automatic backup. The
        /// program is not ended here; the callers decide how to go on.
        /// </summary>
        internal void Handle(string _strMessage, Exception _ex, frmMain _owner, bool _bolSilent, bool _bolShowDetails)
        {
            string _strText = _strMessage;
            if (_ex != null)
            {
                _strText += Environment.NewLine + Environment.NewLine + _ex.Message;
                if (_bolShowDetails)
                    _strText += Environment.NewLine + Environment.NewLine + _ex.ToString();
            }

            System.Diagnostics.Trace.WriteLine(_strMessage + ((_ex != null) ? Environment.NewLine + _ex.ToString() : ""));
            if (_bolSilent)
                return;

            string _strCaption = Application.ProductName;
            try
            {
                if (_owner != null && _owner.ResMan != null)
                    _strCaption = _owner.ResMan.GetString("strCore_Error") ?? _strCaption;
            }
            catch (Exception)
            {
            }

            // An error of the program (its details shown) can be sent as a report: the message and
            // the exception's text go to strURL_ExRequest.
            bool _bolOfferReport = _bolShowDetails && _ex != null && _owner != null && _owner.ResMan != null;
            if (_bolOfferReport)
                _strText += Environment.NewLine + Environment.NewLine + _owner.ResMan.GetString("strExHandler_Request");
            MessageBoxButtons _buttons = _bolOfferReport ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;

            // The main form stays hidden during start-up, so it is only used as the owner once it
            // is visible.
            DialogResult _result;
            if (_owner != null && !_owner.IsDisposed && _owner.Visible)
                _result = MessageBox.Show(_owner, _strText, _strCaption, _buttons, MessageBoxIcon.Error);
            else
                _result = MessageBox.Show(_strText, _strCaption, _buttons, MessageBoxIcon.Error);

            if (_bolOfferReport && _result == DialogResult.Yes)
            {
                bool _bolSent = true;
                try
                {
                    using (WebClient _client = new WebClient())
                        _client.UploadValues(_owner.ResMan.GetString("strURL_ExRequest"), new NameValueCollection { { "message", _strMessage }, { "exception", _ex.ToString() } });
                }
                catch (Exception)
                {
                    _bolSent = false;
                }
                MessageBox.Show(_owner.ResMan.GetString(_bolSent ? "strExHandler_RequestOK" : "strExHandler_RequestFail"), _strCaption);
            }

            // A card base file that is there but did not load (its schema refuses it, e.g. a card ID
            // that stands twice) may be damaged: the repair removes such cards after a backup copy
            // of the file, and the next start loads it.
            if (_ex != null && _owner != null && _owner.MyCardBase != null && !_owner.MyCardBase.Ready &&
                File.Exists(_owner.MyCardBase.CardBaseDataSetFilePath) &&
                MessageBox.Show(_owner.ResMan.GetString("strExceptionReport_ConfirmRepair"), _strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool _bolRepaired;
                using (frmWait _dlgWait = new frmWait())
                {
                    _dlgWait.ActionStart(_owner, frmWait.WaitActions.RepairDatabase);
                    _bolRepaired = _dlgWait.bolActionSuccess;
                }
                MessageBox.Show(_owner.ResMan.GetString(_bolRepaired ? "strExceptionReport_RepairSuccess" : "strExceptionReport_RepairError"), _strCaption);

                // Where the repair fails, one of the automatic backups of the file can take its place.
                if (_bolRepaired)
                    return;
                using (frmDatabaseRestoreFromBackup _dlgRestore = new frmDatabaseRestoreFromBackup(_owner))
                {
                    if (_dlgRestore.ShowDialog() != DialogResult.OK)
                        return;
                    try
                    {
                        File.Copy((string)((DevComponents.Editors.ComboItem)_dlgRestore.cmbBackups.SelectedItem).Tag, _owner.MyCardBase.CardBaseDataSetFilePath, true);
                        MessageBox.Show(_owner.ResMan.GetString("strDatabaseRestore_Success"), _strCaption);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(_owner.ResMan.GetString("strDatabaseRestore_Error"), _strCaption);
                    }
                }
            }
        }
    }
}
