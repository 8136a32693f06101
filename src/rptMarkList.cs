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

        static void Bind(ComboBox cmb, DataTable dtbl, string display, string value)
        {
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dtbl;
            ClassPicker.Unselect(cmb);
        }

        private void rptMarkList_Load(object sender, EventArgs e)
        {
            Bind(cmbCourse, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), "Course Name", "Course Id");
        }

        private void cmbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCourse.SelectedIndex >= 0)
            {
                Bind(cmbSemester, new CourseSemesterSP().CourseSemesterNameAccCourseId(cmbCourse.SelectedValue.ToString()), "Semester Name", "Semester Id");
            }
        }

        private void cmbSemester_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSemester.SelectedIndex >= 0)
            {
                Bind(cmbDivision, new SemesterDivisionSP().CourseDivisionNameAccSemesterId(cmbSemester.SelectedValue.ToString()), "semesterDivisionName", "semesterDivisionId");
                Bind(cmbExam, new ExamMasterSP().ExamMasterGetAccCourseandSem(cmbSemester.SelectedValue.ToString()), "examName", "examMasterId");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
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
