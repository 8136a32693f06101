using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The login screen that the main window opens in its pre-login state (LoadLoginForm). A
    /// matching user name and password set the logged-in statics and the user's menus.
    /// </summary>
    public partial class frmUserLogin : Form
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable user = new UserSP().UserLoginCheck(txtUserName.Text.Trim());
            if (user.Rows.Count == 0 || !UserSP.PasswordMatches(txtPassword.Text, user.Rows[0][0].ToString()))
            {
                MessageBox.Show("Invalid user name or password.", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                return;
            }
            UserInfo._userName = txtUserName.Text.Trim();
            UserInfo._userType = user.Rows[0][1].ToString();
            InstituteInfo._instituteId = "1";
            // The academic year stays the one the main window read at its start until the user
            // selects another one (Select AcademicYear).
            MDICampusAutomation main = MDICampusAutomation.MdiObt;
            main.DisableAllMenusAtLoad();
            main.DisableInnerMenus();
            if (UserInfo._userType == "Admin")
            {
                main.EnableMenusForAdmin();
                main.EnableInnerMenus();
            }
            else
            {
                main.EnableMenusForaRole(UserInfo._userName);
            }
            // The demo lock again, after the enabling above; EnableAfterLogin then gives an Admin
            // back up, restore and change password, never Create Institute.
            main.Demo();
            main.EnableAfterLogin();
            // The shortcuts open any screen and change the list that all users share: Admin only.
            MDICampusAutomation.FrmQL.Enabled = UserInfo._userType == "Admin";
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
