/*
 * Maintains the subjects of each department. Picking a grid row loads that subject into the fields
 * and remembers its ID in subjectId. Save adds a subject when subjectId is empty and edits the
 * remembered one otherwise. Every save, delete or clear goes through ClearFields, which forgets
 * the ID and relists all subjects.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Subject master: the subjects of each department; saves a new subject or the one picked in the
    /// grid, deletes it, and lists every subject.
    /// </summary>
    public partial class frmSubjectMaster : Form
    {
        SubjectSP subjectSP = new SubjectSP();
        /// <summary>
        /// The empty string means a new subject; otherwise it holds the ID of the subject loaded
        /// from the grid.
        /// </summary>
        string subjectId = "";

        public frmSubjectMaster()
        {
            InitializeComponent();
        }

        void ClearFields()
        {
            subjectId = "";
            ClassPicker.Unselect(cmbDepartment);
            txtSubjectName.Text = txtShortName.Text = txtDescription.Text = "";
            dgvSubject.DataSource = subjectSP.SubjectViewAll();
            // The first two columns are hidden only when the listing has at least two columns.
            if (dgvSubject.Columns.Count > 1)
            {
                dgvSubject.Columns[0].Visible = dgvSubject.Columns[1].Visible = false;
            }
        }

        private void frmSubjectMaster_Load(object sender, EventArgs e)
        {
            // The member names are column names with spaces in them, and they are set before the
            // data source is bound.
            cmbDepartment.DisplayMember = "Department Name";
            cmbDepartment.ValueMember = "Department Id";
            cmbDepartment.DataSource = new DepartmentSP().DepartmentViewAll();
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbDepartment.SelectedIndex < 0 || txtSubjectName.Text.Trim() == "")
            {
                MessageBox.Show("Select the department and enter the subject name.", "Campus Automation");
                return;
            }
            SubjectInfo subjectInfo = new SubjectInfo();
            subjectInfo.SubjectId = subjectId;
            subjectInfo.DepartmentId = cmbDepartment.SelectedValue.ToString();
            subjectInfo.SubjectName = txtSubjectName.Text.Trim();
            subjectInfo.ShortName = txtShortName.Text.Trim();
            subjectInfo.Description = txtDescription.Text.Trim();
            // An empty ID adds a subject; any other ID edits the subject picked in the grid.
            if (subjectId == "")
            {
                subjectSP.SubjectAdd(subjectInfo);
            }
            else
            {
                subjectSP.SubjectEdit(subjectInfo);
            }
            ClearFields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a subject has been picked and the user answers Yes.
            if (subjectId != "" && MessageBox.Show("Delete this subject?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                subjectSP.SubjectDelete(subjectId);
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

        private void dgvSubject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives a negative index, which loads nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The value in the row's first column is the ID passed to the lookup.
            SubjectInfo subjectInfo = subjectSP.SubjectView(dgvSubject.Rows[e.RowIndex].Cells[0].Value.ToString());
            subjectId = subjectInfo.SubjectId;
            // Setting SelectedValue selects the department list item whose value is the subject's
            // department ID.
            cmbDepartment.SelectedValue = subjectInfo.DepartmentId;
            txtSubjectName.Text = subjectInfo.SubjectName;
            txtShortName.Text = subjectInfo.ShortName;
            txtDescription.Text = subjectInfo.Description;
        }
    }
}
