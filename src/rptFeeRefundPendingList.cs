using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Refundable fees collected between two dates and not refunded yet, narrowed by admission
    /// number, else by first name, else by fee head, when one is given.
    /// </summary>
    public partial class rptFeeRefundPendingList : Form
    {
        public rptFeeRefundPendingList()
        {
            InitializeComponent();
        }

        private void rptFeeRefundPendingList_Load(object sender, EventArgs e)
        {
            FeeComboFill.Bind(cmbFeeHead, new FeeRefundSP().RefundableFeeHeads(), 1, 0);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string type = txtAdmissionNo.Text.Trim() != "" ? "AdmissionNo" : txtFirstName.Text.Trim() != "" ? "Name" : cmbFeeHead.SelectedIndex != -1 ? "FeeHead" : "All";
            dgvReport.DataSource = new FeeRefundSP().StudentListForFeeRefundInAllCase(type, txtFirstName.Text.Trim(), FeeComboFill.Value(cmbFeeHead), txtAdmissionNo.Text.Trim(), dtpFromDate.Value.Date, dtpToDate.Value.Date);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
