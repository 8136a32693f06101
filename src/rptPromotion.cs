using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Promotions, or pass-outs when Passed out is ticked, from the classes of a course (all courses when none is chosen)
    /// (PromotionSP.PromotionReport).
    /// </summary>
    public partial class rptPromotion : Form
    {
        public rptPromotion()
        {
            InitializeComponent();
        }

        private void rptPromotion_Load(object sender, EventArgs e)
        {
            ClassCombo.Courses(cmbCourse);
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.DataSource = new PromotionSP().PromotionReport(ClassCombo.Value(cmbCourse), !chkPassOut.Checked);
            dgvReport.Columns["PromotionId"].Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
