/*
 * Shows one day's fee collections: the course combo is filled on load, and Refresh picks between
 * an all-courses query and a per-course one, passing the date, the institute currency id and the
 * account type "NA".
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fees collected on one day, of every account type, for all courses or one; amounts in the
    /// institute's currency.
    /// </summary>
    public partial class rptDailyFeeCollection : Form
    {
        public rptDailyFeeCollection()
        {
            InitializeComponent();
        }

        private void rptDailyFeeCollection_Load(object sender, EventArgs e)
        {
            FeeComboFill.Courses(cmbCourse);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FeeCollectionSP feeCollectionSP = new FeeCollectionSP();
            // Index -1, no course selected, means all courses; the date is trimmed to midnight
            // with .Date.
            if (cmbCourse.SelectedIndex == -1)
                dgvReport.DataSource = feeCollectionSP.DailyFeeCollectionViewAll(dtpCollectionDate.Value.Date, InstituteInfo._currencyId, "NA");
            else
                dgvReport.DataSource = feeCollectionSP.DailyFeeCollectionViewAllByCourseId(dtpCollectionDate.Value.Date, InstituteInfo._currencyId, "NA", FeeComboFill.Value(cmbCourse));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
