using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Refunds made between two dates, all or by first name. Where the settings keep government
    /// and management accounts apart, the account type can narrow the list too.
    /// </summary>
    public partial class rptFeeRefundedStudents : Form
    {
        public rptFeeRefundedStudents()
        {
            InitializeComponent();
        }

        /// <summary>Shows the report; accountTypes says whether the account type filter is offered.</summary>
        public void Showsss(bool accountTypes)
        {
            lblAccountType.Visible = cmbAccountType.Visible = accountTypes;
            Show();
        }

        private void rptFeeRefundedStudents_Load(object sender, EventArgs e)
        {
            cmbAccountType.Items.AddRange(new object[] { "All", "Government", "Management" });
            cmbAccountType.SelectedIndex = 0;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string name = txtFirstName.Text.Trim();
            DataTable dtbl = new FeeRefundSP().ReportFeeRefundedStudents(name == "" ? "All" : "Name", name, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            if (cmbAccountType.Visible && cmbAccountType.SelectedIndex > 0 && dtbl.Columns.Contains("Account Type"))
                dtbl.DefaultView.RowFilter = "[Account Type] = '" + cmbAccountType.Text + "'";
            dgvReport.DataSource = dtbl.DefaultView;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
