/*
 * Records receipt and payment vouchers as a voucher row, two ledger postings and an optional
 * cost-centre row. Load picks the mode from the window title, fills the combos from settings, cost
 * centres and accounts, then Clear starts a new voucher. Save validates the input, then adds or
 * edits the voucher. On an edit it first removes the old postings, then debits the "to" account
 * and credits the "from" account with the same amount. A grid click loads a voucher and sets
 * _VoucherNo, which turns Save into an edit and lets Delete proceed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Receipt and payment vouchers: the menu handler sets Text to "Receipt Voucher" or "Payment
    /// Voucher" before Show. A receipt moves the amount from the account to the cash/bank account,
    /// a payment from the cash/bank account to the account; the "to" side is debited.
    /// </summary>
    public partial class frmReceiptVoucher : Form
    {
        private bool _Payment = false;
        /// <summary>
        /// Written on every posting and cost-centre row, and used again by RemovePostings and the
        /// grid click to find them, so save, edit and delete all match on it.
        /// </summary>
        private string _Particular = "Receipt";
        /// <summary>
        /// Number of the voucher loaded from the grid; "" while a new voucher is being entered.
        /// </summary>
        private string _VoucherNo = "";

        public frmReceiptVoucher()
        {
            InitializeComponent();
        }

        private void frmReceiptVoucher_Load(object sender, EventArgs e)
        {
            // Any title other than "Payment Voucher", including the designer's default, gives
            // receipt mode.
            _Payment = Text == "Payment Voucher";
            _Particular = _Payment ? "Payment" : "Receipt";
            txtVoucherNo.ReadOnly = true;
            // The settings row says whether vouchers are split into government and management
            // (column 3) and whether they carry a cost centre (column 4).
            DataTable dtblSettings = new SettingsSP().SettingsViewAll();
            bool split = dtblSettings.Rows.Count > 0 && dtblSettings.Rows[0][3].ToString() == "True";
            // Without the split the only item is "NA", which Clear selects as index 0 and Save
            // stores as the account type.
            cmbAccountType.Items.AddRange(split ? new object[] { "Government", "Management" } : new object[] { "NA" });
            cmbAccountType.Enabled = split;
            cmbCostCentre.Enabled = dtblSettings.Rows.Count > 0 && dtblSettings.Rows[0][4].ToString() == "True";
            foreach (DataRow dr in new CostCentreDetailsSP().CostCentreNameViewAll().Rows)
            {
                cmbCostCentre.Items.Add(dr[0].ToString());
            }
            foreach (ComboBox cmb in new ComboBox[] { cmbAccount, cmbCashBank })
            {
                cmb.DataSource = new AccountSP().AccountViewAll();
                cmb.DisplayMember = "AccountName";
                cmb.ValueMember = "AccountId";
            }
            Clear();
        }

        private void Clear()
        {
            _VoucherNo = "";
            // Proposes the stored voucher count plus one; for example, 12 saved vouchers give 13.
            // Save uses this number only while _VoucherNo is empty.
            txtVoucherNo.Text = (new PaymentReceiptSP().PaymentReceiptCount() + 1).ToString();
            dtpVoucherDate.Value = DateTime.Today;
            dtpChequeDate.Value = DateTime.Today;
            cmbAccountType.SelectedIndex = 0;
            ClassPicker.Unselect(cmbAccount);
            ClassPicker.Unselect(cmbCashBank);
            cmbCostCentre.Text = "";
            txtAmount.Text = "";
            txtChequeNo.Text = "";
            txtDescription.Text = "";
            // The grid reloads on every Clear, so after a save or delete it shows the current list
            // for this mode.
            dgvVouchers.DataSource = new PaymentReceiptSP().PaymentViewAll(_Payment);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Rejects a missing account, text that does not parse such as "abc", or an amount of
            // zero or less, before anything is written.
            if (cmbAccount.SelectedValue == null || cmbCashBank.SelectedValue == null || !decimal.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Select both accounts and enter the amount.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PaymentReceiptInfo infoVoucher = new PaymentReceiptInfo();
            // A loaded voucher keeps its own number; a new one takes the number proposed by Clear.
            infoVoucher.VoucherNumber = _VoucherNo == "" ? txtVoucherNo.Text : _VoucherNo;
            // In a receipt, money moves from the account to cash/bank; in a payment, from
            // cash/bank to the account. So a payment of 500 debits the account and credits
            // cash/bank.
            infoVoucher.AccountIdFrom = (_Payment ? cmbCashBank : cmbAccount).SelectedValue.ToString();
            infoVoucher.AccountIdTo = (_Payment ? cmbAccount : cmbCashBank).SelectedValue.ToString();
            infoVoucher.CurrencyId = InstituteInfo._currencyId;
            infoVoucher.AccountType = cmbAccountType.Text;
            infoVoucher.VoucherDate = dtpVoucherDate.Value.Date;
            infoVoucher.Payment = _Payment;
            infoVoucher.ChequeNumber = txtChequeNo.Text;
            infoVoucher.ChequeDate = dtpChequeDate.Value.Date;
            infoVoucher.Amount = amount;
            infoVoucher.Description = txtDescription.Text;
            PaymentReceiptSP spVoucher = new PaymentReceiptSP();
            if (_VoucherNo == "")
            {
                spVoucher.PaymentReceiptAdd(infoVoucher);
            }
            else
            {
                spVoucher.PaymentReceiptEdit(infoVoucher);
                // Removing the old postings and cost-centre row before posting again keeps an edit
                // from doubling the balances.
                RemovePostings(infoVoucher.VoucherNumber);
            }
            // Debit and credit use the same amount, so the two rows balance.
            Post(infoVoucher, infoVoucher.AccountIdTo, amount, 0);
            Post(infoVoucher, infoVoucher.AccountIdFrom, 0, amount);
            // A cost-centre row is written only when settings enable it and a name is entered. On
            // an edit that blanks the name, none remains, because RemovePostings has already
            // deleted the old row.
            if (cmbCostCentre.Enabled && cmbCostCentre.Text.Trim() != "")
            {
                CostCentreDetailsInfo infoCostCentre = new CostCentreDetailsInfo();
                infoCostCentre.CostCentreDetailsId = "";
                infoCostCentre.VoucherNumber = infoVoucher.VoucherNumber;
                infoCostCentre.CostCentreName = cmbCostCentre.Text.Trim();
                infoCostCentre.Particulars = _Particular;
                infoCostCentre.Amount = amount;
                infoCostCentre.Description = txtDescription.Text;
                new CostCentreDetailsSP().CostCentreDetailsAdd(infoCostCentre);
            }
            MessageBox.Show("Voucher " + infoVoucher.VoucherNumber + " saved.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Clear();
        }

        /// <summary>
        /// Writes one ledger row for accountId with the voucher's number, currency, type, date and
        /// description; callers pass zero for the side not used.
        /// </summary>
        private void Post(PaymentReceiptInfo infoVoucher, string accountId, decimal debit, decimal credit)
        {
            AccountPostingInfo infoPosting = new AccountPostingInfo();
            infoPosting.AccountPostingId = "";
            infoPosting.VoucherNumber = infoVoucher.VoucherNumber;
            infoPosting.CurrencyId = infoVoucher.CurrencyId;
            infoPosting.AccountId = accountId;
            infoPosting.AccountType = infoVoucher.AccountType;
            infoPosting.Particular = _Particular;
            infoPosting.PostingDate = infoVoucher.VoucherDate;
            infoPosting.Debit = debit;
            infoPosting.Credit = credit;
            infoPosting.Description = infoVoucher.Description;
            new AccountPostingSP().AccountPostingAdd(infoPosting);
        }

        /// <summary>
        /// Removes the postings and cost centre rows of the voucher.
        /// </summary>
        private void RemovePostings(string voucherNo)
        {
            // Matching on _Particular as well as the number limits the removal to rows written by
            // this voucher kind.
            new AccountPostingSP().AccountPostingDeleteByVoucher(voucherNo, _Particular);
            CostCentreDetailsSP spCostCentre = new CostCentreDetailsSP();
            foreach (DataRow dr in spCostCentre.CostCentreDetailsViewAllByVoucher(voucherNo, _Particular).Rows)
            {
                // Column 0 of each cost-centre row is the id that the delete takes.
                spCostCentre.CostCentreDetailsDelete(dr[0].ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a grid click sets _VoucherNo, so Delete needs a voucher loaded from the grid
            // first.
            if (_VoucherNo == "")
            {
                MessageBox.Show("Select a voucher to delete.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Delete voucher " + _VoucherNo + "?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new PaymentReceiptSP().PaymentReceiptDelete(_VoucherNo);
                RemovePostings(_VoucherNo);
                Clear();
            }
        }

        private void dgvVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The full voucher is read again by the value in the "Voucher No" column instead of
            // being taken from the other grid cells.
            PaymentReceiptInfo infoVoucher = new PaymentReceiptSP().PaymentReceiptView(dgvVouchers.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
            _VoucherNo = infoVoucher.VoucherNumber;
            txtVoucherNo.Text = _VoucherNo;
            dtpVoucherDate.Value = infoVoucher.VoucherDate;
            cmbAccountType.Text = infoVoucher.AccountType;
            // Maps the accounts back with the same swap that Save used, so a reloaded payment
            // shows its "to" account in cmbAccount.
            cmbAccount.SelectedValue = _Payment ? infoVoucher.AccountIdTo : infoVoucher.AccountIdFrom;
            cmbCashBank.SelectedValue = _Payment ? infoVoucher.AccountIdFrom : infoVoucher.AccountIdTo;
            txtAmount.Text = infoVoucher.Amount.ToString();
            txtChequeNo.Text = infoVoucher.ChequeNumber;
            dtpChequeDate.Value = infoVoucher.ChequeDate;
            txtDescription.Text = infoVoucher.Description;
            DataTable dtblCostCentre = new CostCentreDetailsSP().CostCentreDetailsViewAllByVoucher(_VoucherNo, _Particular);
            // Column 2 of the first cost-centre row holds the name; with no row the box is
            // blanked.
            cmbCostCentre.Text = dtblCostCentre.Rows.Count > 0 ? dtblCostCentre.Rows[0][2].ToString() : "";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
