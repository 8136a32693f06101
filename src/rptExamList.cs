/*
 * Fills the grid with exams. On load it picks the first exam type and refreshes, which lists the
 * current academic year's exams. Any later type lists that type's exams.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Exam list: the exams of the current academic year, or every exam of one type.
    /// </summary>
    public partial class rptExamList : Form
    {
        public rptExamList()
        {
            InitializeComponent();
        }

        private void rptExamList_Load(object sender, EventArgs e)
        {
            // Index 0 sends the refresh below down the academic-year branch.
            cmbExamType.SelectedIndex = 0;
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ExamMasterSP examMasterSP = new ExamMasterSP();
            dgvReport.DataSource = cmbExamType.SelectedIndex > 0 ? examMasterSP.ExamMaterGetallAccExamType(cmbExamType.Text)
                : examMasterSP.ExamMasterViewAllAccAcademicYear(AcademicYearInfo._academicYearId);
            // Only hides columns 0 and 6 when at least seven exist, so a narrower result cannot
            // throw.
            if (dgvReport.Columns.Count > 6)
            {
                dgvReport.Columns[0].Visible = dgvReport.Columns[6].Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
