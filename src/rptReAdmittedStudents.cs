/*
 * Lists the students re-admitted in the academic year whose id AcademicYearInfo holds, in a
 * read-only grid that is filled when the form loads and again on each Refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The students re-admitted in the academic year.</summary>
    public partial class rptReAdmittedStudents : Form
    {
        public rptReAdmittedStudents()
        {
            InitializeComponent();
        }

        private void rptReAdmittedStudents_Load(object sender, EventArgs e)
        {
            // Reuses the Refresh handler, so opening the form and reloading it share one query
            // path.
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The year id is read again on each call, so a changed year appears on the next
            // refresh.
            StudentScreens.Show(dgvReport, new StudentSP().StudentViewAllbyReadmissionTrueByAccYr(AcademicYearInfo._academicYearId),
                "StudentId", "SemesterDivisionId", "FeeStructureId", "AcademicYearId", "CourseId", "CourseSemesterId");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
