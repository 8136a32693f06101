/*
 * Lists the subjects of one course: on load the courses of the current academic year as of today
 * are bound and left unselected, and Refresh binds the grid to the rows returned for the chosen
 * course id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Course syllabus report: the subjects of every semester of a course, with their elective choices.
    /// </summary>
    public partial class rptCourseSemSyllabus : Form
    {
        public rptCourseSemSyllabus()
        {
            InitializeComponent();
        }

        private void rptCourseSemSyllabus_Load(object sender, EventArgs e)
        {
            // These names must match the returned column headers, spaces included.
            cmbCourse.DisplayMember = "Course Name";
            cmbCourse.ValueMember = "Course Id";
            cmbCourse.DataSource = new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today);
            // Binding selects the first row, so the selection is cleared here to make Refresh
            // demand a real choice.
            ClassPicker.Unselect(cmbCourse);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (cmbCourse.SelectedIndex < 0)
            {
                MessageBox.Show("Select the course.", "Campus Automation");
                return;
            }
            dgvReport.DataSource = new SubjectSP().SubjectAndSubjectSemesterViewAll(cmbCourse.SelectedValue.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
