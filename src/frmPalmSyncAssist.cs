/*
 * Runs a wizard that locates a mobile device drive, finds the study app's database file on it, can
 * pull study statistics back from that file, and then sends the units the user checks to the
 * device. wizard_WizardPageChanging decides each next page by setting e.NewPage from the page
 * being left and the button pressed. PalmDevice_CheckStudyStats stores the drive and the chosen
 * database path in fields, and later steps read them. Each long-running step is passed to a
 * frmWait with a WaitAction, and its bolActionSuccess is read after ActionStart returns. The Load
 * handler fills the unit tree under nodeBase before the user can navigate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.Editors;

namespace StudyProf_3._0
{
    public partial class frmPalmSyncAssist : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Source of the resource manager and card base; it is also passed to every frmWait this
        /// form creates.
        /// </summary>
        private frmMain frmMainHandle;
        /// <summary>
        /// Set by PalmDevice_CheckStudyStats and passed as the device path to the final sync in
        /// wizard_FinishButtonClick.
        /// </summary>
        private string strPalmDeviceDrive = "";
        /// <summary>
        /// Holds the newest .db path found on the device, or stays empty when none was found.
        /// </summary>
        private string strDatabaseFile = "";
        public frmPalmSyncAssist(frmMain _frmMain)
        {
            frmMainHandle = _frmMain;
            InitializeComponent();
        }

        private void wizard_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            // Pages with no case here, such as wpError, keep the wizard's default navigation.
            switch (e.OldPage.Name)
            {
                case "wpStart":
                    // The combo box is shown only after an automatic search has failed, so from
                    // then on the user's chosen drive is used and no new search runs.
                    if (cmbDrives.Visible)
                    {
                        e.NewPage = PalmDevice_CheckStudyStats(cmbDrives.SelectedItem.ToString());
                        break;
                    }

                    using (var frmWaitPane = new frmWait(frmMainHandle))
                    {
                        frmWaitPane.ActionStart(this, frmWait.WaitActions.SearchPalmDevice);

                        if (frmWaitPane.bolActionSuccess && System.IO.Directory.Exists(frmWaitPane.strPalmDevice))
                        {
                            e.NewPage = PalmDevice_CheckStudyStats(frmWaitPane.strPalmDevice);
                        }
                        else
                        {
                            // When the search fails, every logical drive is offered, the first is
                            // preselected, and the wizard stays on wpStart so the user can choose
                            // one and press Next again.
                            string[] strDrives = Environment.GetLogicalDrives();

                            foreach (string strDrive in strDrives)
                            {
                                DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem();
                                item.Text = strDrive;
                                item.Tag = strDrive;
                                this.cmbDrives.Items.Add(item);
                            }

                            cmbDrives.SelectedIndex = 0;
                            lblDeviceNotFound.Show();
                            cmbDrives.Show();

                            e.NewPage = wpStart;
                            break;
                        }
                    }

                    break;
                case "wpSyncStudyStats":

                    // The stats round-trip runs only for the two sync options; with optNoSync
                    // checked the wizard goes straight to unit selection.
                    if (e.PageChangeSource == eWizardPageChangeSource.NextButton)
                    {
                        if (optNewerAlwaysWin.Checked || optDeviceAlwaysWin.Checked)
                        {
                            using (var frmWaitPane = new frmWait(frmMainHandle))
                            {
                                // The device-wins mode is used whenever optNewerAlwaysWin is not
                                // checked, since the outer test ensures one of the two options is
                                // checked.
                                frmWaitPane.PalmSyncMode = (optNewerAlwaysWin.Checked ? frmWait.PalmSyncModes.NewerStatsAlawysWin : frmWait.PalmSyncModes.DeviceAlwaysWins);
                                frmWaitPane.strPalmDatabaseFilePath = strDatabaseFile;
                                frmWaitPane.ActionStart(this, frmWait.WaitActions.PalmDeviceRetrieveStats);
                                if (frmWaitPane.bolActionSuccess)
                                {
                                    txtPalmSyncResult.Text = "";
                                    // Each message is put in front of the text, so the log shows
                                    // newest first: entries "a" then "b" give "b", newline, "a",
                                    // newline.
                                    foreach (string strMessage in frmWaitPane.strPalmSyncLog)
                                    {
                                        txtPalmSyncResult.Text = strMessage + System.Environment.NewLine + txtPalmSyncResult.Text;
                                    }
                                    // The text stays empty only when the log had no entries at
                                    // all.
                                    if (txtPalmSyncResult.Text == "")
                                    {
                                        txtPalmSyncResult.Text = frmMainHandle.ResMan.GetString("frmPalmSyncAssist_LogEmpty");
                                    }
                                    // Units whose IDs came back from the device are pre-checked,
                                    // so they already appear selected on wpSelectUnits.
                                    CheckListedUnits(nodeBase, frmWaitPane.intPalmSyncUnits);
                                }
                                else
                                {
                                    txtPalmSyncResult.Text = frmMainHandle.ResMan.GetString("");
                                }
                            }
                            // The results page is shown whether or not retrieval succeeded.
                            e.NewPage = wpSyncResults;
                        }
                        else
                        {
                            e.NewPage = wpSelectUnits;
                        }
                    }
                    else if (e.PageChangeSource == eWizardPageChangeSource.BackButton)
                    {
                        e.NewPage = wpStart;
                    }
                    break;
                case "wpSyncResults":

                    if (e.PageChangeSource == eWizardPageChangeSource.NextButton)
                    {
                        e.NewPage = wpSelectUnits;
                    }
                    else if (e.PageChangeSource == eWizardPageChangeSource.BackButton)
                    {
                        e.NewPage = wpSyncStudyStats;
                    }
                    break;
                    
                case "wpSelectUnits":
                    // Next is not routed from this page; the designer enables Finish here, and the
                    // sync starts from the Finish handler.
                    if (e.PageChangeSource == eWizardPageChangeSource.BackButton)
                    {
                        e.NewPage = wpSyncStudyStats;
                    }
                    break;

            }
        }

        /// <summary>
        /// Adds the integer Tag of every checked node below _baseNode, recursing into child nodes.
        /// The inner loop recurses into each sibling once for every sibling, so subtrees are
        /// visited more than once; the HashSet keeps each ID only once.
        /// </summary>
        private HashSet<int> advTreeUnits_RetrieveChecked(HashSet<int> _intCheckedNodes, Node _baseNode)
        {
            if (_intCheckedNodes == null)
            {
                _intCheckedNodes = new HashSet<int>();
            }

            foreach (Node nodeTemp in _baseNode.Nodes)
            {
                if (nodeTemp.Checked)
                {
                    _intCheckedNodes.Add(Convert.ToInt32(nodeTemp.Tag));
                }

                for (int i = 0; i <= _baseNode.Nodes.Count - 1; i++)
                {
                    advTreeUnits_RetrieveChecked(_intCheckedNodes, _baseNode.Nodes[i]);
                }
            }

            return _intCheckedNodes;
        }

        /// <summary>
        /// Looks in two app-storage folders on the drive for *.db files and picks the next page
        /// from how many it finds. With none, the stats page is skipped and wpSelectUnits is
        /// returned. With one, that file is used. With several, the one with the latest
        /// LastWriteTime is used.
        /// </summary>
        private WizardPage PalmDevice_CheckStudyStats(string _strDeviceDrive)
        {
            strPalmDeviceDrive = _strDeviceDrive;

            List<string> lstDatabaseFilePaths = new List<string>();

            HashSet<string> strPaths = new HashSet<string>();
            // Both paths are relative, so Path.Combine places them under the drive root, for
            // example "E:\" plus the storage folder.
            strPaths.Add(System.IO.Path.Combine(_strDeviceDrive, @".app-storage\file_.var.usr.palm.applications.com.jalvato.studyprofpocket_0"));
            strPaths.Add(System.IO.Path.Combine(_strDeviceDrive, @".app-storage\file_.media.cryptofs.apps.usr.palm.applications.com.jalvato.studyprofpocket_0"));

            foreach (string strPath in strPaths)
            {
                if (System.IO.Directory.Exists(strPath))
                {
                    var dirInfoTemp = new DirectoryInfo(strPath);
                    foreach (FileInfo fileInfoTemp in dirInfoTemp.GetFiles("*.db"))
                    {
                        lstDatabaseFilePaths.Add(fileInfoTemp.FullName);
                    }
                }
            }

            switch (lstDatabaseFilePaths.Count)
            {
                case 0:
                    strDatabaseFile = "";
                    return wpSelectUnits;
                case 1:
                    strDatabaseFile = lstDatabaseFilePaths[0];
                    return wpSyncStudyStats;
                default:
                    // Starting at DateTime.MinValue lets the first file always win the first
                    // comparison; because the test is strictly greater, a tie keeps the file that
                    // comes earlier in the list. For example, files written at 10:00 and 11:00
                    // yield the 11:00 file.
                    DateTime dateTimeNewestFile = DateTime.MinValue;

                    foreach (string strFilePath in lstDatabaseFilePaths)
                    {
                        FileInfo fileInfoTemp = new FileInfo(strFilePath);

                        if (fileInfoTemp.LastWriteTime > dateTimeNewestFile)
                        {
                            strDatabaseFile = strFilePath;
                            dateTimeNewestFile = fileInfoTemp.LastWriteTime;
                        }
                    }
                    return wpSyncStudyStats;
            }

        }

        /// <summary>
        /// The tree is filled under nodeBase here, so CheckListedUnits and the Finish handler work
        /// on the loaded units.
        /// </summary>
        private void frmPalmSyncAssist_Load(object sender, EventArgs e)
        {
            frmMainHandle.MyCardBase.Units_FolderStructureLoadToTreeView(advTreeUnits, nodeBase, false, true, false);
        }

        /// <summary>
        /// Nodes with numeric tags are treated as units and are checked when their ID is in the
        /// set; nodes with other tags and children are searched recursively. Children of
        /// numeric-tagged nodes are not visited, and no node is ever unchecked.
        /// </summary>
        private void CheckListedUnits(Node nodeStart, HashSet<int> _intUnitIDs)
        {
            foreach (Node nodeTemp in nodeStart.Nodes)
            {
                if (CHelpers.IsNumeric(nodeTemp.Tag))
                {
                    if (_intUnitIDs.Contains(Convert.ToInt32(nodeTemp.Tag)))
                    {
                        nodeTemp.Checked = true;
                    }
                }
                else if (nodeTemp.HasChildNodes)
                {
                    CheckListedUnits(nodeTemp, _intUnitIDs);
                }
            }
        }

        private void wizard_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a Finish on wpSelectUnits starts the sync; a Finish on any other page is
            // ignored here.
            switch (wizard.SelectedPage.Name)
            {
                case "wpSelectUnits":

                    HashSet<int> intCheckedNodes = advTreeUnits_RetrieveChecked(new HashSet<int>(), nodeBase);

                    // With no units checked, a message is shown and nothing is sent to the device.
                    if (intCheckedNodes.Count == 0)
                    {
                        MessageBox.Show(frmMainHandle.ResMan.GetString("frmPalmSyncAssist_NoUnitsChecked"));
                        e.Cancel = false;
                        break;
                    }



                    using (var frmWaitPane = new frmWait(frmMainHandle))
                    {
                        frmWaitPane.intSelectedUnitIDs = intCheckedNodes;
                        frmWaitPane.strPalmDevice = strPalmDeviceDrive;
                        // When the box is unchecked, 0 is passed instead of a size; otherwise the
                        // value comes from the input, limited in the designer to 10 to 10000 with
                        // a default of 300.
                        frmWaitPane.intPalmSyncMaxImageSize = (chkImageMaxSize.Checked ? intImageMaxSize.Value : 0);
                        frmWaitPane.ActionStart(this, frmWait.WaitActions.PalmDeviceSync);
                        if (frmWaitPane.bolActionSuccess)
                        {
                            MessageBox.Show(frmMainHandle.ResMan.GetString("frmPalmSyncAssist_Success"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                        else
                        {
                            // On failure the wizard moves to wpError, whose Back button is enabled
                            // so the user can return and retry.
                            wizard.SelectedPage = wpError;
                        }
                    }
                    break;
            }


        }
    }
}
