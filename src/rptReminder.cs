/*
 * Searches reminders between two chosen dates; loading only sets the dates, so the grid stays
 * empty until Refresh is pressed.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Reminders dated between two dates (whole days).
    /// </summary>
    public partial class rptReminder : Form
    {
        public rptReminder()
        {
            InitializeComponent();
        }

        private void rptReminder_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = dtpToDate.Value = DateTime.Today;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // .Date drops the time of day, so both ends of the range are whole dates.
            dgvReport.DataSource = new ReminderSP().ReminderSearchBetweenDates(dtpFromDate.Value.Date, dtpToDate.Value.Date);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
