using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fees collected between two dates of every account type, for all fee heads or one; amounts in the
    /// institute's currency.
    /// </summary>
    public partial class rptFeeCollection : Form
    {
        /// <summary>The account type shown: "NA" for every type; the Government and Management screens set theirs.</summary>
        protected string accountType = "NA";

        public rptFeeCollection()
        {
            InitializeComponent();
        }

        private void rptFeeCollection_Load(object sender, EventArgs e)
        {
            FeeComboFill.FeeHeads(cmbFeeHead);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FeeCollectionSP feeCollectionSP = new FeeCollectionSP();
            if (cmbFeeHead.SelectedIndex == -1)
                dgvReport.DataSource = feeCollectionSP.FeeCollectionViewAllByDates(dtpFromDate.Value.Date, dtpToDate.Value.Date, InstituteInfo._currencyId, accountType);
            else
                dgvReport.DataSource = feeCollectionSP.FeeCollectionViewAllByDatesAndFeeHead(dtpFromDate.Value.Date, dtpToDate.Value.Date, InstituteInfo._currencyId, FeeComboFill.Value(cmbFeeHead), accountType);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
