using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCostCentreManagement : Form
    {
        public rptCostCentreManagement()
        {
            InitializeComponent();
        }

        private void rptCostCentreManagement_Load(object sender, EventArgs e)
        {
            cmbCostCentre.Items.Add("All");
            foreach (DataRow dr in new CostCentreDetailsSP().CostCentreNameViewAll().Rows)
            {
                cmbCostCentre.Items.Add(dr[0].ToString());
            }
            cmbCostCentre.SelectedIndex = 0;
            LoadReport();
        }

        private void LoadReport()
        {
            CostCentreDetailsSP spCostCentre = new CostCentreDetailsSP();
            if (cmbCostCentre.Text == "All")
            {
                dgvReport.DataSource = spCostCentre.CostCentreDetailsViewAll("Management");
            }
            else
            {
                dgvReport.DataSource = spCostCentre.CostCentreDetailsViewByName(cmbCostCentre.Text, "Management");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
