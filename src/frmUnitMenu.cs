using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Lists units for the user to choose one, e.g. after a quick import that brought in several
    /// units. In the Study view the chosen unit's study session starts once the dialog has closed.
    /// </summary>
    public partial class frmUnitMenu : DevComponents.DotNetBar.Office2007Form
    {
        public enum dialogViews
        {
            Study
        }

        public frmMain frmMainHandle;
        private List<CardBase.UnitInfoStruct> lstUnits;
        private dialogViews dialogView;

        public frmUnitMenu(frmMain _frmMain, HashSet<CardBase.UnitInfoStruct> _units, dialogViews _dialogView)
        {
            frmMainHandle = _frmMain;
            lstUnits = _units.OrderBy(u => u.Name, StringComparer.CurrentCultureIgnoreCase).ToList();
            dialogView = _dialogView;

            InitializeComponent();
        }

        private void frmUnitMenu_Load(object sender, EventArgs e)
        {
            btnOK.Text = frmMainHandle.ResMan.GetString("strUnitMenu_ChooseForStudying");
            foreach (CardBase.UnitInfoStruct _unit in lstUnits)
            {
                lstboxUnits.Items.Add(_unit.Name);
            }
            if (lstboxUnits.Items.Count > 0) lstboxUnits.SelectedIndex = 0;
        }

        private void lstboxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = lstboxUnits.SelectedIndex >= 0;
            lblDescription.Text = lstboxUnits.SelectedIndex >= 0 ? lstUnits[lstboxUnits.SelectedIndex].Description : "";
        }

        private void lstboxUnits_DoubleClick(object sender, EventArgs e)
        {
            if (lstboxUnits.SelectedIndex >= 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void frmUnitMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The session starts only after the dialog has closed, so the study view is not
            // covered by it.
            if (this.DialogResult == DialogResult.OK && lstboxUnits.SelectedIndex >= 0 && dialogView == dialogViews.Study)
            {
                frmMainHandle.modStudy_Session_Start(lstUnits[lstboxUnits.SelectedIndex].ID, -1);
            }
        }
    }
}
