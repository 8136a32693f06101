/*
 * Keeps exams of a course's semester with per-subject mark limits, chained through the combos:
 * loading binds the academic year's courses, picking a course binds its semesters, and picking a
 * semester fills the subjects grid. That grid shows the syllabus subjects while no exam is picked
 * and the exam's stored subjects once one is. Saving writes the exam first and then one add or
 * edit per subject row under the exam's id. The shared examMasterId decides add or edit, which
 * rows the subjects grid shows, and whether Delete acts.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Exam master: an exam of a course's semester, with the minimum and maximum internal and
    /// external marks of each of the semester's subjects (taken from the syllabus for a new exam
    /// and editable in the subjects grid). An exam that has marks entered is not deleted.
    /// </summary>
    public partial class frmExamMaster : Form
    {
        ExamMasterSP examMasterSP = new ExamMasterSP();
        ExamSubjectsSP examSubjectsSP = new ExamSubjectsSP();
        /// <summary>
        /// Empty means a new exam; it also picks the source of the subjects grid.
        /// </summary>
        string examMasterId = "";

        public frmExamMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TryParse leaves the result at 0 on failure, so a blank, null or non-numeric cell gives
        /// 0; "35" gives 35 and "abc" gives 0.
        /// </summary>
        static decimal Number(object value)
        {
            decimal number;
            decimal.TryParse(Convert.ToString(value), out number);
            return number;
        }

        /// <summary>
        /// Save reads column 0 as the exam-subject id, column 1 as the semester-subject id and
        /// columns 3 to 6 as internal min, internal max, external min and external max. A null
        /// source leaves no columns, so the loop does nothing.
        /// </summary>
        void FillSubjects()
        {
            dgvSubjects.DataSource = examMasterId != "" ? examSubjectsSP.ExamSubjectsViewbyMasterId(examMasterId)
                : cmbSemester.SelectedIndex >= 0 ? examMasterSP.ExamMasterGetSubjectsAccCourse(cmbSemester.SelectedValue.ToString()) : null;
            for (int i = 0; i < dgvSubjects.Columns.Count; i++)
            {
                // Columns 0 and 1 are hidden ids, column 2 is shown read-only, and only columns 3
                // onward can be edited.
                dgvSubjects.Columns[i].Visible = i > 1;
                dgvSubjects.Columns[i].ReadOnly = i < 3;
            }
        }

        void ClearFields()
        {
            examMasterId = "";
            txtExamName.Text = txtDescription.Text = "";
            ClassPicker.Unselect(cmbExamType);
            // Called after the id is reset, so the grid falls back to the syllabus of whichever
            // semester is still selected.
            FillSubjects();
            dgvExam.DataSource = examMasterSP.ExamMasterViewAllAccAcademicYear(AcademicYearInfo._academicYearId);
            // Column 0 holds the id read on a row click; the count check avoids indexing columns
            // an empty result lacks.
            if (dgvExam.Columns.Count > 6)
            {
                dgvExam.Columns[0].Visible = dgvExam.Columns[6].Visible = false;
            }
        }

        private void frmExamMaster_Load(object sender, EventArgs e)
        {
            ClassPicker.Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
            ClearFields();
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedValue would then be null.
            if (cmbCourse.SelectedIndex >= 0)
            {
                ClassPicker.Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(cmbCourse.SelectedValue.ToString()), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubjects();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbSemester.SelectedIndex < 0 || txtExamName.Text.Trim() == "" || cmbExamType.Text == "")
            {
                MessageBox.Show("Select the course, semester and exam type and enter the exam name.", "Campus Automation");
                return;
            }
            // Commits a cell still being edited so its typed value is in the rows read below.
            dgvSubjects.EndEdit();
            ExamMasterInfo examMasterInfo = new ExamMasterInfo();
            examMasterInfo.ExamMasterId = examMasterId;
            examMasterInfo.CourseSemesterId = cmbSemester.SelectedValue.ToString();
            examMasterInfo.ExamName = txtExamName.Text.Trim();
            examMasterInfo.ExamType = cmbExamType.Text;
            examMasterInfo.Description = txtDescription.Text.Trim();
            if (examMasterId == "")
            {
                examMasterSP.ExamMasterAdd(examMasterInfo);
                // The id of the added exam is looked up by its name so the subject rows below can
                // point to it.
                examMasterInfo.ExamMasterId = examMasterSP.ExamMasterGetIdbyName(examMasterInfo.ExamName);
            }
            else
            {
                examMasterSP.ExamMasterEdit(examMasterInfo);
            }
            foreach (DataGridViewRow row in dgvSubjects.Rows)
            {
                ExamSubjectsInfo examSubjectsInfo = new ExamSubjectsInfo();
                examSubjectsInfo.ExamSubjectId = row.Cells[0].Value.ToString();
                examSubjectsInfo.ExamMasterId = examMasterInfo.ExamMasterId;
                examSubjectsInfo.SemesterSubjectId = row.Cells[1].Value.ToString();
                examSubjectsInfo.InternalMarksMin = Number(row.Cells[3].Value);
                examSubjectsInfo.InternalMarksMax = Number(row.Cells[4].Value);
                examSubjectsInfo.ExternalMarksMin = Number(row.Cells[5].Value);
                examSubjectsInfo.ExternalMarksMax = Number(row.Cells[6].Value);
                examSubjectsInfo.Description = "";
                // A row from the syllabus with an empty column 0 is added; a stored exam subject
                // is edited.
                if (examSubjectsInfo.ExamSubjectId == "")
                {
                    examSubjectsSP.ExamSubjectsAdd(examSubjectsInfo);
                }
                else
                {
                    examSubjectsSP.ExamSubjectsEdit(examSubjectsInfo);
                }
            }
            ClearFields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (examMasterId == "")
            {
                return;
            }
            // Any mark-entry row for this exam blocks deletion before the confirmation is shown.
            if (examMasterSP.ExamMasterCheckExistanceinMarkEntry(examMasterId).Rows.Count > 0)
            {
                MessageBox.Show("Marks are entered for this exam; it cannot be deleted.", "Campus Automation");
            }
            else if (MessageBox.Show("Delete this exam?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                examMasterSP.ExamMasterDelete(examMasterId);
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

        private void dgvExam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            ExamMasterInfo examMasterInfo = examMasterSP.ExamMasterView(dgvExam.Rows[e.RowIndex].Cells[0].Value.ToString());
            // Set before the combos change, so the FillSubjects run by the semester change loads
            // this exam's stored subjects.
            examMasterId = examMasterInfo.ExamMasterId;
            // Setting the course rebinds the semester list through its change handler, so the
            // semester is chosen only after it.
            cmbCourse.SelectedValue = new CourseSemesterSP().CourseSemesterView(examMasterInfo.CourseSemesterId).CourseId;
            cmbSemester.SelectedValue = examMasterInfo.CourseSemesterId;
            txtExamName.Text = examMasterInfo.ExamName;
            cmbExamType.Text = examMasterInfo.ExamType;
            txtDescription.Text = examMasterInfo.Description;
            // Needed when the semester did not change and so raised no event to refill the grid.
            FillSubjects();
        }
    }
}
