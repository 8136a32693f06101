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

        static void Bind(ComboBox cmb, DataTable dtbl, string display, string value)
        {
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dtbl;
            ClassPicker.Unselect(cmb);
        }

        private void rptRankList_Load(object sender, EventArgs e)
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
                Bind(cmbExam, new ExamMasterSP().ExamMasterGetAccCourseandSem(cmbSemester.SelectedValue.ToString()), "examName", "examMasterId");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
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
