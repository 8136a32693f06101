using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Students whose leaving was recorded as YearOut, from the classes of a course (all courses when none is chosen)
    /// (PromotionSP.YearOutReport).
    /// </summary>
    public partial class rptYearOut : Form
    {
        public rptYearOut()
        {
            InitializeComponent();
        }

        private void rptYearOut_Load(object sender, EventArgs e)
        {
            ClassCombo.Courses(cmbCourse);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new PromotionSP().YearOutReport(ClassCombo.Value(cmbCourse));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
