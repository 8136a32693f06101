/*
 * Enters internal and external exam marks for a chosen division in one subject at a time.
 * Cascading combo boxes narrow the choice: course loads semesters, semester loads divisions and
 * exams, and exam loads subjects into dtblSubjects. Picking a division or subject fills the grid
 * through FillMarks. Save makes sure a mark master row exists, then adds or edits one mark row per
 * student. Hidden grid columns carry the ids Save needs: 0 the student, 6 the mark, 7 the master.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Exam mark entry: the internal and external marks of a division's students in one subject of
    /// an exam. A student passes the subject with at least the minimum of both marks; a student
    /// whose marks are both left empty is not saved.
    /// </summary>
    public partial class frmMarkEntry : Form
    {
        ExamMarkEntrySP examMarkEntrySP = new ExamMarkEntrySP();
        /// <summary>
        /// Subjects of the selected exam. Save reads the chosen subject's minimums from it by
        /// cmbSubject.SelectedIndex, so its row order must match the combo's items.
        /// </summary>
        DataTable dtblSubjects = new DataTable();

        public frmMarkEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives an empty string when nothing is selected, which the handlers treat as "no choice
        /// yet".
        /// </summary>
        static string Value(ComboBox cmb)
        {
            return cmb.SelectedIndex < 0 ? "" : cmb.SelectedValue.ToString();
        }

        /// <summary>
        /// "Pass" when both marks reach the subject's minimums, else "Fail".
        /// </summary>
        public static string Status(decimal internalMark, decimal externalMark, decimal internalMin, decimal externalMin)
        {
            // Both minimums are inclusive: internal 12 and external 40 against minimums 10 and 35
            // give Pass, while external 34 gives Fail.
            return internalMark >= internalMin && externalMark >= externalMin ? "Pass" : "Fail";
        }

        void FillMarks()
        {
            // The grid stays empty until both a subject and a division are chosen; the exam value
            // is passed as it is, even if empty.
            dgvMarks.DataSource = Value(cmbSubject) == "" || Value(cmbDivision) == "" ? null
                : examMarkEntrySP.ExamMarkEntryGetDetailsbysubject(Value(cmbSubject), Value(cmbDivision), Value(cmbExam));
            // Only columns 1 to 5 are shown, and only columns 3 and 4 (the marks) can be edited;
            // column 0 and columns 6 onward stay hidden because Save reads ids from them.
            for (int i = 0; i < dgvMarks.Columns.Count; i++)
            {
                dgvMarks.Columns[i].Visible = i > 0 && i < 6;
                dgvMarks.Columns[i].ReadOnly = i != 3 && i != 4;
            }
        }

        private void frmMarkEntry_Load(object sender, EventArgs e)
        {
            ClassPicker.Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Value(cmbCourse) != "")
            {
                ClassPicker.Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(Value(cmbCourse)), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Value(cmbSemester) != "")
            {
                ClassPicker.Bind(cmbDivision, new SemesterDivisionSP().CourseDivisionNameAccSemesterId(Value(cmbSemester)), "semesterDivisionName", "semesterDivisionId");
                // Exams are filtered by academic year and semester; the first argument is passed
                // empty.
                ClassPicker.Bind(cmbExam, examMarkEntrySP.ExamMarkEntryGetExams("", AcademicYearInfo._academicYearId, Value(cmbSemester)), "examName", "examMasterId");
            }
        }

        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillMarks();
        }

        private void cmbExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Value(cmbExam) != "")
            {
                // The table is kept before binding so Save can find the same rows by index.
                dtblSubjects = examMarkEntrySP.ExamMarkEntryGetsubjects(Value(cmbExam));
                ClassPicker.Bind(cmbSubject, dtblSubjects, "subjectName", "examSubjectId");
            }
        }

        private void cmbSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillMarks();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Value(cmbDivision) == "" || Value(cmbSubject) == "")
            {
                MessageBox.Show("Select the course, semester, division, exam and subject.", "Campus Automation");
                return;
            }
            // Commits the cell still being edited, so the mark typed last is read below.
            dgvMarks.EndEdit();
            DataRow subject = dtblSubjects.Rows[cmbSubject.SelectedIndex];
            // The master id comes from the first row's column 7; an empty grid gives an empty id
            // too.
            string examMarkMasterId = dgvMarks.Rows.Count > 0 ? dgvMarks.Rows[0].Cells[7].Value.ToString() : "";
            if (examMarkMasterId == "")
            {
                ExamMarkMasterInfo examMarkMasterInfo = new ExamMarkMasterInfo();
                examMarkMasterInfo.ExamMarkMasterId = "";
                examMarkMasterInfo.SemesterDivisionId = Value(cmbDivision);
                examMarkMasterInfo.ExamSubjectId = Value(cmbSubject);
                examMarkMasterInfo.Description = "";
                // The add call returns nothing used here, so the new master id is read back by
                // reloading the details; if no rows come back, the id stays empty.
                new ExamMarkMasterSp().ExamMarkMasterAdd(examMarkMasterInfo);
                DataTable dtbl = examMarkEntrySP.ExamMarkEntryGetDetailsbysubject(Value(cmbSubject), Value(cmbDivision), Value(cmbExam));
                examMarkMasterId = dtbl.Rows.Count > 0 ? dtbl.Rows[0][7].ToString() : "";
            }
            foreach (DataGridViewRow row in dgvMarks.Rows)
            {
                string internalText = Convert.ToString(row.Cells[3].Value), externalText = Convert.ToString(row.Cells[4].Value);
                // A row is skipped only when both marks are empty and it has no saved mark id; a
                // saved row whose marks were cleared is still edited, with both marks set to 0.
                if (internalText == "" && externalText == "" && row.Cells[6].Value.ToString() == "")
                {
                    continue;
                }
                ExamMarkEntryInfo examMarkEntryInfo = new ExamMarkEntryInfo();
                examMarkEntryInfo.ExamMarkId = row.Cells[6].Value.ToString();
                examMarkEntryInfo.ExamMarkMasterId = examMarkMasterId;
                examMarkEntryInfo.StudentId = row.Cells[0].Value.ToString();
                decimal internalMark, externalMark;
                // A failed parse, empty text included, leaves the mark at 0. So an internal 15
                // with an empty external is saved as external 0, and is graded Fail against any
                // positive external minimum.
                decimal.TryParse(internalText, out internalMark);
                decimal.TryParse(externalText, out externalMark);
                examMarkEntryInfo.InternalMark = internalMark;
                examMarkEntryInfo.ExternalMark = externalMark;
                // The minimums are parsed from the chosen subject's row for each student.
                examMarkEntryInfo.Status = Status(internalMark, externalMark, decimal.Parse(subject["internalMarksMin"].ToString()), decimal.Parse(subject["externalMarksMin"].ToString()));
                examMarkEntryInfo.Description = "";
                if (examMarkEntryInfo.ExamMarkId == "")
                {
                    examMarkEntrySP.ExamMarkEntryAdd(examMarkEntryInfo);
                }
                else
                {
                    examMarkEntrySP.ExamMarkEntryEdit(examMarkEntryInfo);
                }
            }
            // Reloading puts the new mark ids into column 6, so a second save edits these rows
            // instead of adding them again.
            FillMarks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion is offered only when the first row shows a master id, and only after the
            // user confirms.
            if (dgvMarks.Rows.Count > 0 && dgvMarks.Rows[0].Cells[7].Value.ToString() != ""
                && MessageBox.Show("Delete the marks of this division in this subject?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                new ExamMarkMasterSp().ExamMarkMasterDelete(dgvMarks.Rows[0].Cells[7].Value.ToString());
                FillMarks();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Drops every dependent list and the grid together with the course choice, so no stale
            // division or subject remains selected.
            ClassPicker.Unselect(cmbCourse);
            cmbSemester.DataSource = cmbDivision.DataSource = cmbExam.DataSource = cmbSubject.DataSource = null;
            dgvMarks.DataSource = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
