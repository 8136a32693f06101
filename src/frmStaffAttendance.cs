/*
 * Records one attendance or leave entry per staff member per day and lists the entries for the
 * chosen date. The date picker drives the form: changing it reloads the grid, and Save stamps each
 * entry with that same date, so the grid always shows the day being entered. attendanceId holds
 * the entry loaded by a grid click. While it is empty Save adds an entry, otherwise Save edits
 * that entry. Clear runs after every save and delete, resets attendanceId and refreshes the grid.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Staff attendance and leave for a date (StaffAttendanceSP): one entry a staff member and day,
    /// the day's entries in the grid (click a row to edit it).
    /// </summary>
    public partial class frmStaffAttendance : Form
    {
        /// <summary>
        /// Empty means no entry is loaded, so Save adds a new one and Delete does nothing; a grid
        /// row click sets it.
        /// </summary>
        string attendanceId = "";

        public frmStaffAttendance()
        {
            InitializeComponent();
        }

        private void frmStaffAttendance_Load(object sender, EventArgs e)
        {
            cmbStaff.DataSource = new StaffSP().StaffViewAllActive();
            cmbStaff.DisplayMember = "StaffName";
            cmbStaff.ValueMember = "StaffId";
            cmbLeaveType.Items.AddRange(new object[] { "Present", "Absent", "Half Day", "Casual Leave", "Medical Leave", "Duty Leave" });
            // This handler keeps the grid in step with the picker. Clear below then does the first
            // load.
            dtpAttendanceDate.ValueChanged += delegate { LoadGrid(); };
            Clear();
        }

        void LoadGrid()
        {
            dgvAttendance.DataSource = new StaffAttendanceSP().StaffAttendanceViewAllViaDate(dtpAttendanceDate.Value.Date);
            // Only the name, leave type and description are shown. The StaffId and AttendanceId
            // columns stay in the grid, hidden, because Save and the row click read them.
            foreach (DataGridViewColumn column in dgvAttendance.Columns)
                column.Visible = column.Name == "Staff Name" || column.Name == "LeaveType" || column.Name == "Description";
        }

        void Clear()
        {
            attendanceId = "";
            ClassPicker.Unselect(cmbStaff);
            ClassPicker.Unselect(cmbLeaveType);
            txtDescription.Text = "";
            LoadGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbStaff.SelectedValue == null || cmbLeaveType.Text == "")
            {
                MessageBox.Show("Select the staff member and the attendance", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            StaffAttendanceInfo info = new StaffAttendanceInfo();
            info.AttendanceId = attendanceId;
            info.StaffId = cmbStaff.SelectedValue.ToString();
            info.LeaveType = cmbLeaveType.Text;
            info.AttendanceDate = dtpAttendanceDate.Value.Date;
            info.Description = txtDescription.Text;
            StaffAttendanceSP attendanceSP = new StaffAttendanceSP();
            if (attendanceId == "")
            {
                // The grid holds only the entries for the picker's date, which is also the date
                // being saved. A row with the same StaffId therefore means this staff member
                // already has an entry that day.
                foreach (DataGridViewRow row in dgvAttendance.Rows)
                {
                    if (row.Cells["StaffId"].Value.ToString() == info.StaffId)
                    {
                        MessageBox.Show("Attendance of this staff member is already entered for the day", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                attendanceSP.StaffAttendanceAdd(info);
            }
            else
            {
                attendanceSP.StaffAttendanceEdit(info);
            }
            Clear();
        }

        private void dgvAttendance_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header.
            if (e.RowIndex < 0) return;
            // Fetches the full entry by the row's hidden AttendanceId. The date picker is left as
            // it is, since the grid lists only that date's entries.
            StaffAttendanceInfo info = new StaffAttendanceSP().StaffAttendanceView(dgvAttendance.Rows[e.RowIndex].Cells["AttendanceId"].Value.ToString());
            attendanceId = info.AttendanceId;
            cmbStaff.SelectedValue = info.StaffId;
            cmbLeaveType.Text = info.LeaveType;
            txtDescription.Text = info.Description;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (attendanceId == "") return;
            if (MessageBox.Show("Delete this entry?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new StaffAttendanceSP().StaffAttendanceDelete(attendanceId);
                Clear();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
