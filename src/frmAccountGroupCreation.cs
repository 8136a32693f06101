/*
 * Creates, edits and deletes account groups. Clear resets _GroupId and rebinds both the Under list
 * and the grid from AccountGroupSP, so every save or delete re-reads the current groups. A grid
 * click fetches the group from the database by the id in its "Group Id" cell and sets _GroupId,
 * which switches Save from adding to editing. Built-in status is read again from the database
 * before an edit or delete, so built-in groups are refused for both.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAccountGroupCreation : Form
    {
        /// <summary>
        /// Id of the group loaded from the grid; "" while a new group is being entered.
        /// </summary>
        private string _GroupId = "";

        public frmAccountGroupCreation()
        {
            InitializeComponent();
        }

        private void frmAccountGroupCreation_Load(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            _GroupId = "";
            txtGroupName.Text = "";
            txtDescription.Text = "";
            AccountGroupSP spAccountGroup = new AccountGroupSP();
            // Rebinding on every Clear means groups just added or deleted appear, or disappear, as
            // possible parents.
            cmbUnder.DataSource = spAccountGroup.AccountGroupViewAll();
            cmbUnder.DisplayMember = "AccountGroupName";
            cmbUnder.ValueMember = "AccountGroupId";
            ClassPicker.Unselect(cmbUnder);
            dgvGroups.DataSource = spAccountGroup.AccountGroupViewAllForGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            AccountGroupSP spAccountGroup = new AccountGroupSP();
            // SelectedValue is null while no parent is chosen, so a name alone is not enough to
            // save.
            if (txtGroupName.Text.Trim() == "" || cmbUnder.SelectedValue == null)
            {
                MessageBox.Show("Enter the group name and the group it comes under.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AccountGroupInfo infoAccountGroup = new AccountGroupInfo();
            // An empty id goes with the add branch; a loaded id goes with the edit branch.
            infoAccountGroup.AccountGroupId = _GroupId;
            infoAccountGroup.AccountGroupUnder = cmbUnder.SelectedValue.ToString();
            infoAccountGroup.AccountGroupName = txtGroupName.Text.Trim();
            // Groups saved from this form are never marked built-in.
            infoAccountGroup.BuiltInGroup = false;
            infoAccountGroup.Description = txtDescription.Text;
            if (_GroupId == "")
            {
                // The duplicate-name check runs only when adding a new group.
                if (spAccountGroup.AccountGroupCheckExistency(infoAccountGroup.AccountGroupName))
                {
                    MessageBox.Show("A group of that name already exists.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                spAccountGroup.AccountGroupAdd(infoAccountGroup);
            }
            else if (spAccountGroup.AccountGroupView(_GroupId).BuiltInGroup)
            {
                // The built-in flag comes from a fresh database read of the loaded group, not from
                // the form.
                MessageBox.Show("A built-in group cannot be changed.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                spAccountGroup.AccountGroupEdit(infoAccountGroup);
            }
            MessageBox.Show("Saved.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clear resets _GroupId, so the next Save is an add unless another row is clicked.
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            AccountGroupSP spAccountGroup = new AccountGroupSP();
            if (_GroupId == "")
            {
                MessageBox.Show("Select a group to delete.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (spAccountGroup.AccountGroupView(_GroupId).BuiltInGroup || spAccountGroup.AccountGroupReferenceExistency(_GroupId))
            {
                // A group is refused if it is built in or if any reference to it exists;
                // confirmation is asked only after both checks pass.
                MessageBox.Show("The group is built in or in use and cannot be deleted.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Delete the group?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                spAccountGroup.AccountGroupDelete(_GroupId);
                Clear();
            }
        }

        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Only the id is taken from the grid; the name, parent and description come from a
            // fresh read.
            AccountGroupInfo infoAccountGroup = new AccountGroupSP().AccountGroupView(dgvGroups.Rows[e.RowIndex].Cells["Group Id"].Value.ToString());
            _GroupId = infoAccountGroup.AccountGroupId;
            txtGroupName.Text = infoAccountGroup.AccountGroupName;
            // This selects the parent in the list that Clear bound, matched by AccountGroupId.
            cmbUnder.SelectedValue = infoAccountGroup.AccountGroupUnder;
            txtDescription.Text = infoAccountGroup.Description;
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
