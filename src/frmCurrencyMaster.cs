/*
 * Keeps currencies and their dated conversion rates through CurrencySP and ConversionRateSP. The
 * two grids drive editing: clicking a currency fills its fields and lists its rates, and clicking
 * a rate then picks that rate. The strId and strRateId fields record what is being edited, and
 * Save adds or edits first the currency and then the rate depending on whether each id is empty.
 * After a completed Save or Delete, Clear returns the form to an empty new-entry state and reloads
 * the currency list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Currencies with their conversion rates. Save stores the currency and, when a rate is
    /// entered, a rate from the chosen date on (or the picked rate, edited). Names and symbols
    /// used by another currency are refused; a currency in use is not deleted.
    /// </summary>
    public partial class frmCurrencyMaster : Form
    {
        CurrencySP currencySP = new CurrencySP();
        ConversionRateSP conversionRateSP = new ConversionRateSP();
        /// <summary>Ids of the currency and the rate being edited; empty for new ones.</summary>
        string strId = "", strRateId = "";

        public frmCurrencyMaster()
        {
            InitializeComponent();
        }

        private void frmCurrencyMaster_Load(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Resets both ids so the next Save adds a new currency, reloads the currency grid and
        /// leaves the rate grid empty until a currency is picked again.
        /// </summary>
        private void Clear()
        {
            strId = strRateId = "";
            txtCurrencyName.Text = txtCurrencySymbol.Text = txtConversionRate.Text = txtDescription.Text = "";
            dtpConversionDate.Value = DateTime.Today;
            dgvCurrency.DataSource = currencySP.CurrencyViewAll();
            dgvConversionRate.DataSource = null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stays 0 when no rate is typed, and in that case it is never used.
            decimal rate = 0;
            if (txtCurrencyName.Text.Trim() == "" || txtCurrencySymbol.Text.Trim() == "")
            {
                MessageBox.Show("Enter the currency and its symbol.", "Campus Automation");
                return;
            }
            // An empty rate box is allowed and saves the currency with no rate, but text that does
            // not parse as a number stops the save.
            if (txtConversionRate.Text.Trim() != "" && !decimal.TryParse(txtConversionRate.Text, out rate))
            {
                MessageBox.Show("Enter the conversion rate as a number.", "Campus Automation");
                return;
            }
            // A clash on either the name or the symbol stops the save before anything is written.
            // strId is passed to each check along with the value.
            if (currencySP.CurrencyNameCheckExistency(txtCurrencyName.Text.Trim(), strId) || currencySP.CurrencySymbolCheckExistency(txtCurrencySymbol.Text.Trim(), strId))
            {
                MessageBox.Show("This currency or symbol already exists.", "Campus Automation");
                return;
            }
            CurrencyInfo info = new CurrencyInfo();
            info.CurrencyId = strId;
            info.CurrencyName = txtCurrencyName.Text.Trim();
            info.CurrencySymbol = txtCurrencySymbol.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
            {
                currencySP.CurrencyAdd(info);
                // The new currency's id is found by matching column 1 against the saved name and
                // reading column 0, so the rate below can refer to it. If no row matches, strId
                // stays empty.
                foreach (DataRow dr in currencySP.CurrencyViewAll().Rows)
                    if (dr[1].ToString() == info.CurrencyName)
                        strId = dr[0].ToString();
            }
            else
                currencySP.CurrencyEdit(info);
            if (txtConversionRate.Text.Trim() != "")
            {
                ConversionRateInfo rateInfo = new ConversionRateInfo();
                // An empty strRateId adds a new rate for the chosen date, while a rate picked in
                // the grid is edited in place.
                rateInfo.ConversionRateId = strRateId;
                rateInfo.CurrencyId = strId;
                rateInfo.ConversionRate = rate;
                rateInfo.ConversionDate = dtpConversionDate.Value.Date;
                rateInfo.Description = "";
                if (strRateId == "")
                    conversionRateSP.ConversionRateAdd(rateInfo);
                else
                    conversionRateSP.ConversionRateEdit(rateInfo);
            }
            MessageBox.Show("Saved.", "Campus Automation");
            // Clear drops both ids, so pressing Save again after this adds a new currency.
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strId == "")
                return;
            // A currency reported as in use is refused with a message, and nothing is deleted.
            if (currencySP.CurrencyCheckExistency(strId))
                MessageBox.Show("This currency is in use.", "Campus Automation");
            else if (MessageBox.Show("Delete this currency and its rates?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The rates are deleted first so that no rate is left for a currency that no
                // longer exists.
                conversionRateSP.ConversionRateDeleteByCurrencyId(strId);
                currencySP.CurrencyDelete(strId);
                Clear();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCurrency_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;
            CurrencyInfo info = currencySP.CurrencyView(dgvCurrency.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.CurrencyId;
            // Picking a currency drops any rate picked earlier, so a rate typed next is added
            // rather than overwriting the old one. The date picker keeps its current value.
            strRateId = "";
            txtCurrencyName.Text = info.CurrencyName;
            txtCurrencySymbol.Text = info.CurrencySymbol;
            txtDescription.Text = info.Description;
            txtConversionRate.Text = "";
            dgvConversionRate.DataSource = conversionRateSP.ConversionRateViewByCurrencyId(strId);
        }

        /// <summary>Picks one of the currency's rates to edit.</summary>
        private void dgvConversionRate_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            ConversionRateInfo info = conversionRateSP.ConversionRateView(dgvConversionRate.Rows[e.RowIndex].Cells[0].Value.ToString());
            strRateId = info.ConversionRateId;
            // The rate is shown with two decimals, so a stored 0.3333 appears as 0.33 and is saved
            // back as 0.33 if Save is pressed without changes.
            txtConversionRate.Text = info.ConversionRate.ToString("0.00");
            dtpConversionDate.Value = info.ConversionDate;
        }
    }
}
