/*
 * Reports the periods attended per student and subject for one division between two dates. Load
 * fills the division list, makes the subject list refill whenever the division changes, and sets
 * the start date to the first day of the current month. Refresh then runs the query and binds its
 * result to the grid.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A class's periods attended between two dates, a row a student and subject, for one subject or all
    /// (StudentAttendanceMasterSP.StudentAttendanceSubjectwiseReport).
    /// </summary>
    public partial class rptStudentSubjectwiseAttendance : Form
    {
        public rptStudentSubjectwiseAttendance()
        {
            InitializeComponent();
        }

        private void rptStudentSubjectwiseAttendance_Load(object sender, EventArgs e)
        {
            ClassCombo.Divisions(cmbDivision);
            // Hooked after the divisions are bound, so later division changes reload the subjects
            // for the newly chosen division.
            cmbDivision.SelectedIndexChanged += delegate { ClassCombo.Subjects(cmbSubject, ClassCombo.Value(cmbDivision)); };
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // An empty division value stops the query with a message. An empty subject value is
            // passed on unchanged.
            if (ClassCombo.Value(cmbDivision) == "")
            {
                MessageBox.Show("Select the class", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dgvReport.DataSource = new StudentAttendanceMasterSP().StudentAttendanceSubjectwiseReport(dtpFrom.Value.Date, dtpTo.Value.Date, ClassCombo.Value(cmbDivision), "", ClassCombo.Value(cmbSubject));
            // The result must contain a StudentId column; it stays in the data but is hidden from
            // view.
            dgvReport.Columns["StudentId"].Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
