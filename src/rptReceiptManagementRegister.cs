/*
 * Lists Management-type payment receipts between two picked dates, with the same flow as the
 * Government register but a different type string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReceiptManagementRegister : Form
    {
        public rptReceiptManagementRegister()
        {
            InitializeComponent();
        }

        private void rptReceiptManagementRegister_Load(object sender, EventArgs e)
        {
            // Moves the from-date to the first day of the current month before the first query;
            // the to-date is left as it is.
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            LoadReport();
        }

        private void LoadReport()
        {
            dgvReport.DataSource = new PaymentReceiptSP().PaymentReceiptViewTypeBetweenDates(dtpFromDate.Value, dtpToDate.Value, false, "Management");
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
