/*
 * Lists visitor enquiries between two dates picked by the user. The grid stays empty until Refresh
 * is pressed, because Load only sets both pickers to today.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Visitors between two dates, within the current academic year.
    /// </summary>
    public partial class rptVisitorsEnquiry : Form
    {
        public rptVisitorsEnquiry()
        {
            InitializeComponent();
        }

        private void rptVisitorsEnquiry_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = dtpToDate.Value = DateTime.Today;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Both picked values lose their time of day, and the academic year's start and end
            // dates are passed as well.
            dgvReport.DataSource = new VisitorsEnquirySP().VisitorsEnquiryBetweenDatesForReport(dtpFromDate.Value.Date, dtpToDate.Value.Date, AcademicYearInfo._fromDate, AcademicYearInfo._toDate);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
