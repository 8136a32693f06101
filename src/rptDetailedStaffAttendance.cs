/*
 * Shows one staff member's rows between two dates: load binds the staff list, clears the selection
 * and presets the range from the first of January of this year to today, and Refresh queries with
 * the chosen staff id once one is picked.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// One staff member's leave days between two dates (StaffAttendanceSP.StaffAttendanceIndividualStaffBetweenDates).
    /// </summary>
    public partial class rptDetailedStaffAttendance : Form
    {
        public rptDetailedStaffAttendance()
        {
            InitializeComponent();
        }

        private void rptDetailedStaffAttendance_Load(object sender, EventArgs e)
        {
            cmbStaff.DataSource = new StaffSP().StaffViewAll();
            cmbStaff.DisplayMember = "StaffName";
            cmbStaff.ValueMember = "StaffId";
            ClassPicker.Unselect(cmbStaff);
            dtpFrom.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpTo.Value = DateTime.Today;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // SelectedValue is null while no staff row is selected.
            if (cmbStaff.SelectedValue == null)
            {
                MessageBox.Show("Select the staff member", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The To date is passed before the From date, both cut to midnight by .Date.
            dgvReport.DataSource = new StaffAttendanceSP().StaffAttendanceIndividualStaffBetweenDates(dtpTo.Value.Date, dtpFrom.Value.Date, cmbStaff.SelectedValue.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
