/*
 * Journal voucher form. The user builds account lines in dgvDetails, each with either a debit or a
 * credit, and can save only when the two totals match. Load fills the account-type and account
 * lists and creates the detail columns, then Clear resets the form to a new voucher. _VoucherNo
 * chooses the save path: empty adds a new master, otherwise the master is edited and its old lines
 * and "Journal" postings are deleted and rewritten. Clicking a row in dgvVouchers loads that
 * voucher and its lines back for editing or deletion.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Journal vouchers: lines of debits and credits (dgvDetails) that must balance; each line is
    /// saved as a journal detail and posted.
    /// </summary>
    public partial class frmJournelVoucher : Form
    {
        /// <summary>
        /// Number of the voucher loaded from the grid; "" while a new voucher is being entered.
        /// </summary>
        private string _VoucherNo = "";

        public frmJournelVoucher()
        {
            InitializeComponent();
        }

        private void frmJournelVoucher_Load(object sender, EventArgs e)
        {
            txtVoucherNo.ReadOnly = true;
            // Column 3 of the settings row: vouchers split into government and management.
            DataTable dtblSettings = new SettingsSP().SettingsViewAll();
            // split is true only when a settings row exists and its column 3 reads "True". With no
            // settings rows the form falls back to the single "NA" type and disables the combo.
            bool split = dtblSettings.Rows.Count > 0 && dtblSettings.Rows[0][3].ToString() == "True";
            cmbAccountType.Items.AddRange(split ? new object[] { "Government", "Management" } : new object[] { "NA" });
            cmbAccountType.Enabled = split;
            cmbAccount.DataSource = new AccountSP().AccountViewAll();
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            // Columns are added in the order AccountId, Account, Debit, Credit. btnAdd and the
            // cell-click loader both depend on this order because they pass positional values to
            // Rows.Add.
            dgvDetails.Columns.Add("AccountId", "AccountId");
            dgvDetails.Columns.Add("Account", "Account");
            dgvDetails.Columns.Add("Debit", "Debit");
            dgvDetails.Columns.Add("Credit", "Credit");
            // The hidden AccountId column carries the id that save reads back for each line.
            dgvDetails.Columns["AccountId"].Visible = false;
            Clear();
        }

        private void Clear()
        {
            _VoucherNo = "";
            // The proposed number is the count of stored masters plus one, so with 12 stored it
            // shows 13.
            txtVoucherNo.Text = (new JournalMasterSP().JournalMasterCount() + 1).ToString();
            dtpVoucherDate.Value = DateTime.Today;
            // Index 0 is "Government" when split and "NA" otherwise. Both lists have at least one
            // item, so this index always exists.
            cmbAccountType.SelectedIndex = 0;
            txtNarration.Text = "";
            ClearLine();
            dgvDetails.Rows.Clear();
            dgvVouchers.DataSource = new JournalMasterSP().JournalMasterViewAll();
        }

        private void ClearLine()
        {
            ClassPicker.Unselect(cmbAccount);
            txtDebit.Text = "";
            txtCredit.Text = "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            decimal debit = 0, credit = 0;
            // Blank amounts count as 0, and exactly one of the two must be positive. Debit 500
            // with credit blank passes. Debit 500 with credit 200, or both blank, fails the (debit
            // > 0) == (credit > 0) test. Negative amounts are rejected.
            if (cmbAccount.SelectedValue == null || (txtDebit.Text.Trim() != "" && !decimal.TryParse(txtDebit.Text, out debit))
                || (txtCredit.Text.Trim() != "" && !decimal.TryParse(txtCredit.Text, out credit)) || (debit > 0) == (credit > 0) || debit < 0 || credit < 0)
            {
                MessageBox.Show("Select the account and enter either a debit or a credit amount.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The amount that was not entered is stored as 0, so both cells always hold decimals
            // for the save totals.
            dgvDetails.Rows.Add(cmbAccount.SelectedValue.ToString(), cmbAccount.Text, debit, credit);
            ClearLine();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvDetails.CurrentRow != null)
            {
                // This only removes the highlighted line from the grid; nothing is stored until
                // Save.
                dgvDetails.Rows.Remove(dgvDetails.CurrentRow);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal debit = 0, credit = 0;
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                debit += Convert.ToDecimal(dgvr.Cells["Debit"].Value);
                credit += Convert.ToDecimal(dgvr.Cells["Credit"].Value);
            }
            // A zero debit total is rejected, which also blocks saving an empty grid.
            if (debit == 0 || debit != credit)
            {
                MessageBox.Show("Add lines whose debits and credits are equal.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            JournalMasterInfo infoJournal = new JournalMasterInfo();
            // An edited voucher keeps its original number instead of the proposed one.
            infoJournal.VoucherNumber = _VoucherNo == "" ? txtVoucherNo.Text : _VoucherNo;
            infoJournal.CurrencyId = InstituteInfo._currencyId;
            infoJournal.VoucherDate = dtpVoucherDate.Value.Date;
            infoJournal.Narration = txtNarration.Text;
            infoJournal.Description = "";
            JournalMasterSP spJournal = new JournalMasterSP();
            if (_VoucherNo == "")
            {
                spJournal.JournalMasterAdd(infoJournal);
            }
            else
            {
                spJournal.JournalMasterEdit(infoJournal);
                // The voucher's existing detail rows and "Journal" postings are deleted by number
                // before the loop below re-adds one detail and one posting per grid line.
                new JournalDetailsSP().JournalDetailsDeleteByVoucherNumber(_VoucherNo);
                new AccountPostingSP().AccountPostingDeleteByVoucher(_VoucherNo, "Journal");
            }
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                JournalDetailsInfo infoDetails = new JournalDetailsInfo();
                infoDetails.JournelDetailsId = "";
                infoDetails.VoucherNumber = infoJournal.VoucherNumber;
                infoDetails.AccountId = dgvr.Cells["AccountId"].Value.ToString();
                // The single combo value is applied as the account type of every line in the
                // voucher.
                infoDetails.AccountType = cmbAccountType.Text;
                infoDetails.DebitAmount = Convert.ToDecimal(dgvr.Cells["Debit"].Value);
                infoDetails.CreditAmount = Convert.ToDecimal(dgvr.Cells["Credit"].Value);
                infoDetails.Description = "";
                new JournalDetailsSP().JournalDetailsAdd(infoDetails);
                AccountPostingInfo infoPosting = new AccountPostingInfo();
                infoPosting.AccountPostingId = "";
                infoPosting.VoucherNumber = infoJournal.VoucherNumber;
                infoPosting.CurrencyId = infoJournal.CurrencyId;
                infoPosting.AccountId = infoDetails.AccountId;
                infoPosting.AccountType = infoDetails.AccountType;
                infoPosting.Particular = "Journal";
                infoPosting.PostingDate = infoJournal.VoucherDate;
                infoPosting.Debit = infoDetails.DebitAmount;
                infoPosting.Credit = infoDetails.CreditAmount;
                infoPosting.Description = infoJournal.Narration;
                new AccountPostingSP().AccountPostingAdd(infoPosting);
            }
            MessageBox.Show("Voucher " + infoJournal.VoucherNumber + " saved.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clear also reloads dgvVouchers, so the saved voucher appears in the list.
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // _VoucherNo is empty unless a voucher was loaded by clicking dgvVouchers.
            if (_VoucherNo == "")
            {
                MessageBox.Show("Select a voucher to delete.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Delete voucher " + _VoucherNo + "?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // JournelDeleteAllByVoucherNumber removes the voucher with its lines and postings.
                new JournalMasterSP().JournelDeleteAllByVoucherNumber(_VoucherNo);
                Clear();
            }
        }

        private void dgvVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which has no voucher row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The voucher number is read from the bound table's "Voucher No" column.
            JournalMasterInfo infoJournal = new JournalMasterSP().JournalMasterView(dgvVouchers.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
            _VoucherNo = infoJournal.VoucherNumber;
            txtVoucherNo.Text = _VoucherNo;
            dtpVoucherDate.Value = infoJournal.VoucherDate;
            txtNarration.Text = infoJournal.Narration;
            dgvDetails.Rows.Clear();
            foreach (DataRow dr in new JournalDetailsSP().JournalDetailsViewByVoucherNumber(_VoucherNo).Rows)
            {
                // Each line overwrites the account type, so the last line's value is the one
                // shown. Save then writes that one value to every line.
                cmbAccountType.Text = dr[3].ToString();
                // Positions 2, 7, 4 and 5 of the detail row fill the grid's AccountId, Account,
                // Debit and Credit columns in that order.
                dgvDetails.Rows.Add(dr[2].ToString(), dr[7].ToString(), decimal.Parse(dr[4].ToString()), decimal.Parse(dr[5].ToString()));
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
    }
}
