/*
 * Lists handed-in student documents in a read-only grid, either for every student or for the one
 * chosen in the combo. Loading fills the student combo from StudentSP and refreshes straight away.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Documents handed in by the students, or by the one chosen (StudentDocumentsSP).</summary>
    public partial class rptStudentDocuments : Form
    {
        public rptStudentDocuments()
        {
            InitializeComponent();
        }

        private void rptStudentDocuments_Load(object sender, EventArgs e)
        {
            ClassPicker.Bind(cmbStudent, new StudentSP().StudentViewAll(), 2, 0);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            StudentDocumentsSP sp = new StudentDocumentsSP();
            // A SelectedIndex of -1 means no student is chosen, so every document loads; otherwise
            // only those for the selected student's value are fetched.
            StudentScreens.Show(dgvReport, cmbStudent.SelectedIndex < 0 ? sp.StudentDocumentsViewAll() : sp.StudentDocumentViewByStudentId(cmbStudent.SelectedValue.ToString()),
                "StudentDocumentId", "StudentId");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
