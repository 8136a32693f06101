/*
 * Shows cost centre details in a read-only grid, filtered by a name picked from a list and by the
 * accountType field. Load fills the list with "All" plus each row's first column, selects "All"
 * and fills the grid. Refresh reloads the grid with the current pick.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCostCentre : Form
    {
        /// <summary>The account type shown: "NA" for every type; the Government and Management screens set theirs.</summary>
        protected string accountType = "NA";

        public rptCostCentre()
        {
            InitializeComponent();
        }

        private void rptCostCentre_Load(object sender, EventArgs e)
        {
            // "All" goes first so index 0 selects it. LoadReport spots it by its text and asks for
            // every cost centre rather than one name.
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
                dgvReport.DataSource = spCostCentre.CostCentreDetailsViewAll(accountType);
            }
            else
            {
                dgvReport.DataSource = spCostCentre.CostCentreDetailsViewByName(cmbCostCentre.Text, accountType);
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
