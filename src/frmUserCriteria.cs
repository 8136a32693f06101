/*
 * Lists, adds, edits and deletes login users, each with a type and an optional role. A grid click
 * loads a user into the boxes and fills three pieces of form state: the user name being edited,
 * its role-settings id and its stored password hash. Save checks the form state to choose between
 * adding and editing, both for the user and for its role row. Clear empties that state, which puts
 * the form back into add mode. Delete refuses the "Admin" user and the user who is logged in.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// User Creation: users with their type (Admin, or User with a role) and their role.
    /// </summary>
    public partial class frmUserCriteria : Form
    {
        UserSP userSP = new UserSP();
        UserRoleSettingsSP userRoleSP = new UserRoleSettingsSP();
        /// <summary>
        /// Form state set by a grid click and emptied by Clear. editUserName "" means a new user,
        /// userRoleSettingsId "" means no role row exists yet, and storedPassword is the hash shown
        /// in the password box.
        /// </summary>
        string editUserName = "", userRoleSettingsId = "", storedPassword = "";

        public frmUserCriteria()
        {
            InitializeComponent();
        }

        private void frmUserCriteria_Load(object sender, EventArgs e)
        {
            cmbUserType.Items.AddRange(new object[] { "User", "Admin" });
            cmbUserType.SelectedIndex = 0;
            cmbRole.DataSource = new RoleMasterSP().RoleMasterViewAll();
            cmbRole.DisplayMember = "RoleName";
            cmbRole.ValueMember = "RoleId";
            FillGrid();
        }

        void FillGrid()
        {
            dgvUser.DataSource = userSP.UserViewAll();
            // These id columns stay in the grid's data so dgvUser_CellClick can read them, but
            // they are hidden from view.
            foreach (string hidden in new[] { "RoleId", "UserRoleSettingsId" })
                dgvUser.Columns[hidden].Visible = false;
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with RowIndex -1 and loads nothing.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvUser.Rows[e.RowIndex];
            // The name at click time is kept apart from the text box. Save compares the two to
            // skip the duplicate check when the name is unchanged, and uses it to choose UserEdit
            // over UserAdd.
            editUserName = txtUserName.Text = row.Cells["UserName"].Value.ToString();
            cmbUserType.SelectedItem = row.Cells["UserType"].Value.ToString();
            userRoleSettingsId = row.Cells["UserRoleSettingsId"].Value.ToString();
            // With no role row, the role combo keeps whatever it showed before; it does not take
            // the grid's role.
            if (userRoleSettingsId != "")
                cmbRole.SelectedValue = row.Cells["RoleId"].Value.ToString();
            txtDescription.Text = row.Cells["Description"].Value.ToString();
            // Looks up the full record by name, because the password is not taken from the grid
            // row. If no row comes back, storedPassword becomes "".
            DataTable user = userSP.GetUserDetailsByUserName(editUserName);
            // The box holds the stored hash; saved unchanged, it stays as it is.
            txtPassword.Text = storedPassword = user.Rows.Count > 0 ? user.Rows[0]["Password"].ToString() : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtUserName.Text.Trim();
            // This runs on the box text. A loaded user always passes, since the box holds its
            // stored hash.
            if (name == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Enter the user name and the password.", "Campus Automation");
                return;
            }
            // The existence check runs only when the name is new or changed. Saving "alice" while
            // editing "alice" skips it; renaming to an existing "bob" is refused.
            if (name != editUserName && userSP.UserCheckExistaneOfUserName(name))
            {
                MessageBox.Show("This user name already exists.", "Campus Automation");
                return;
            }
            UserInfo info = new UserInfo();
            info.UserName = name;
            info.UserType = cmbUserType.Text;
            // An unchanged box still holds the stored hash, so it is saved as is and not hashed a
            // second time. A typed "secret" differs from the hash and is hashed. For a new user
            // storedPassword is "", and the empty case is already refused above.
            info.Password = txtPassword.Text == storedPassword ? storedPassword : UserSP.HashPassword(txtPassword.Text);
            info.Description = txtDescription.Text;
            // editUserName is empty only when no row was clicked since the last Clear, so that is
            // the add case.
            if (editUserName == "")
                userSP.UserAdd(info);
            else
                userSP.UserEdit(info);
            // A role row is written whenever the role combo has a value, whatever the user type.
            // The row is keyed to the saved name.
            if (cmbRole.SelectedValue != null)
            {
                UserRoleSettingsInfo role = new UserRoleSettingsInfo();
                role.UserRoleSettingsId = userRoleSettingsId;
                role.RoleId = cmbRole.SelectedValue.ToString();
                role.UserName = name;
                role.Description = "";
                // With no role row from the grid click, a new role row is added; otherwise the
                // existing one is edited by its id.
                if (userRoleSettingsId == "")
                    userRoleSP.UserRoleSettingsAdd(role);
                else
                    userRoleSP.UserRoleSettingsEdit(role);
            }
            MessageBox.Show("User saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (editUserName == "")
                return;
            // "Admin" and the logged-in user are refused before any confirmation is asked.
            if (editUserName == "Admin" || editUserName == UserInfo._userName)
            {
                MessageBox.Show("This user cannot be deleted.", "Campus Automation");
                return;
            }
            // Any answer but Yes leaves the user in place and keeps the form state.
            if (MessageBox.Show("Delete this user?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            userSP.UserDelete(editUserName);
            Clear();
        }

        void Clear()
        {
            // With all three state fields empty, the next Save adds a new user instead of editing
            // one.
            editUserName = userRoleSettingsId = storedPassword = "";
            txtUserName.Text = txtPassword.Text = txtDescription.Text = "";
            // The user type goes back to "User", the first item. The role combo keeps its
            // selection.
            cmbUserType.SelectedIndex = 0;
            FillGrid();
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
