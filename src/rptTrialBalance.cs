/*
 * Shows a trial balance for a date range, account group and account type. On load the range starts
 * on the first of the current month, the group list gets an "All" row with id "0" at the top, and
 * the report is fetched; Refresh fetches it again. LoadReport adds up the Credit and Debit columns
 * and appends a Total row. Subclasses change only accountType, which every fetch passes on.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTrialBalance : Form
    {
        /// <summary>The account type shown: "NA" for every type; the Government and Management screens set theirs.</summary>
        protected string accountType = "NA";

        public rptTrialBalance()
        {
            InitializeComponent();
        }

        private void rptTrialBalance_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataTable dtblGroups = new AccountGroupSP().AccountGroupViewForAccountCreation();
            DataRow drAll = dtblGroups.NewRow();
            drAll[0] = "0";
            drAll[1] = "All";
            // Put at index 0, "All" is the group first selected, and its "0" matches what
            // LoadReport sends when nothing is selected.
            dtblGroups.Rows.InsertAt(drAll, 0);
            cmbAccountGroup.DataSource = dtblGroups;
            cmbAccountGroup.DisplayMember = "AccountGroupName";
            cmbAccountGroup.ValueMember = "AccountGroupId";
            LoadReport();
        }

        private void LoadReport()
        {
            // One row an account (its net credit or debit), then the totals, which agree when
            // every voucher balances.
            DataTable dtbl = new AccountPostingSP().TrialBlanceView(dtpToDate.Value, dtpFromDate.Value, accountType, InstituteInfo._currencyId, cmbAccountGroup.SelectedValue == null ? "0" : cmbAccountGroup.SelectedValue.ToString());
            decimal credit = 0, debit = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                credit += decimal.Parse(dr["Credit"].ToString());
                debit += decimal.Parse(dr["Debit"].ToString());
            }
            // The five values given need a five-column table; credits of 100 and 50 give a Total
            // credit of 150.
            if (dtbl.Columns.Count == 5)
            {
                dtbl.Rows.Add(null, "Total", null, credit, debit);
            }
            dgvReport.DataSource = dtbl;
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
