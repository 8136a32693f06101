using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptContraManagement : Form
    {
        /// <summary>
        /// "NA", "Government" or "Management", as the menu handler passes it to Showsss.
        /// </summary>
        private string _AccountType = "NA";

        public rptContraManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the account type, then shows the screen, so Load already reads it.
        /// </summary>
        public void Showsss(string accountType)
        {
            _AccountType = accountType;
            Show();
        }

        private void rptContraManagement_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            LoadReport();
        }

        private void LoadReport()
        {
            dgvReport.DataSource = new ContraSP().ReportContraAll(dtpFromDate.Value, dtpToDate.Value, _AccountType);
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
