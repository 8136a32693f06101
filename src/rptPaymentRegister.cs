/*
 * Lists payment receipts between two picked dates in a grid. On load the from-date is moved to the
 * first of the current month and the grid fills at once; Refresh reloads it with the dates now
 * picked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPaymentRegister : Form
    {
        public rptPaymentRegister()
        {
            InitializeComponent();
        }

        private void rptPaymentRegister_Load(object sender, EventArgs e)
        {
            // The date is built from today's year and month with day 1, so on 15 March the
            // from-date becomes 1 March at midnight.
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            LoadReport();
        }

        private void LoadReport()
        {
            // Load and Refresh both fill the grid through this call.
            dgvReport.DataSource = new PaymentReceiptSP().PaymentReceiptViewBetweenDates(dtpFromDate.Value, dtpToDate.Value, true);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
