using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Asks for the columns, rows, width and height (in pixels) of a new table and whether it is a
    /// hidden table. The caller reads the values after OK.
    /// </summary>
    public partial class frmTableProperties : DevComponents.DotNetBar.Office2007Form
    {
        public frmTableProperties()
        {
            InitializeComponent();
        }
    }
}
