using System;
using System.Data;
using System.Windows.Forms;
using StudyProf_3._0.Properties;

namespace StudyProf_3._0
{
    /// <summary>
    /// Column mapping of a CSV import. Shows the table read by CSVImporter with two added bool
    /// columns, colCheck (import the row) and colBidirectional, and lets the user choose the columns
    /// for front, back and title, the creator, flagging and a unit. The caller reads the choices and
    /// hands the table behind dgvData to frmWait (WaitActions.ImportCSVFile).
    /// </summary>
    public partial class frmCSVImport : DevComponents.DotNetBar.Office2007Form
    {
        public frmMain frmMainHandle;
        private DataTable tableImport;

        public frmCSVImport(frmMain _frmMain, DataSet _dsImport)
        {
            frmMainHandle = _frmMain;
            InitializeComponent();

            tableImport = _dsImport.Tables[0];

            // The combos offer the CSV columns only; their Tag is the column ordinal frmWait reads.
            foreach (DataColumn colCSV in tableImport.Columns)
            {
                cmbFront.Items.Add(new ListViewItem(colCSV.ColumnName) { Tag = colCSV.Ordinal });
                cmbBack.Items.Add(new ListViewItem(colCSV.ColumnName) { Tag = colCSV.Ordinal });
                cmbTitle.Items.Add(new ListViewItem(colCSV.ColumnName) { Tag = colCSV.Ordinal });
            }
            int intColumns = tableImport.Columns.Count;
            cmbFront.SelectedIndex = 0;
            cmbBack.SelectedIndex = Math.Min(1, intColumns - 1);
            cmbTitle.SelectedIndex = Math.Min(2, intColumns - 1);
            chkTitle.Checked = intColumns > 2;
            cmbTitle.Enabled = chkTitle.Checked;

            // The two bool columns are appended after the CSV columns, so the ordinals above stay valid.
            DataColumn colCheck = new DataColumn("colCheck", typeof(bool));
            colCheck.DefaultValue = true;
            tableImport.Columns.Add(colCheck);
            DataColumn colBidirectional = new DataColumn("colBidirectional", typeof(bool));
            colBidirectional.DefaultValue = false;
            tableImport.Columns.Add(colBidirectional);
            foreach (DataRow rowImport in tableImport.Rows)
            {
                rowImport["colCheck"] = true;
                rowImport["colBidirectional"] = false;
            }

            // The grid shows the two check box columns first; only they can be edited.
            dgvData.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn colGridCheck = new DataGridViewCheckBoxColumn();
            colGridCheck.Name = "colCheck";
            colGridCheck.DataPropertyName = "colCheck";
            colGridCheck.HeaderText = frmMainHandle.ResMan.GetString("frmCSVImport_ColHeaderTextImport");
            dgvData.Columns.Add(colGridCheck);
            DataGridViewCheckBoxColumn colGridBidirectional = new DataGridViewCheckBoxColumn();
            colGridBidirectional.Name = "colBidirectional";
            colGridBidirectional.DataPropertyName = "colBidirectional";
            colGridBidirectional.HeaderText = frmMainHandle.ResMan.GetString("frmCSVImport_ColHeaderTextBidirectional");
            dgvData.Columns.Add(colGridBidirectional);
            for (int i = 0; i < intColumns; i++)
            {
                DataGridViewTextBoxColumn colGridText = new DataGridViewTextBoxColumn();
                colGridText.DataPropertyName = tableImport.Columns[i].ColumnName;
                colGridText.HeaderText = tableImport.Columns[i].ColumnName;
                colGridText.ReadOnly = true;
                dgvData.Columns.Add(colGridText);
            }

            txtCreator.Text = Settings.Default.strCreator;
            dgvData.DataSource = tableImport;
        }

        private void frmCSVImport_Load(object sender, EventArgs e)
        {
            frmMainHandle.MyCardBase.Units_FolderStructureLoadToTreeView(cmbTreeUnit.AdvTree, nodeUnitBase, false, false, true);
        }

        private void chkTitle_CheckedChanged(object sender, EventArgs e)
        {
            cmbTitle.Enabled = chkTitle.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pending check box edits are written to the table before the caller reads it.
            dgvData.EndEdit();
            this.BindingContext[tableImport].EndCurrentEdit();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
