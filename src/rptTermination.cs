using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Students whose leaving was recorded as Termination, from the classes of a course (all courses when none is chosen)
    /// (PromotionSP.TerminationReport).
    /// </summary>
    public partial class rptTermination : Form
    {
        public rptTermination()
        {
            InitializeComponent();
        }

        private void rptTermination_Load(object sender, EventArgs e)
        {
            ClassCombo.Courses(cmbCourse);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new PromotionSP().TerminationReport(ClassCombo.Value(cmbCourse));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
