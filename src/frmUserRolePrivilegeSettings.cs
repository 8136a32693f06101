/*
 * Builds a list of the main window's menu items, lets the user create, edit and delete roles, and
 * records which of those items each role grants. Load fills the privileges list and the checked
 * list box side by side, so index i names the same menu item in both. A grid click loads a role
 * into the fields and ticks its granted items. Save writes the role, then replaces all of its
 * detail rows with the ticked items. Clear resets roleId, which makes the next save add a new
 * role.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Roles and what they grant: the main window's menus (tabs) and their items, stored by
    /// caption in tbl_RoleDetails (TabName, FormName), which is what UserSP.TabNamesofAUser and
    /// PrivilageOfAUser give back to EnableMenusForaRole.
    /// </summary>
    public partial class frmUserRolePrivilegeSettings : Form
    {
        RoleMasterSP roleSP = new RoleMasterSP();
        RoleDetailsSP detailsSP = new RoleDetailsSP();
        /// <summary>
        /// Each entry is { menu caption, item caption }, at the same index as its line in
        /// clbPrivileges.
        /// </summary>
        List<string[]> privileges = new List<string[]>();
        /// <summary>
        /// An empty string means no role is selected, so Save adds a new role rather than editing
        /// one.
        /// </summary>
        string roleId = "";

        public frmUserRolePrivilegeSettings()
        {
            InitializeComponent();
        }

        private void frmUserRolePrivilegeSettings_Load(object sender, EventArgs e)
        {
            // Every item of the main window's module menus; User Settings stays with Admin.
            foreach (ToolStripItem tab in MDICampusAutomation.MdiObt.MainMenuStrip.Items)
            {
                ToolStripMenuItem menu = tab as ToolStripMenuItem;
                // Skips entries that are not menu items, menus with no drop-down items, and the
                // three named menus.
                if (menu == null || menu.DropDownItems.Count == 0 || menu.Text == "User Settings" || menu.Text == "Window" || menu.Text == "Help")
                    continue;
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (!(item is ToolStripMenuItem))
                        continue;
                    // Both lists are filled together so their indices stay aligned; CellClick and
                    // Save rely on this.
                    privileges.Add(new[] { menu.Text, item.Text.Trim() });
                    clbPrivileges.Items.Add(menu.Text + " > " + item.Text.Trim());
                }
            }
            FillGrid();
        }

        void FillGrid()
        {
            dgvRole.DataSource = roleSP.RoleMasterViewAll();
            // The column is only hidden, so CellClick can still read the id from it.
            dgvRole.Columns["RoleId"].Visible = false;
        }

        private void dgvRole_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives a RowIndex of -1.
            if (e.RowIndex < 0)
                return;
            // Unticks the previous role's items before the new role's items are ticked.
            Clear();
            DataGridViewRow row = dgvRole.Rows[e.RowIndex];
            roleId = row.Cells["RoleId"].Value.ToString();
            txtRoleName.Text = row.Cells["RoleName"].Value.ToString();
            txtDescription.Text = row.Cells["Description"].Value.ToString();
            // A detail row with TabName "A" and FormName "B" ticks the item stored as { "A", "B"
            // }; detail rows that match no current menu item are ignored.
            foreach (DataRow detail in detailsSP.RoleDetailsViewByRoleId(roleId).Rows)
                for (int i = 0; i < privileges.Count; i++)
                    if (privileges[i][0] == detail["TabName"].ToString() && privileges[i][1] == detail["FormName"].ToString())
                        clbPrivileges.SetItemChecked(i, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRoleName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the role name.", "Campus Automation");
                return;
            }
            RoleMasterInfo role = new RoleMasterInfo();
            role.RoleId = roleId;
            role.RoleName = txtRoleName.Text.Trim();
            role.Description = txtDescription.Text;
            if (roleId == "")
            {
                roleSP.RoleMasterAdd(role);
                // The new id is found by name; if several roles share the name, the last matching
                // row's id is kept.
                foreach (DataRow row in roleSP.RoleMasterViewAll().Rows)
                    if (row["RoleName"].ToString() == role.RoleName)
                        roleId = row["RoleId"].ToString();
            }
            else
            {
                roleSP.RoleMasterEdit(role);
            }
            // Deleting every detail row first means unticked items are dropped and only the ticked
            // ones are added back.
            detailsSP.RoleDetailsDeleteByRoleId(roleId);
            foreach (int i in clbPrivileges.CheckedIndices)
            {
                RoleDetailsInfo detail = new RoleDetailsInfo();
                detail.RoleDetailsId = "";
                detail.RoleId = roleId;
                detail.TabName = privileges[i][0];
                detail.FormName = privileges[i][1];
                detail.Description = "";
                detailsSP.RoleDetailsAdd(detail);
            }
            MessageBox.Show("Role saved.", "Campus Automation");
            Clear();
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (roleId == "")
                return;
            // A role still assigned to users is not deleted.
            if (new UserRoleSettingsSP().RoleExistencyInUserRoleSettings(roleId))
            {
                MessageBox.Show("Users hold this role; it cannot be deleted.", "Campus Automation");
                return;
            }
            if (MessageBox.Show("Delete this role?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            roleSP.RoleMasterDelete(roleId);
            Clear();
            FillGrid();
        }

        void Clear()
        {
            roleId = "";
            txtRoleName.Text = txtDescription.Text = "";
            for (int i = 0; i < clbPrivileges.Items.Count; i++)
                clbPrivileges.SetItemChecked(i, false);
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
