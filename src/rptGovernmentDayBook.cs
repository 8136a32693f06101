using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptGovernmentDayBook : Form
    {
        public rptGovernmentDayBook()
        {
            InitializeComponent();
        }

        private void rptGovernmentDayBook_Load(object sender, EventArgs e)
        {
            cmbParticular.Items.Add("All");
            foreach (DataRow dr in new AccountPostingSP().ParticularViewAll().Rows)
            {
                cmbParticular.Items.Add(dr[0].ToString());
            }
            cmbParticular.SelectedIndex = 0;
            LoadReport();
        }

        private void LoadReport()
        {
            AccountPostingSP spAccountPosting = new AccountPostingSP();
            if (cmbParticular.Text == "All")
            {
                dgvReport.DataSource = spAccountPosting.DayBookViewAll(dtpDate.Value, "Government", InstituteInfo._currencyId);
            }
            else
            {
                dgvReport.DataSource = spAccountPosting.DayBookViewAllByParticular(dtpDate.Value, "Government", InstituteInfo._currencyId, cmbParticular.Text);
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
