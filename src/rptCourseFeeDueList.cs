/*
 * Shows fee dues for one class, picked through three chained lists. Changing the course passes the
 * semester list and the course value to FeeComboFill.Semesters. Changing the semester does the
 * same for the division list. Load fills only the course list, and Refresh queries by the chosen
 * division's value.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// What the students of one class (course, semester, division) still owe on each installment.
    /// </summary>
    public partial class rptCourseFeeDueList : Form
    {
        public rptCourseFeeDueList()
        {
            InitializeComponent();
            cmbCourse.SelectedIndexChanged += delegate { FeeComboFill.Semesters(cmbCourseSemester, FeeComboFill.Value(cmbCourse)); };
            cmbCourseSemester.SelectedIndexChanged += delegate { FeeComboFill.Divisions(cmbSemesterDivision, FeeComboFill.Value(cmbCourseSemester)); };
        }

        private void rptCourseFeeDueList_Load(object sender, EventArgs e)
        {
            FeeComboFill.Courses(cmbCourse);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Index -1 means no division is chosen yet, as before any semester is picked.
            if (cmbSemesterDivision.SelectedIndex == -1)
                MessageBox.Show("Choose the course, semester and division.", "Campus Automation");
            else
                dgvReport.DataSource = new FeeCollectionSP().CourseFeeDueViewAll(FeeComboFill.Value(cmbSemesterDivision));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
