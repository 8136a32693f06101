/*
 * Keeps a list of accounts and a form for adding, editing and deleting them. The field _AccountId
 * chooses the mode: it is empty for a new account, and a grid click fills it so that Save edits
 * that account. Load binds the account-group list and then calls Clear, which resets the inputs
 * and reloads the grid. Clear runs again after every save or delete, so the form always goes back
 * to new-account mode and shows current rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAccoutCreation : Form
    {
        /// <summary>
        /// Id of the account loaded from the grid; "" while a new account is being entered.
        /// </summary>
        private string _AccountId = "";

        public frmAccoutCreation()
        {
            InitializeComponent();
        }

        private void frmAccoutCreation_Load(object sender, EventArgs e)
        {
            // The combo box shows AccountGroupName but gives the AccountGroupId as SelectedValue,
            // which Save writes into the account.
            cmbAccountGroup.DataSource = new AccountGroupSP().AccountGroupViewForAccountCreation();
            cmbAccountGroup.DisplayMember = "AccountGroupName";
            cmbAccountGroup.ValueMember = "AccountGroupId";
            // This is called after the binding so that the form opens with the grid filled and in
            // new-account mode.
            Clear();
        }

        private void Clear()
        {
            // Emptying the id makes the next Save call AccountAdd instead of AccountEdit.
            _AccountId = "";
            foreach (TextBox txt in new TextBox[] { txtAccountName, txtOpeningBalance, txtAddress, txtPhoneNumber, txtEmail, txtContactNumber, txtBankName, txtAccountNumber, txtDescription })
            {
                txt.Text = "";
            }
            chkCredit.Checked = false;
            ClassPicker.Unselect(cmbAccountGroup);
            // The grid is reloaded here, so the list shows the result of any add, edit or delete
            // that came just before.
            dgvAccounts.DataSource = new AccountSP().AccountViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank opening balance is allowed and stays 0. For example, "" saves 0, "1500.50"
            // saves 1500.50, and "abc" fails TryParse and is rejected.
            decimal openingBalance = 0;
            // SelectedValue is null when no group is picked, so this check stops the ToString call
            // further down from running on null.
            if (txtAccountName.Text.Trim() == "" || cmbAccountGroup.SelectedValue == null
                || (txtOpeningBalance.Text.Trim() != "" && !decimal.TryParse(txtOpeningBalance.Text, out openingBalance)))
            {
                MessageBox.Show("Enter the account name, its group and a valid opening balance.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AccountInfo infoAccount = new AccountInfo();
            infoAccount.AccountId = _AccountId;
            infoAccount.AccountGroupId = cmbAccountGroup.SelectedValue.ToString();
            // Only the name is trimmed; the other text fields are stored exactly as typed.
            infoAccount.AccountName = txtAccountName.Text.Trim();
            infoAccount.OpeningBalance = openingBalance;
            infoAccount.Credit = chkCredit.Checked;
            infoAccount.Address = txtAddress.Text;
            infoAccount.PhoneNumber = txtPhoneNumber.Text;
            infoAccount.Email = txtEmail.Text;
            infoAccount.BankName = txtBankName.Text;
            infoAccount.AccountNumber = txtAccountNumber.Text;
            infoAccount.ContactNumber = txtContactNumber.Text;
            infoAccount.Description = txtDescription.Text;
            AccountSP spAccount = new AccountSP();
            // An empty id means the form was not loaded from the grid, so the record is new.
            if (_AccountId == "")
            {
                spAccount.AccountAdd(infoAccount);
            }
            else
            {
                spAccount.AccountEdit(infoAccount);
            }
            MessageBox.Show("Saved.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clearing after the save stops a second click from adding the same new account again.
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs an account loaded from the grid first.
            if (_AccountId == "")
            {
                MessageBox.Show("Select an account to delete.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (new AccountPostingSP().AccountPostingViewByAccountIdInDatatable(_AccountId).Rows.Count > 0)
            {
                // An account with any posting rows is kept, so the postings still point to an
                // account.
                MessageBox.Show("The account has postings and cannot be deleted.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Delete the account?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new AccountSP().AccountDelete(_AccountId);
                Clear();
            }
        }

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a click on the column header, and there is no record to load
            // for it.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The grid must have a column named "AccountId"; the full record is then fetched by
            // that id, not read from the grid cells.
            AccountInfo infoAccount = new AccountSP().AccountView(dgvAccounts.Rows[e.RowIndex].Cells["AccountId"].Value.ToString());
            // The id is set from the fetched record, so Save and Delete now act on this account.
            _AccountId = infoAccount.AccountId;
            txtAccountName.Text = infoAccount.AccountName;
            cmbAccountGroup.SelectedValue = infoAccount.AccountGroupId;
            // This text is parsed again by Save, so an unchanged balance is written back with the
            // same value.
            txtOpeningBalance.Text = infoAccount.OpeningBalance.ToString();
            chkCredit.Checked = infoAccount.Credit;
            txtAddress.Text = infoAccount.Address;
            txtPhoneNumber.Text = infoAccount.PhoneNumber;
            txtEmail.Text = infoAccount.Email;
            txtBankName.Text = infoAccount.BankName;
            txtAccountNumber.Text = infoAccount.AccountNumber;
            txtContactNumber.Text = infoAccount.ContactNumber;
            txtDescription.Text = infoAccount.Description;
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
