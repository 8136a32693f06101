/*
 * Both pickers start at today on load. The grid fills only when Refresh sends both picked days and
 * the current academic-year id to ProspectusSaleSP.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Prospectus sales of the current academic year made between two dates (whole days).
    /// </summary>
    public partial class rptProspectusSale : Form
    {
        public rptProspectusSale()
        {
            InitializeComponent();
        }

        private void rptProspectusSale_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = dtpToDate.Value = DateTime.Today;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // .Date strips any time of day from both bounds before they are sent.
            dgvReport.DataSource = new ProspectusSaleSP().ProspectussaleBetweenDates(dtpFromDate.Value.Date, dtpToDate.Value.Date, AcademicYearInfo._academicYearId);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
