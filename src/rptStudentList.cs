/*
 * Builds a report of students in the current academic year with the chosen status, narrowed by one
 * search field. The constructor fills both combos with fixed text, loading selects Active and All
 * and refreshes, and Refresh maps the search field's text to one StudentSP report query before
 * handing the table to StudentScreens.Show.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Students of the academic year by status, all or by one search field (StudentSP ...ForReport).</summary>
    public partial class rptStudentList : Form
    {
        public rptStudentList()
        {
            InitializeComponent();
            cmbStatus.Items.AddRange(new object[] { "Active", "Inactive" });
            // Each entry must match a case label in btnRefresh_Click word for word; text that
            // matches none, such as All, runs the unfiltered query.
            cmbSearch.Items.AddRange(new object[] { "All", "Name", "Admission No", "Admission Date", "Gender", "Category", "Quota", "Blood Group", "Fee Concession" });
        }

        private void rptStudentList_Load(object sender, EventArgs e)
        {
            cmbStatus.SelectedIndex = 0;
            cmbSearch.SelectedIndex = 0;
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StudentSP sp = new StudentSP();
            // The typed value is trimmed, so ' A12 ' searches for 'A12'.
            string year = AcademicYearInfo._academicYearId, status = cmbStatus.Text, value = txtValue.Text.Trim();
            DataTable table;
            switch (cmbSearch.Text)
            {
                case "Name": table = sp.StudentViewAllNameForReport(year, status, value); break;
                case "Admission No": table = sp.StudentViewAllAdmissionNoForReport(year, status, value); break;
                // Admission Date filters on the two date pickers and ignores the typed value.
                case "Admission Date": table = sp.StudentViewAllStudentDatewiseForReport(year, status, dtpFrom.Value, dtpTo.Value); break;
                case "Gender": table = sp.StudentViewAllGenderwiseForReport(year, status, value); break;
                case "Category": table = sp.StudentViewAllCategorywiseForReport(year, status, value); break;
                case "Quota": table = sp.StudentViewAllQuotawiseForReport(year, status, value); break;
                case "Blood Group": table = sp.StudentViewAllBloodGroupwiseForReport(year, status, value); break;
                case "Fee Concession": table = sp.StudentViewAllFeeConcessionwiseForReport(year, status, value); break;
                default: table = sp.StudentViewAllForReport(year, status); break;
            }
            StudentScreens.Show(dgvReport, table, "StudentId");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
