/*
 * Builds a class progress card through cascading pickers. Loading fills courses for the current
 * academic year, a course choice fills its semesters, and a semester choice fills both divisions
 * and exams. Refresh then sends the chosen division and exam ids to ExamMarkEntrySP and binds the
 * result to the grid. Each query keys on the previous picker's SelectedValue, so the picks must go
 * in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Class progress card: the marks of every student of a division in each subject of an exam.
    /// </summary>
    public partial class rptMarkList : Form
    {
        public rptMarkList()
        {
            InitializeComponent();
        }

        private void rptMarkList_Load(object sender, EventArgs e)
        {
            // Today's date is passed along with the academic year id to filter the course list.
            ClassPicker.Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and the guard keeps ToString from being
            // called on an empty SelectedValue.
            if (cmbCourse.SelectedIndex >= 0)
            {
                ClassPicker.Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(cmbCourse.SelectedValue.ToString()), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSemester.SelectedIndex >= 0)
            {
                ClassPicker.Bind(cmbDivision, new SemesterDivisionSP().CourseDivisionNameAccSemesterId(cmbSemester.SelectedValue.ToString()), "semesterDivisionName", "semesterDivisionId");
                ClassPicker.Bind(cmbExam, new ExamMasterSP().ExamMasterGetAccCourseandSem(cmbSemester.SelectedValue.ToString()), "examName", "examMasterId");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Course and semester need no check of their own, because divisions and exams are only
            // bound after a semester is picked.
            if (cmbExam.SelectedIndex < 0 || cmbDivision.SelectedIndex < 0)
            {
                MessageBox.Show("Select the course, semester, division and exam.", "Campus Automation");
                return;
            }
            dgvReport.DataSource = new ExamMarkEntrySP().ExamMarkEntryGetDetailsforReport(cmbDivision.SelectedValue.ToString(), cmbExam.SelectedValue.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
