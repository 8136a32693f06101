/*
 * Three dropdowns cascade. Load binds the courses of the current academic year as of today,
 * choosing a course rebinds the semesters, and choosing a semester rebinds the exams. Refresh then
 * fills the grid from ExamMarkEntrySP for the chosen exam.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Rank list: the students who passed every subject of an exam, best total first; equal totals share
    /// a rank.
    /// </summary>
    public partial class rptRankList : Form
    {
        public rptRankList()
        {
            InitializeComponent();
        }

        private void rptRankList_Load(object sender, EventArgs e)
        {
            ClassPicker.Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedValue is then null, so
            // calling ToString on it would throw.
            if (cmbCourse.SelectedIndex >= 0)
            {
                // The chosen course's SelectedValue goes to the lookup as text.
                ClassPicker.Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(cmbCourse.SelectedValue.ToString()), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSemester.SelectedIndex >= 0)
            {
                // Rebinding here replaces the exam list each time the semester changes.
                ClassPicker.Bind(cmbExam, new ExamMasterSP().ExamMasterGetAccCourseandSem(cmbSemester.SelectedValue.ToString()), "examName", "examMasterId");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A negative index means no exam is chosen. The message names all three dropdowns
            // because exams are only listed after a semester is picked.
            if (cmbExam.SelectedIndex < 0)
            {
                MessageBox.Show("Select the course, semester and exam.", "Campus Automation");
                return;
            }
            dgvReport.DataSource = new ExamMarkEntrySP().PassedStudentInOneExam(cmbExam.SelectedValue.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
