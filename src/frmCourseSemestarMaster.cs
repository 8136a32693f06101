/*
 * Maintains three linked record levels: courses, each course's semesters, and each semester's
 * divisions. Each level keeps the id of its picked record in a string field, where an empty string
 * means the next save adds a new record instead of editing one. Clicking a grid row loads that
 * record into the editors and then clears the level below, which reloads the child grid for the
 * new parent id. The three Clear methods call one another top-down, so resetting a level always
 * empties every level beneath it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Course master: courses of the current academic year, and for the course picked in the grid
    /// its semesters, and for the semester picked its divisions. Each part saves a new record or
    /// the one picked in its grid, and deletes it.
    /// </summary>
    public partial class frmCourseSemestarMaster : Form
    {
        /// <summary>
        /// One data-access object per level, reused by every handler on this form.
        /// </summary>
        CourseSP courseSP = new CourseSP();
        CourseSemesterSP courseSemesterSP = new CourseSemesterSP();
        SemesterDivisionSP semesterDivisionSP = new SemesterDivisionSP();
        /// <summary>
        /// Ids of the records being edited at each level; "" means add mode, and the child grids
        /// load only when their parent id is non-empty.
        /// </summary>
        string courseId = "";
        string courseSemesterId = "";
        string semesterDivisionId = "";

        public frmCourseSemestarMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the table, then hides the given column indexes; an index past the table's column
        /// count is skipped, so hiding column 2 of a two-column table does nothing instead of
        /// throwing.
        /// </summary>
        static void ShowGrid(DataGridView dgv, DataTable dtbl, params int[] hidden)
        {
            dgv.DataSource = dtbl;
            foreach (int column in hidden)
            {
                if (column < dgv.Columns.Count)
                {
                    dgv.Columns[column].Visible = false;
                }
            }
        }

        /// <summary>
        /// Resets the whole form to add-a-new-course mode and reloads the course list.
        /// </summary>
        void ClearCourse()
        {
            courseId = "";
            ClassPicker.Unselect(cmbDepartment, cmbCourseType);
            txtCourseName.Text = txtCourseStreamName.Text = txtCourseSector.Text = txtNoOfSeats.Text = txtDescription.Text = "";
            dtpStartingDate.Value = DateTime.Today;
            dtpDiscontinuationDate.Checked = false;
            // Columns 0 to 2 are hidden, and column 0 is the course id that dgvCourse_CellClick
            // reads back.
            ShowGrid(dgvCourse, courseSP.CourseViewAll(), 0, 1, 2);
            // courseId is already "" here, so ClearSemester skips reloading semesters, and the
            // grid is then emptied explicitly.
            ClearSemester();
            dgvSemester.DataSource = null;
        }

        /// <summary>
        /// Reloads semesters only when a course is picked; the semester id is cleared first, so
        /// ClearDivision does not reload divisions.
        /// </summary>
        void ClearSemester()
        {
            courseSemesterId = "";
            txtSemesterName.Text = txtDurationInMonths.Text = "";
            chkCourseDivision.Checked = false;
            if (courseId != "")
            {
                // Hidden column 1 holds the semester id that dgvSemester_CellClick reads.
                ShowGrid(dgvSemester, courseSemesterSP.CourseSemesterNameAccCourseId(courseId), 1);
            }
            ClearDivision();
            dgvDivision.DataSource = null;
        }

        void ClearDivision()
        {
            semesterDivisionId = "";
            txtDivisionName.Text = "";
            if (courseSemesterId != "")
            {
                // Hidden column 1 is the division id and column 0 the name, as read in
                // dgvDivision_CellClick.
                ShowGrid(dgvDivision, semesterDivisionSP.CourseDivisionNameAccSemesterId(courseSemesterId), 1);
            }
        }

        private void frmCourseSemestarMaster_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource and must match the column
            // names of the table DepartmentViewAll returns; SelectedValue then yields the
            // department id.
            cmbDepartment.DisplayMember = "Department Name";
            cmbDepartment.ValueMember = "Department Id";
            cmbDepartment.DataSource = new DepartmentSP().DepartmentViewAll();
            ClearCourse();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedIndex below 0 means no department is picked, which would make SelectedValue
            // unusable further down.
            if (cmbDepartment.SelectedIndex < 0 || txtCourseName.Text.Trim() == "" || cmbCourseType.Text == "")
            {
                MessageBox.Show("Select the department and course type and enter the course name.", "Campus Automation");
                return;
            }
            int seats;
            // On unparsable or empty text TryParse leaves seats at 0, so "abc" saves 0 seats
            // without a warning.
            int.TryParse(txtNoOfSeats.Text, out seats);
            CourseInfo courseInfo = new CourseInfo();
            courseInfo.CourseId = courseId;
            courseInfo.DepartmentId = cmbDepartment.SelectedValue.ToString();
            // The course is tied to the academic year held in the static AcademicYearInfo field,
            // not to anything picked on this form.
            courseInfo.AcademicYearId = AcademicYearInfo._academicYearId;
            courseInfo.CourseName = txtCourseName.Text.Trim();
            courseInfo.CourseStreamName = txtCourseStreamName.Text.Trim();
            courseInfo.CourseType = cmbCourseType.Text;
            courseInfo.CourseSector = txtCourseSector.Text.Trim();
            courseInfo.StartingDate = dtpStartingDate.Value.Date;
            // 1/1/1753 is CourseSP's marker for "no end date".
            courseInfo.DiscontinuationDate = dtpDiscontinuationDate.Checked ? dtpDiscontinuationDate.Value.Date : DateTime.Parse("1/1/1753");
            courseInfo.NoOfSeats = seats;
            courseInfo.Description = txtDescription.Text.Trim();
            // An empty courseId means no grid row was picked since the last clear, so a new course
            // is added.
            if (courseId == "")
            {
                courseSP.CourseAdd(courseInfo);
            }
            else
            {
                courseSP.CourseEdit(courseInfo);
            }
            // Returns to add mode and refreshes the grid so the saved row appears.
            ClearCourse();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so nothing prompts when no course is picked.
            if (courseId != "" && MessageBox.Show("Delete this course with its semesters and divisions?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                courseSP.CourseDelete(courseId);
                ClearCourse();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearCourse();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCourse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Loads the full record by the id in hidden column 0 rather than trusting the grid's
            // cells.
            CourseInfo courseInfo = courseSP.CourseView(dgvCourse.Rows[e.RowIndex].Cells[0].Value.ToString());
            courseId = courseInfo.CourseId;
            cmbDepartment.SelectedValue = courseInfo.DepartmentId;
            txtCourseName.Text = courseInfo.CourseName;
            txtCourseStreamName.Text = courseInfo.CourseStreamName;
            cmbCourseType.Text = courseInfo.CourseType;
            txtCourseSector.Text = courseInfo.CourseSector;
            dtpStartingDate.Value = courseInfo.StartingDate;
            // The picker's check box is ticked only when the stored date differs from the
            // no-end-date marker.
            dtpDiscontinuationDate.Checked = courseInfo.DiscontinuationDate != DateTime.Parse("1/1/1753");
            if (dtpDiscontinuationDate.Checked)
            {
                // The value is assigned only for a real date, so the marker is never shown in the
                // picker.
                dtpDiscontinuationDate.Value = courseInfo.DiscontinuationDate;
            }
            txtNoOfSeats.Text = courseInfo.NoOfSeats.ToString();
            txtDescription.Text = courseInfo.Description;
            // courseId is now set, so this reloads the semester grid for the picked course and
            // drops any earlier semester pick.
            ClearSemester();
        }

        private void btnSaveSemester_Click(object sender, EventArgs e)
        {
            if (courseId == "" || txtSemesterName.Text.Trim() == "")
            {
                MessageBox.Show("Select a course and enter the semester name.", "Campus Automation");
                return;
            }
            CourseSemesterInfo courseSemesterInfo = new CourseSemesterInfo();
            courseSemesterInfo.CourseSemesterId = courseSemesterId;
            courseSemesterInfo.CourseId = courseId;
            courseSemesterInfo.CourseSemesterName = txtSemesterName.Text.Trim();
            courseSemesterInfo.CourseDivision = chkCourseDivision.Checked;
            // Duration is stored as the trimmed text with no numeric check.
            courseSemesterInfo.DurationInMonths = txtDurationInMonths.Text.Trim();
            courseSemesterInfo.Description = "";
            if (courseSemesterId == "")
            {
                courseSemesterSP.CourseSemesterAdd(courseSemesterInfo);
            }
            else
            {
                courseSemesterSP.CourseSemesterEdit(courseSemesterInfo);
            }
            // Returns to add mode and reloads this course's semesters.
            ClearSemester();
        }

        private void btnDeleteSemester_Click(object sender, EventArgs e)
        {
            if (courseSemesterId != "" && MessageBox.Show("Delete this semester with its divisions?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                courseSemesterSP.CourseSemesterDelete(courseSemesterId);
                ClearSemester();
            }
        }

        private void btnClearSemester_Click(object sender, EventArgs e)
        {
            ClearSemester();
        }

        private void dgvSemester_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 1 is hidden in the semester grid by ClearSemester.
            CourseSemesterInfo courseSemesterInfo = courseSemesterSP.CourseSemesterView(dgvSemester.Rows[e.RowIndex].Cells[1].Value.ToString());
            courseSemesterId = courseSemesterInfo.CourseSemesterId;
            txtSemesterName.Text = courseSemesterInfo.CourseSemesterName;
            chkCourseDivision.Checked = courseSemesterInfo.CourseDivision;
            txtDurationInMonths.Text = courseSemesterInfo.DurationInMonths;
            // With courseSemesterId set, this loads the divisions of the picked semester.
            ClearDivision();
        }

        private void btnSaveDivision_Click(object sender, EventArgs e)
        {
            if (courseSemesterId == "" || txtDivisionName.Text.Trim() == "")
            {
                MessageBox.Show("Select a semester and enter the division name.", "Campus Automation");
                return;
            }
            SemesterDivisionInfo semesterDivisionInfo = new SemesterDivisionInfo();
            semesterDivisionInfo.SemesterDivisionId = semesterDivisionId;
            semesterDivisionInfo.CourseSemesterId = courseSemesterId;
            semesterDivisionInfo.SemesterDivisionName = txtDivisionName.Text.Trim();
            semesterDivisionInfo.Description = "";
            if (semesterDivisionId == "")
            {
                semesterDivisionSP.SemesterDivisionAdd(semesterDivisionInfo);
            }
            else
            {
                semesterDivisionSP.SemesterDivisionEdit(semesterDivisionInfo);
            }
            ClearDivision();
        }

        private void btnDeleteDivision_Click(object sender, EventArgs e)
        {
            if (semesterDivisionId != "" && MessageBox.Show("Delete this division?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                semesterDivisionSP.SemesterDivisionDelete(semesterDivisionId);
                ClearDivision();
            }
        }

        private void dgvDivision_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Reads straight from the grid without a CourseView-style lookup, since a division
                // has only its name and id here.
                semesterDivisionId = dgvDivision.Rows[e.RowIndex].Cells[1].Value.ToString();
                txtDivisionName.Text = dgvDivision.Rows[e.RowIndex].Cells[0].Value.ToString();
            }
        }
    }
}
