using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Options dialog for emptying the card bin and the media bin. The caller reads the two check
    /// boxes after OK and hands them to frmWait (WaitActions.EmptyBins) as an EmptyTrashOptions value.
    /// </summary>
    public partial class frmEmptyTrash : DevComponents.DotNetBar.Office2007Form
    {
        public struct EmptyTrashOptions
        {
            public bool bolEmptyFlashCardsBin;
            public bool bolEmptyMediaBin;
        }

        public frmMain frmMainHandle;

        public frmEmptyTrash()
        {
            InitializeComponent();
        }
    }
}
