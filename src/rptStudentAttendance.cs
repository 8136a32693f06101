/*
 * Shows one division's day-wise student attendance for a date range in a read-only grid. Loading
 * fills the division list and sets From to the first of this month, but the grid stays empty until
 * Refresh, which needs a chosen division before it queries StudentAttendanceMasterSP.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A class's day-wise attendance between two dates, a row a student (StudentAttendanceMasterSP.StudentAttendanceDailyReport).
    /// </summary>
    public partial class rptStudentAttendance : Form
    {
        public rptStudentAttendance()
        {
            InitializeComponent();
        }

        private void rptStudentAttendance_Load(object sender, EventArgs e)
        {
            ClassCombo.Divisions(cmbDivision);
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // An empty value means no division is chosen, so the user is told and no query runs.
            if (ClassCombo.Value(cmbDivision) == "")
            {
                MessageBox.Show("Select the class", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dgvReport.DataSource = new StudentAttendanceMasterSP().StudentAttendanceDailyReport(ClassCombo.Value(cmbDivision), dtpFrom.Value.Date, dtpTo.Value.Date);
            dgvReport.Columns["StudentId"].Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
