/*
 * Shows the day book for one date, all of it or one particular. Load fills the combo with "All"
 * then each particular, selects "All" and loads; Refresh reruns the query with the current picks
 * and accountType.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptDayBook : Form
    {
        /// <summary>The account type shown: "NA" for every type; the Government and Management screens set theirs.</summary>
        protected string accountType = "NA";

        public rptDayBook()
        {
            InitializeComponent();
        }

        private void rptDayBook_Load(object sender, EventArgs e)
        {
            cmbParticular.Items.Add("All");
            foreach (DataRow dr in new AccountPostingSP().ParticularViewAll().Rows)
            {
                cmbParticular.Items.Add(dr[0].ToString());
            }
            // Without this, Text is empty on the first load and the particular branch runs with an
            // empty name.
            cmbParticular.SelectedIndex = 0;
            LoadReport();
        }

        private void LoadReport()
        {
            AccountPostingSP spAccountPosting = new AccountPostingSP();
            // A particular named exactly All would be read as the all-rows case.
            if (cmbParticular.Text == "All")
            {
                dgvReport.DataSource = spAccountPosting.DayBookViewAll(dtpDate.Value, accountType, InstituteInfo._currencyId);
            }
            else
            {
                dgvReport.DataSource = spAccountPosting.DayBookViewAllByParticular(dtpDate.Value, accountType, InstituteInfo._currencyId, cmbParticular.Text);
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
