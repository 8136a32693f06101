/*
 * Lists the TCs issued in a grid. On load the search mode is set to "All" and the report is
 * fetched at once. Refresh fetches it again from the current mode, dates, name and admission
 * number.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The TCs issued: all, or those issued between two dates; a name or admission number given narrows them.</summary>
    public partial class rptTCIssuedStudents : Form
    {
        public rptTCIssuedStudents()
        {
            InitializeComponent();
            cmbSearch.Items.AddRange(new object[] { "All", "Datewise" });
        }

        private void rptTCIssuedStudents_Load(object sender, EventArgs e)
        {
            // The selection is set before the first fetch, so cmbSearch.Text is "All" and not
            // empty when that fetch is built.
            cmbSearch.SelectedIndex = 0;
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Name and admission number are trimmed, so a box holding only spaces is sent as an
            // empty string.
            StudentScreens.Show(dgvReport, new TCGenerationSP().ReportTCIssuedStudents(cmbSearch.Text, txtName.Text.Trim(), dtpFrom.Value, dtpTo.Value, txtAdmissionNo.Text.Trim()),
                "TcId", "StudentId");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
