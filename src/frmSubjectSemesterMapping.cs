/*
 * Edits the subjects mapped to one course semester and, for each subject, the subjects offered in
 * its place. Picking a course rebinds the semester list, and picking a semester reloads the
 * subject grid through ClearFields. Clicking a grid row loads that record into the fields and sets
 * semesterSubjectId. A set id makes Save edit rather than add, and it is also what lets electives
 * be added. ClearFields empties that id, so every save, delete or clear returns the form to adding
 * a new subject.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Course syllabus: the subjects of a course's semester with their code, hours and minimum and
    /// maximum marks; an elective subject lists the subjects a student may choose in its place.
    /// </summary>
    public partial class frmSubjectSemesterMapping : Form
    {
        SemesterSubjectSP semesterSubjectSP = new SemesterSubjectSP();
        ElectiveSubjectSP electiveSubjectSP = new ElectiveSubjectSP();
        /// <summary>
        /// Id of the row loaded by a grid click. Empty means none is loaded, so Save adds a new
        /// row, Delete does nothing and Add Elective only shows its message.
        /// </summary>
        string semesterSubjectId = "";

        public frmSubjectSemesterMapping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads a text box as a decimal. Empty or unparseable text gives 0, because TryParse sets
        /// its out value to 0 on failure, so blank hours and marks are saved as 0 rather than
        /// rejected.
        /// </summary>
        static decimal Number(TextBox txt)
        {
            decimal number;
            decimal.TryParse(txt.Text, out number);
            return number;
        }

        /// <summary>
        /// The id is emptied first so the next Save adds. The subject grid is then reloaded for the
        /// selected semester, or given a null source when none is selected. The elective grid is
        /// emptied because no subject is loaded any more.
        /// </summary>
        void ClearFields()
        {
            semesterSubjectId = "";
            ClassPicker.Unselect(cmbSubject, cmbElectiveSubject);
            foreach (TextBox txt in new TextBox[] { txtSubjectCode, txtSubjectComponents, txtTotalHours, txtInternalMarksMin, txtInternalMarksMax, txtExternalMarksMin, txtExternalMarksMax, txtDescription, txtElectiveCode })
            {
                txt.Text = "";
            }
            chkElective.Checked = false;
            dgvSemesterSubject.DataSource = cmbSemester.SelectedIndex < 0 ? null : semesterSubjectSP.SemesterSubjectViewByCourseSemesterId(cmbSemester.SelectedValue.ToString());
            // Column 0 holds the id that dgvSemesterSubject_CellClick reads. It is hidden only
            // when the grid has columns, since a null source leaves none.
            if (dgvSemesterSubject.Columns.Count > 0)
            {
                dgvSemesterSubject.Columns[0].Visible = false;
            }
            dgvElective.DataSource = null;
        }

        void FillElectives()
        {
            dgvElective.DataSource = electiveSubjectSP.ElectiveSubjectViewBySemSubjectId(semesterSubjectId);
            // The loop also checks the column count, so a result with fewer than three columns
            // doesn't index past the end.
            for (int i = 0; i < 3 && i < dgvElective.Columns.Count; i++)
            {
                dgvElective.Columns[i].Visible = false;
            }
        }

        private void frmSubjectSemesterMapping_Load(object sender, EventArgs e)
        {
            SubjectSP subjectSP = new SubjectSP();
            ClassPicker.Bind(cmbSubject, subjectSP.SubjectViewAll(), "Subject Name", "Subject Id");
            ClassPicker.Bind(cmbElectiveSubject, subjectSP.SubjectViewAll(), "Subject Name", "Subject Id");
            // Courses are limited to the current academic year and today's date. The semester
            // combo is filled only once a course is picked.
            ClassPicker.Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no course selected, the semester list is left as it was.
            if (cmbCourse.SelectedIndex >= 0)
            {
                ClassPicker.Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(cmbCourse.SelectedValue.ToString()), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only semester, subject and code are required. Hours and marks are not checked, so
            // blank ones become 0 through Number.
            if (cmbSemester.SelectedIndex < 0 || cmbSubject.SelectedIndex < 0 || txtSubjectCode.Text.Trim() == "")
            {
                MessageBox.Show("Select the course, semester and subject and enter the subject code.", "Campus Automation");
                return;
            }
            SemesterSubjectInfo info = new SemesterSubjectInfo();
            info.SemesterSubjectId = semesterSubjectId;
            info.CourseSemesterId = cmbSemester.SelectedValue.ToString();
            info.SubjectId = cmbSubject.SelectedValue.ToString();
            info.SubjectComponents = txtSubjectComponents.Text.Trim();
            info.SubjectCode = txtSubjectCode.Text.Trim();
            info.Elective = chkElective.Checked;
            // The cast truncates toward zero, so 7.9 hours is stored as 7.
            info.TotalHours = (int)Number(txtTotalHours);
            info.InternalMarksMin = Number(txtInternalMarksMin);
            info.InternalMarksMax = Number(txtInternalMarksMax);
            info.ExternalMarksMin = Number(txtExternalMarksMin);
            info.ExternalMarksMax = Number(txtExternalMarksMax);
            info.Description = txtDescription.Text.Trim();
            if (semesterSubjectId == "")
            {
                semesterSubjectSP.SemesterSubjectAdd(info);
            }
            else
            {
                semesterSubjectSP.SemesterSubjectEdit(info);
            }
            // Clearing after either call reloads the grid, so the saved row shows and the form
            // goes back to adding.
            ClearFields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a loaded row nothing happens, and because && short-circuits, no confirmation
            // is asked.
            if (semesterSubjectId != "" && MessageBox.Show("Delete this subject from the semester?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                semesterSubjectSP.SemesterSubjectDelete(semesterSubjectId);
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

        private void dgvSemesterSubject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no record behind it.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Cell 0 is the hidden id column. The full record is fetched by that id rather than
            // read from the grid row.
            SemesterSubjectInfo info = semesterSubjectSP.SemesterSubjectView(dgvSemesterSubject.Rows[e.RowIndex].Cells[0].Value.ToString());
            semesterSubjectId = info.SemesterSubjectId;
            cmbSubject.SelectedValue = info.SubjectId;
            txtSubjectComponents.Text = info.SubjectComponents;
            txtSubjectCode.Text = info.SubjectCode;
            chkElective.Checked = info.Elective;
            txtTotalHours.Text = info.TotalHours.ToString();
            txtInternalMarksMin.Text = info.InternalMarksMin.ToString();
            txtInternalMarksMax.Text = info.InternalMarksMax.ToString();
            txtExternalMarksMin.Text = info.ExternalMarksMin.ToString();
            txtExternalMarksMax.Text = info.ExternalMarksMax.ToString();
            txtDescription.Text = info.Description;
            // The id is set by now, so the elective grid lists this subject's electives.
            FillElectives();
        }

        private void btnAddElective_Click(object sender, EventArgs e)
        {
            // Electives need a loaded subject whose Elective box is ticked. The box is read as
            // shown on the form, not as stored.
            if (semesterSubjectId == "" || !chkElective.Checked || cmbElectiveSubject.SelectedIndex < 0)
            {
                MessageBox.Show("Pick an elective subject of the semester and the subject to offer.", "Campus Automation");
                return;
            }
            ElectiveSubjectInfo info = new ElectiveSubjectInfo();
            info.ElectiveSubjectId = "";
            info.SemesterSubjectId = semesterSubjectId;
            info.SubjectId = cmbElectiveSubject.SelectedValue.ToString();
            info.SubjectCode = txtElectiveCode.Text.Trim();
            info.Description = "";
            electiveSubjectSP.ElectiveSubjectAdd(info);
            // Only the code box is cleared, so several electives can be added in a row for the
            // same loaded subject.
            txtElectiveCode.Text = "";
            FillElectives();
        }

        private void btnDeleteElective_Click(object sender, EventArgs e)
        {
            if (dgvElective.CurrentRow != null)
            {
                // Cell 0 of the current elective row, one of the hidden columns, gives the id to
                // delete.
                electiveSubjectSP.ElectiveSubjectDelete(dgvElective.CurrentRow.Cells[0].Value.ToString());
                FillElectives();
            }
        }
    }
}
