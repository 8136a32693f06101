/*
 * Lists students whose TC is still pending, filtered by the trimmed name text and by the division
 * reached through the course, semester and division lists.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Students still without a TC, by name and division (none chosen: all).</summary>
    public partial class rptTCIssuePendingList : Form
    {
        ClassPicker picker;
        public rptTCIssuePendingList()
        {
            InitializeComponent();
            // Built after InitializeComponent because it needs the created combos. It is loaded on
            // form load, before the first refresh reads its DivisionId.
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
        }

        private void rptTCIssuePendingList_Load(object sender, EventArgs e)
        {
            picker.Load();
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StudentScreens.Show(dgvReport, new TCGenerationSP().StudentListTcIssuedAndPending("Pending", txtName.Text.Trim(), picker.DivisionId), "StudentId", "TcNumber", "IssuedDate");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
