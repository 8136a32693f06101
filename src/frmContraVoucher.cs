/*
 * Records contra vouchers that move money between a bank account and another account, and lists
 * the saved vouchers in a grid. Load fills the account-type choices from the settings row and
 * binds both account pickers, then Clear sets up a blank entry. Save checks the input, adds or
 * edits the voucher, and writes one debit and one credit posting of the same amount. Clicking a
 * grid row loads that voucher and sets _VoucherNo, which puts Save into edit mode and lets Delete
 * act; Clear returns the form to new-voucher mode.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Contra vouchers between a cash and a bank account: a deposit debits the bank and credits
    /// the cash account, a withdrawal the other way round.
    /// </summary>
    public partial class frmContraVoucher : Form
    {
        /// <summary>
        /// Number of the voucher loaded from the grid; "" while a new voucher is being entered.
        /// </summary>
        private string _VoucherNo = "";

        public frmContraVoucher()
        {
            InitializeComponent();
        }

        private void frmContraVoucher_Load(object sender, EventArgs e)
        {
            txtVoucherNo.ReadOnly = true;
            // Column 3 of the settings row: vouchers split into government and management.
            DataTable dtblSettings = new SettingsSP().SettingsViewAll();
            // The split applies only when a settings row exists and its column 3 reads exactly
            // "True"; an empty settings table leaves "NA" as the only choice.
            bool split = dtblSettings.Rows.Count > 0 && dtblSettings.Rows[0][3].ToString() == "True";
            cmbAccountType.Items.AddRange(split ? new object[] { "Government", "Management" } : new object[] { "NA" });
            // With the split off, the picker stays on "NA", so every voucher and posting is saved
            // with that account type.
            cmbAccountType.Enabled = split;
            // Both pickers get the same binding, so the bank picker lists every account, not only
            // bank accounts.
            foreach (ComboBox cmb in new ComboBox[] { cmbBankAccount, cmbAccount })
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
            // The proposed number is the voucher count plus one, so 7 saved vouchers give "8". The
            // box is read-only, and Save uses it only for a new voucher.
            txtVoucherNo.Text = (new ContraSP().ContraCount() + 1).ToString();
            dtpVoucherDate.Value = DateTime.Today;
            dtpChequeDate.Value = DateTime.Today;
            // Index 0 needs the items added in Load, which runs before this first call.
            cmbAccountType.SelectedIndex = 0;
            ClassPicker.Unselect(cmbBankAccount);
            ClassPicker.Unselect(cmbAccount);
            chkDeposit.Checked = true;
            txtAmount.Text = "";
            txtChequeNo.Text = "";
            txtDescription.Text = "";
            dgvVouchers.DataSource = new ContraSP().ContraViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // A blank or non-numeric amount fails TryParse, and "0" or "-5" fail the positive
            // check.
            if (cmbBankAccount.SelectedValue == null || cmbAccount.SelectedValue == null || !decimal.TryParse(txtAmount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Select both accounts and enter the amount.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ContraInfo infoContra = new ContraInfo();
            // An edited voucher keeps the number it was loaded with, not the text in the box.
            infoContra.VoucherNumber = _VoucherNo == "" ? txtVoucherNo.Text : _VoucherNo;
            infoContra.BankAccountId = cmbBankAccount.SelectedValue.ToString();
            infoContra.AccountId = cmbAccount.SelectedValue.ToString();
            infoContra.CurrencyId = InstituteInfo._currencyId;
            infoContra.AccountType = cmbAccountType.Text;
            infoContra.VoucherDate = dtpVoucherDate.Value.Date;
            infoContra.Deposit = chkDeposit.Checked;
            infoContra.Amount = amount;
            infoContra.ChequeNumber = txtChequeNo.Text;
            infoContra.ChequeDate = dtpChequeDate.Value.Date;
            infoContra.Description = txtDescription.Text;
            ContraSP spContra = new ContraSP();
            if (_VoucherNo == "")
            {
                spContra.ContraAdd(infoContra);
            }
            else
            {
                spContra.ContraEdit(infoContra);
                // The voucher's old "Contra" postings are removed before the two new ones are
                // written, so an edit replaces its postings instead of adding to them.
                new AccountPostingSP().AccountPostingDeleteByVoucher(infoContra.VoucherNumber, "Contra");
            }
            // A 500 deposit debits the bank 500 and credits the other account 500; a withdrawal
            // swaps the two. Each save writes exactly one debit and one credit, so the pair always
            // balances.
            Post(infoContra, infoContra.Deposit ? infoContra.BankAccountId : infoContra.AccountId, amount, 0);
            Post(infoContra, infoContra.Deposit ? infoContra.AccountId : infoContra.BankAccountId, 0, amount);
            MessageBox.Show("Voucher " + infoContra.VoucherNumber + " saved.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Clear();
        }

        private void Post(ContraInfo infoContra, string accountId, decimal debit, decimal credit)
        {
            AccountPostingInfo infoPosting = new AccountPostingInfo();
            infoPosting.AccountPostingId = "";
            infoPosting.VoucherNumber = infoContra.VoucherNumber;
            infoPosting.CurrencyId = infoContra.CurrencyId;
            infoPosting.AccountId = accountId;
            infoPosting.AccountType = infoContra.AccountType;
            // The "Contra" tag here is the same one Save passes when it deletes a voucher's
            // earlier postings.
            infoPosting.Particular = "Contra";
            infoPosting.PostingDate = infoContra.VoucherDate;
            infoPosting.Debit = debit;
            infoPosting.Credit = credit;
            infoPosting.Description = infoContra.Description;
            new AccountPostingSP().AccountPostingAdd(infoPosting);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An empty _VoucherNo means no voucher has been loaded from the grid.
            if (_VoucherNo == "")
            {
                MessageBox.Show("Select a voucher to delete.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Delete voucher " + _VoucherNo + "?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // ContraVoucherDeleteAll removes the voucher with its postings.
                new ContraSP().ContraDeleteAll(_VoucherNo);
                // Clear leaves edit mode and reloads the grid, so the deleted voucher drops out of
                // the list.
                Clear();
            }
        }

        private void dgvVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives row index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Only the "Voucher No" cell is read from the grid; the full voucher is fetched again
            // by that number.
            ContraInfo infoContra = new ContraSP().ContraView(dgvVouchers.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
            _VoucherNo = infoContra.VoucherNumber;
            txtVoucherNo.Text = _VoucherNo;
            dtpVoucherDate.Value = infoContra.VoucherDate;
            cmbAccountType.Text = infoContra.AccountType;
            // Both pickers select by AccountId through their ValueMember.
            cmbBankAccount.SelectedValue = infoContra.BankAccountId;
            cmbAccount.SelectedValue = infoContra.AccountId;
            chkDeposit.Checked = infoContra.Deposit;
            txtAmount.Text = infoContra.Amount.ToString();
            txtChequeNo.Text = infoContra.ChequeNumber;
            dtpChequeDate.Value = infoContra.ChequeDate;
            txtDescription.Text = infoContra.Description;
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
