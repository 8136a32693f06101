using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Staff attendance between two dates: a row a staff member with the days present and on leave
    /// (StaffAttendanceSP.StaffAttendanceAllBetweenDates), and the working days of the period.
    /// </summary>
    public partial class rptStaffAttendance : Form
    {
        public rptStaffAttendance()
        {
            InitializeComponent();
        }

        private void rptStaffAttendance_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpTo.Value = DateTime.Today;
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StaffAttendanceSP attendanceSP = new StaffAttendanceSP();
            dgvReport.DataSource = attendanceSP.StaffAttendanceAllBetweenDates(dtpTo.Value.Date, dtpFrom.Value.Date);
            lblWorkingDays.Text = "Working Days: " + attendanceSP.StaffAttendanceTotalWorkingDays(dtpFrom.Value.Date, dtpTo.Value.Date);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
