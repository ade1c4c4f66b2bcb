using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Chooses how many days the due dates of all cards or of one unit's cards are postponed. The
    /// caller reads sliderDays.Value and intSelectedUnit (-1 = all units) after OK; the dialog
    /// shows how many cards would still be due.
    /// </summary>
    public partial class frmPanicButton : DevComponents.DotNetBar.Office2007Form
    {
        public int intSelectedUnit = -1;

        // The caller passes no handle; the dialog is shown with the main form as its owner.
        private frmMain frmMainHandle;
        private List<int> lstUnitIDs = new List<int>();

        public frmPanicButton()
        {
            InitializeComponent();
        }

        private void frmPanicButton_Load(object sender, EventArgs e)
        {
            frmMainHandle = this.Owner as frmMain;

            // Index 0 stands for all units (-1).
            cmbUnit.Items.Add(frmMainHandle.ResMan.GetString("strPanicButton_AllUnits"));
            lstUnitIDs.Add(-1);
            if (frmMainHandle != null)
            {
                CardBase.UnitInfoStruct[] _units = frmMainHandle.MyCardBase.Units_GetAll();
                if (_units != null)
                {
                    Array.Sort(_units, delegate(CardBase.UnitInfoStruct a, CardBase.UnitInfoStruct b) { return string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase); });
                    foreach (CardBase.UnitInfoStruct _unit in _units)
                    {
                        cmbUnit.Items.Add(_unit.Name);
                        lstUnitIDs.Add(_unit.ID);
                    }
                }
            }
            cmbUnit.SelectedIndex = 0;
            Projection_Update();
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            intSelectedUnit = cmbUnit.SelectedIndex >= 0 ? lstUnitIDs[cmbUnit.SelectedIndex] : -1;
            Projection_Update();
        }

        private void sliderDays_ValueChanged(object sender, EventArgs e)
        {
            Projection_Update();
        }

        private void Projection_Update()
        {
            if (frmMainHandle == null) return;
            lblDays.Text = sliderDays.Value.ToString() + " " + frmMainHandle.ResMan.GetString("strPanicButton_Days");

            int _intDueNow, _intDueAfter;
            if (intSelectedUnit == -1)
            {
                _intDueNow = frmMainHandle.MyCardBase.FlashCards_DueTotal_Projection(0);
                _intDueAfter = frmMainHandle.MyCardBase.FlashCards_DueTotal_Projection(sliderDays.Value);
            }
            else
            {
                _intDueNow = frmMainHandle.MyCardBase.Unit_DueTotal_Projection(intSelectedUnit, 0);
                _intDueAfter = frmMainHandle.MyCardBase.Unit_DueTotal_Projection(intSelectedUnit, sliderDays.Value);
            }
            lblDueNow.Text = frmMainHandle.ResMan.GetString("strPanicButton_DueNow") + " " + _intDueNow.ToString();
            lblProjection.Text = frmMainHandle.ResMan.GetString("strPanicButton_Projection").Replace("%X%", _intDueAfter.ToString());
        }
    }
}
