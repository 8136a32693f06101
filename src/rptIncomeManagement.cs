/*
 * Shows an income-and-expenditure summary of the postings tagged "Management" between the two
 * picked dates. Load and Refresh both call LoadReport, which rereads the pickers, builds a new
 * table and replaces the grid's source.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptIncomeManagement : Form
    {
        public rptIncomeManagement()
        {
            InitializeComponent();
        }

        private void rptIncomeManagement_Load(object sender, EventArgs e)
        {
            // The from-date opens on the first day of the current month, and the to-date keeps the
            // picker's own value.
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            LoadReport();
        }

        private void LoadReport()
        {
            // Sub-groups of the built-in Income group (2) and Expenses group (1), each with its net
            // amount over the dates, then the totals and the surplus (income less expenditure).
            AccountGroupSP spAccountGroup = new AccountGroupSP();
            AccountPostingSP spAccountPosting = new AccountPostingSP();
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("Group");
            dtbl.Columns.Add("Income", typeof(decimal));
            dtbl.Columns.Add("Expenditure", typeof(decimal));
            decimal income = 0, expenditure = 0;
            foreach (string under in new string[] { "2", "1" })
            {
                foreach (DataRow drGroup in spAccountGroup.AccoundGroupIdsByAccountGroupUnder(under).Rows)
                {
                    decimal net = 0;
                    // A group's net is column 3 less column 4, summed over its rows: rows 500/100
                    // and 50/250 give 400 - 200 = 200.
                    foreach (DataRow dr in spAccountPosting.TrialBlanceView(dtpToDate.Value, dtpFromDate.Value, "Management", InstituteInfo._currencyId, drGroup[0].ToString()).Rows)
                    {
                        // Any cell that decimal.Parse rejects stops the report with a
                        // FormatException.
                        net += decimal.Parse(dr[3].ToString()) - decimal.Parse(dr[4].ToString());
                    }
                    if (under == "2")
                    {
                        dtbl.Rows.Add(drGroup[1].ToString(), net, 0m);
                        income += net;
                    }
                    else
                    {
                        // Expenditure is shown with its sign flipped, so a net of -300 appears as
                        // 300 and adds 300 to the total.
                        dtbl.Rows.Add(drGroup[1].ToString(), 0m, -net);
                        expenditure -= net;
                    }
                }
            }
            dtbl.Rows.Add("Total", income, expenditure);
            // Surplus sits in the Income column, so income 1000 less expenditure 700 shows 300.
            dtbl.Rows.Add("Surplus", income - expenditure, 0m);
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
