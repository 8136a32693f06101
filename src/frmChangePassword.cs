/*
 * Changes the logged-in user's own password. The typed current password must match the stored
 * value for that user name, checked with UserSP.PasswordMatches. The new password must be
 * non-empty and typed the same twice. Only then is the user's record written back through UserEdit
 * with the new password hashed, while the name, type and description stay as they were. Any failed
 * check shows a message and leaves the record untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>Changes the logged-in user's password.</summary>
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            UserSP userSP = new UserSP();
            DataTable user = userSP.GetUserDetailsByUserName(UserInfo._userName);
            // An empty table and a wrong password give the same message. Because ||
            // short-circuits, Rows[0] is only read when a row exists.
            if (user.Rows.Count == 0 || !UserSP.PasswordMatches(txtOldPassword.Text, user.Rows[0]["Password"].ToString()))
            {
                MessageBox.Show("The current password is wrong.", "Campus Automation");
                return;
            }
            // An empty new password is refused even when the confirmation is also empty. So "" and
            // "" fail here, while "abc" and "abc" pass.
            if (txtNewPassword.Text == "" || txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("Enter the new password twice, the same both times.", "Campus Automation");
                return;
            }
            // UserName and UserType are the logged-in statics, so they stay as they are.
            UserInfo info = new UserInfo();
            info.UserName = UserInfo._userName;
            info.UserType = UserInfo._userType;
            // Only the hash goes into the record. The plain text from the box is never stored.
            info.Password = UserSP.HashPassword(txtNewPassword.Text);
            // The description is copied from the row already loaded, so it is written back
            // unchanged along with the new password.
            info.Description = user.Rows[0]["Description"].ToString();
            userSP.UserEdit(info);
            MessageBox.Show("Password changed.", "Campus Automation");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
