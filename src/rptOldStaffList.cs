/*
 * Lists former staff in a grid, either all of them or one department's, and shows only six named
 * columns. Loading fills the department picker, clears its selection and runs Refresh once, so the
 * first view is the unfiltered list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Former staff, those with a termination date (StaffSP.StaffViewAllInActive), or those of one
    /// department when one is chosen.
    /// </summary>
    public partial class rptOldStaffList : Form
    {
        public rptOldStaffList()
        {
            InitializeComponent();
        }

        private void rptOldStaffList_Load(object sender, EventArgs e)
        {
            DataTable departments = new DepartmentSP().DepartmentViewAll();
            // The picker is bound only when the table has at least two columns, since display and
            // value members each name one.
            if (departments.Columns.Count > 1)
            {
                cmbDepartment.DataSource = departments;
                cmbDepartment.DisplayMember = "Department Name";
                cmbDepartment.ValueMember = "Department Id";
            }
            ClassPicker.Unselect(cmbDepartment);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StaffSP staffSP = new StaffSP();
            // A null SelectedValue means no department is chosen and selects the unfiltered query.
            dgvReport.DataSource = cmbDepartment.SelectedValue == null ? staffSP.StaffViewAllInActive()
                : staffSP.StaffViewAllTerminationNotNullDepartment(cmbDepartment.SelectedValue.ToString());
            // Any column whose name is not one of these six is hidden.
            foreach (DataGridViewColumn column in dgvReport.Columns)
                column.Visible = column.Name == "StaffName" || column.Name == "Designation" || column.Name == "EmployeeType"
                    || column.Name == "JoiningDate" || column.Name == "TerminationDate" || column.Name == "MobileNumber";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
