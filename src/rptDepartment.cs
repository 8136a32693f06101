/*
 * Lists every department, loading on open by calling the Refresh handler directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Department report: every department.
    /// </summary>
    public partial class rptDepartment : Form
    {
        public rptDepartment()
        {
            InitializeComponent();
        }

        private void rptDepartment_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new DepartmentSP().DepartmentViewAll();
            // Columns come from each bind, so the first one is hidden again every time; the count
            // check covers an empty column set, where index 0 would throw.
            if (dgvReport.Columns.Count > 0)
            {
                dgvReport.Columns[0].Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
