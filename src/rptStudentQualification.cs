/*
 * Shows earlier qualifications in a read-only grid. On load, the student list is filled from the
 * student table, and then the same query the Refresh button uses is run, so the grid has data
 * before any click.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Previous qualifications of the students, or of the one chosen (StudentQualificationSP).</summary>
    public partial class rptStudentQualification : Form
    {
        public rptStudentQualification()
        {
            InitializeComponent();
        }

        private void rptStudentQualification_Load(object sender, EventArgs e)
        {
            ClassPicker.Bind(cmbStudent, new StudentSP().StudentViewAll(), 2, 0);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StudentQualificationSP sp = new StudentQualificationSP();
            // With no student chosen (index -1), every qualification is listed. Otherwise only the
            // chosen student's rows are listed, using the combo's selected value as text.
            StudentScreens.Show(dgvReport, cmbStudent.SelectedIndex < 0 ? sp.StudentQualificationViewAll() : sp.StudentQualificationViewByStudentId(cmbStudent.SelectedValue.ToString()),
                "QualificationId", "StudentId");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
