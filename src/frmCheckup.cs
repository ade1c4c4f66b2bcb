using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Options dialog of the card base check-up. The caller reads the four check boxes after OK
    /// and hands them to frmWait (WaitActions.CheckUp) as a checkOptions value.
    /// </summary>
    public partial class frmCheckup : DevComponents.DotNetBar.Office2007Form
    {
        public struct checkOptions
        {
            public bool bolCheckDatabaseIntegrity;
            public bool bolCheckFileReferences;
            public bool bolCheckMediaItems;
            public bool bolRecalculateDueDates;
        }

        public frmMain frmMainHandle;

        public frmCheckup()
        {
            InitializeComponent();
        }
    }
}
