/*
 * Fee heads are listed in a grid and edited through one set of fields whose mode depends on strId.
 * When it is empty, save adds a head. A grid click loads a head, which switches save to edit and
 * lets delete act. Clear resets the fields, unselects the account and reloads the list, and it
 * runs after each save and delete.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fee heads, each with the account that its fees go to: save, edit, delete, and the list.
    /// A name used by another head is refused, and so is deleting a head that a structure uses.
    /// </summary>
    public partial class frmFeeHead : Form
    {
        FeeHeadSP feeHeadSP = new FeeHeadSP();
        /// <summary>Id of the head being edited; empty for a new one.</summary>
        string strId = "";

        public frmFeeHead()
        {
            InitializeComponent();
        }

        private void frmFeeHead_Load(object sender, EventArgs e)
        {
            // The account combo shows AccountName and yields AccountId, which save stores and
            // which a loaded head is matched against.
            cmbAccount.DataSource = new AccountSP().AccountViewAll();
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            Clear();
        }

        private void Clear()
        {
            strId = "";
            txtFeeHeadName.Text = txtDescription.Text = "";
            ClassPicker.Unselect(cmbAccount);
            dgvFeeHead.DataSource = feeHeadSP.FeeHeadViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtFeeHeadName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the fee head.", "Campus Automation");
                return;
            }
            // strId is passed with the name, so the check is made against the head being edited;
            // it is empty when adding.
            if (feeHeadSP.FeeHeadCheckExistency(txtFeeHeadName.Text.Trim(), strId))
            {
                MessageBox.Show("This fee head already exists.", "Campus Automation");
                return;
            }
            FeeHeadInfo info = new FeeHeadInfo();
            info.FeeHeadId = strId;
            // With no account chosen, the head is saved with an empty AccountId.
            info.AccountId = cmbAccount.SelectedValue == null ? "" : cmbAccount.SelectedValue.ToString();
            info.FeeHeadName = txtFeeHeadName.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
                feeHeadSP.FeeHeadAdd(info);
            else
                feeHeadSP.FeeHeadEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strId == "")
                return;
            // The usage check comes before the confirmation, so no prompt appears for a head in
            // use.
            if (feeHeadSP.FeeHeadIdCheckExistency(strId))
                MessageBox.Show("A fee structure uses this fee head.", "Campus Automation");
            else if (MessageBox.Show("Delete this fee head?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                feeHeadSP.FeeHeadDelete(strId);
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

        private void dgvFeeHead_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The id is read from the first grid column, so the list from FeeHeadViewAll must keep
            // the id there.
            FeeHeadInfo info = feeHeadSP.FeeHeadView(dgvFeeHead.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.FeeHeadId;
            txtFeeHeadName.Text = info.FeeHeadName;
            ClassPicker.Choose(cmbAccount, info.AccountId);
            txtDescription.Text = info.Description;
        }
    }
}
