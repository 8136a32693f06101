/*
 * Maintains departments through one form: the grid lists every department with its id column
 * hidden, clicking a row loads that record into the text boxes and remembers its id, and Save adds
 * or edits depending on whether an id is remembered. Save and a confirmed Delete both end in
 * ClearFields, which forgets the id and reloads the grid, so the next Save is a new department.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Department master: saves a new department or the one picked in the grid, deletes it, and
    /// lists every department.
    /// </summary>
    public partial class frmDepartment : Form
    {
        DepartmentSP departmentSP = new DepartmentSP();
        /// <summary>
        /// Empty means a new department; set only by a grid click and reset by ClearFields.
        /// </summary>
        string departmentId = "";

        public frmDepartment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column 0 is hidden but still read by the cell-click handler; the count check keeps an
        /// empty result from indexing a missing column.
        /// </summary>
        void ClearFields()
        {
            departmentId = "";
            txtDepartmentName.Text = txtPhoneNumber.Text = txtDescription.Text = "";
            dgvDepartment.DataSource = departmentSP.DepartmentViewAll();
            if (dgvDepartment.Columns.Count > 0)
            {
                dgvDepartment.Columns[0].Visible = false;
            }
        }

        private void frmDepartment_Load(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; phone number and description may be left blank.
            if (txtDepartmentName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the department name.", "Campus Automation");
                return;
            }
            DepartmentInfo departmentInfo = new DepartmentInfo();
            departmentInfo.DepartmentId = departmentId;
            departmentInfo.DepartmentName = txtDepartmentName.Text.Trim();
            departmentInfo.PhoneNumber = txtPhoneNumber.Text.Trim();
            departmentInfo.Description = txtDescription.Text.Trim();
            if (departmentId == "")
            {
                departmentSP.DepartmentAdd(departmentInfo);
            }
            else
            {
                departmentSP.DepartmentEdit(departmentInfo);
            }
            ClearFields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The check on the id comes first, so nothing is asked when no department is picked.
            if (departmentId != "" && MessageBox.Show("Delete this department?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                departmentSP.DepartmentDelete(departmentId);
                ClearFields();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvDepartment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no record behind it.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The full record is reloaded by the id in the hidden column rather than read from the
            // grid cells.
            DepartmentInfo departmentInfo = departmentSP.DepartmentView(dgvDepartment.Rows[e.RowIndex].Cells[0].Value.ToString());
            departmentId = departmentInfo.DepartmentId;
            txtDepartmentName.Text = departmentInfo.DepartmentName;
            txtPhoneNumber.Text = departmentInfo.PhoneNumber;
            txtDescription.Text = departmentInfo.Description;
        }
    }
}
