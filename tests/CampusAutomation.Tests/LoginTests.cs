/*
 * These tests drive the application's forms the way a user would and check both the messages shown
 * and the data stored. They open screens by menu item name through App, fill controls with Ui.Set,
 * press buttons with Ui.Click, and then check Ui.Messages and the records read back through the SP
 * classes. App.Main and the static UserInfo, InstituteInfo and AcademicYearInfo values are shared
 * by all tests, and each test begins with Ui.Reset. Names built from DateTime.Now.Ticks keep each
 * run's rows apart from earlier runs. Tests that change stored settings, the institute, the
 * academic year or the signed-in user put them back before they finish, so later tests start from
 * the same state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Login, the menus it gives, and the institute, year, settings, user and help screens.</summary>
    public class LoginTests
    {
        /// <summary>
        /// Reports whether a main-window menu item is enabled, not whether it is shown. The
        /// settings test checks hidden items through Available instead.
        /// </summary>
        static bool On(string item)
        {
            return Ui.Get<ToolStripMenuItem>(App.Main, item).Enabled;
        }

        /// <summary>Clicks the first grid row that has that value in that column, as a user would.</summary>
        static void ClickRow(Form form, string grid, string column, string value)
        {
            DataGridView view = Ui.Get<DataGridView>(form, grid);
            DataGridViewRow[] rows = view.Rows.Cast<DataGridViewRow>().ToArray();
            // Asserting first turns a missing row into a failure that lists the row count and
            // every value in the column, instead of the bare exception that First would throw.
            Assert.True(rows.Any(r => r.Cells[column].Value.ToString() == value), view.Rows.Count + " rows: " + string.Join(",", rows.Select(r => r.Cells[column].Value)));
            int row = rows.First(r => r.Cells[column].Value.ToString() == value).Index;
            // Calls the form's private handler named after the grid plus "_CellClick", with column
            // 0 and the matching row's index. The form must follow that naming or GetMethod finds
            // nothing.
            form.GetType().GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { view, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// A wrong password shows exactly one message and leaves the login form open. The right one
        /// closes it and sets the signed-in user and institute 1.
        /// </summary>
        [Fact]
        public void Login_RefusesWrongPassword_AdminGetsEveryMenuButTheDemoLock()
        {
            Ui.Reset();
            App.LogIn("Admin", "wrong");
            Assert.Equal(new[] { "Invalid user name or password." }, Ui.Messages);
            Assert.Single(App.Main.MdiChildren.OfType<frmUserLogin>());
            App.LogIn("Admin", "admin");
            Assert.Empty(App.Main.MdiChildren.OfType<frmUserLogin>());
            Assert.Equal("Admin", UserInfo._userName);
            Assert.Equal("1", InstituteInfo._instituteId);
            Assert.True(MDICampusAutomation.FrmQL.Enabled);
            foreach (string item in new[] { "departmentToolStripMenuItem", "studentToolStripMenuItem", "accountingToolStripMenuItem", "userSettingsToolStripMenuItem",
                "userCreationToolStripMenuItem", "editInstituteToolStripMenuItem", "settingsToolStripMenuItem", "backUpRestoreToolStripMenuItem",
                "restoreToolStripMenuItem", "changePasswordToolStripMenuItem1", "registrationToolStripMenuItem", "logOuyToolStripMenuItem" })
                Assert.True(On(item), item);
            // These two items stay disabled even for Admin.
            Assert.False(On("createInstituteToolStripMenuItem"));
            Assert.False(On("closeAcademicYearToolStripMenuItem"));
        }

        [Fact]
        public void RoleAndUser_Screens_GiveTheRoleUserOnlyItsMenus()
        {
            Ui.Reset();
            // The tick stamp makes the role and user names unique to this run, so the Single
            // lookups below match only this test's rows.
            string stamp = DateTime.Now.Ticks.ToString(), roleName = "Clerk " + stamp, userName = "clerk" + stamp;
            frmUserRolePrivilegeSettings roles = App.Open<frmUserRolePrivilegeSettings>("roleAndPrivilageSettingsToolStripMenuItem");
            Ui.Set(roles, "txtRoleName", roleName);
            CheckedListBox grants = Ui.Get<CheckedListBox>(roles, "clbPrivileges");
            // IndexOf returns -1 for an unknown entry and SetItemChecked then throws, so a renamed
            // privilege fails at this line.
            grants.SetItemChecked(grants.Items.IndexOf("Student > Registration"), true);
            grants.SetItemChecked(grants.Items.IndexOf("Institute > Edit Institute"), true);
            Ui.Click(roles, "btnSave");
            string roleId = new RoleMasterSP().RoleMasterViewAll().Rows.Cast<DataRow>().Single(r => r["RoleName"].ToString() == roleName)["RoleId"].ToString();
            // Two checked privileges give two role detail rows.
            Assert.Equal(2, new RoleDetailsSP().RoleDetailsViewByRoleId(roleId).Rows.Count);

            frmUserCriteria users = App.Open<frmUserCriteria>("userCreationToolStripMenuItem");
            Ui.Set(users, "txtUserName", userName);
            Ui.Set(users, "txtPassword", "pw");
            Ui.Get<ComboBox>(users, "cmbRole").SelectedValue = roleId;
            Ui.Click(users, "btnSave");
            // Saved again with its password box as loaded, the user keeps the password "pw".
            ClickRow(users, "dgvUser", "UserName", userName);
            // This second save edits the loaded user rather than adding one.
            Ui.Click(users, "btnSave");
            Ui.Set(users, "txtUserName", userName);
            Ui.Set(users, "txtPassword", "other");
            // A new save under a name that is already taken is refused, whatever the password.
            Ui.Click(users, "btnSave");
            // In order: the role save, the add, the edit, then the refused duplicate.
            Assert.Equal(new[] { "Role saved.", "User saved.", "User saved.", "This user name already exists." }, Ui.Messages);
            Assert.Equal("Admin", UserInfo._userName);
            // Sorting makes the check independent of row order. The two grants give the tabs
            // Institute and Student.
            Assert.Equal(new[] { "Institute", "Student" }, new UserSP().TabNamesofAUser(userName).Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(t => t));
            Assert.Equal("Registration", new UserSP().PrivilageOfAUser(userName, "Student").Rows[0][0].ToString());
            // The finally block signs Admin back in even when an assertion fails, so later steps
            // and tests keep Admin's menus.
            try
            {
                App.LogIn(userName, "pw");
                Assert.True(On("studentToolStripMenuItem") && On("registrationToolStripMenuItem") && On("editInstituteToolStripMenuItem"));
                // Menus the role was not granted stay disabled.
                Assert.False(On("classRegisterToolStripMenuItem") || On("staffToolStripMenuItem") || On("userSettingsToolStripMenuItem")
                    || On("settingsToolStripMenuItem") || On("createInstituteToolStripMenuItem") || On("backUpRestoreToolStripMenuItem"));
                Assert.True(On("changePasswordToolStripMenuItem1"));
                // Change Password stays on for any user, while quick launch is off for this role.
                Assert.False(MDICampusAutomation.FrmQL.Enabled);

                frmChangePassword change = App.Open<frmChangePassword>("changePasswordToolStripMenuItem1");
                Ui.Set(change, "txtOldPassword", "wrong");
                Ui.Click(change, "btnSave");
                Ui.Set(change, "txtOldPassword", "pw");
                Ui.Set(change, "txtNewPassword", "new");
                Ui.Set(change, "txtConfirmPassword", "new");
                Ui.Click(change, "btnSave");
                // Four messages came before this one, so index 4 is the refused old password. The
                // message from the successful change is not checked.
                Assert.Equal("The current password is wrong.", Ui.Messages[4]);
                // The stored password is checked through UserSP.PasswordMatches rather than by
                // comparing strings.
                Assert.True(UserSP.PasswordMatches("new", new UserSP().UserLoginCheck(userName).Rows[0]["Password"].ToString()));
                // Reading another user's record leaves the logged-in user as it is.
                new UserSP().UserView("Admin");
                Assert.Equal(userName, UserInfo._userName);
            }
            finally
            {
                App.LogIn("Admin", "admin");
            }
            // Clearing here means the next check sees only the delete's message.
            Ui.Messages.Clear();
            // The roles form opened at the start is still open, and the click selects this role
            // for deletion.
            ClickRow(roles, "dgvRole", "RoleName", roleName);
            Ui.Click(roles, "btnDelete");
            Assert.Equal(new[] { "Users hold this role; it cannot be deleted." }, Ui.Messages);
            // Once the user is removed, the same selection can be deleted.
            new UserSP().UserDelete(userName);
            Ui.Click(roles, "btnDelete");
            Assert.Equal(0, new RoleDetailsSP().RoleDetailsViewByRoleId(roleId).Rows.Count);
            // For an id that no longer exists, RoleMasterView returns an object whose RoleName is
            // null.
            Assert.Null(new RoleMasterSP().RoleMasterView(roleId).RoleName);
        }

        [Fact]
        public void Settings_AccountTypeSwitchesGovernmentAndManagementMenus()
        {
            Ui.Reset();
            frmSettings settings = App.Open<frmSettings>("settingsToolStripMenuItem");
            CheckBox accountType = Ui.Get<CheckBox>(settings, "chkAccountType");
            bool original = accountType.Checked;
            // The value is switched to its opposite and then back, so the stored setting ends as
            // it began. Each pass checks the stored value and that both menu items appear or hide
            // with it.
            foreach (bool value in new[] { !original, original })
            {
                accountType.Checked = value;
                Ui.Click(settings, "btnSave");
                Assert.Equal(value, new SettingsSP().SettingsView("1").AccountType);
                Assert.Equal(value, Ui.Get<ToolStripMenuItem>(App.Main, "governmentToolStripMenuItem").Available);
                Assert.Equal(value, Ui.Get<ToolStripMenuItem>(App.Main, "managementToolStripMenuItem6").Available);
            }
            // A fee that is not a number is refused. Last is used because the saves above may have
            // added messages.
            Ui.Set(settings, "txtVehicleFee", "abc");
            Ui.Click(settings, "btnSave");
            Assert.Equal("Enter the vehicle fee as a number.", Ui.Messages.Last());
        }

        [Fact]
        public void EditInstitute_SavesTheInstituteInUse()
        {
            Ui.Reset();
            InstituteSP instituteSP = new InstituteSP();
            // The form loads institute 1, so its phone box must show the stored phone.
            string phone = instituteSP.InstituteView("1").PhoneNumber1;
            frmCreateInstitute form = App.Open<frmCreateInstitute>("editInstituteToolStripMenuItem");
            Assert.Equal(phone, Ui.Get<TextBox>(form, "txtPhoneNumber1").Text);
            // Ticks modulo 100000 keep five digits at most; ticks ending in 123456 give "555
            // 23456".
            string newPhone = "555 " + DateTime.Now.Ticks % 100000;
            Ui.Set(form, "txtPhoneNumber1", newPhone);
            Ui.Click(form, "btnSave");
            Assert.Equal(newPhone, instituteSP.InstituteView("1").PhoneNumber1);
            Ui.Set(form, "txtPhoneNumber1", phone);
            Ui.Click(form, "btnSave");
            Assert.Equal(phone, instituteSP.InstituteView("1").PhoneNumber1);
            // InstituteCount returns a decimal, hence 1m.
            Assert.Equal(1m, new InstituteSP().InstituteCount());
            // This snapshot is taken before Clear so the end of the test can put every field back;
            // InstituteEditWithoutLogo leaves the logo as it is.
            InstituteInfo saved = instituteSP.InstituteView("1");
            Ui.Click(form, "btnClear");
            // After Clear the name is empty, and Save refuses it.
            Ui.Click(form, "btnSave");
            Assert.Equal("Enter the institute name.", Ui.Messages.Last());
            // Create Institute is locked by the demo: with an institute in place, Clear and Save edit it
            Ui.Set(form, "txtInstituteName", "Second " + newPhone);
            Ui.Click(form, "btnSave");
            Assert.Equal(1m, instituteSP.InstituteCount());
            Assert.Equal("Second " + newPhone, instituteSP.InstituteView("1").InstituteName);
            // Restores the snapshot so the renamed institute does not outlive the test.
            instituteSP.InstituteEditWithoutLogo(saved);
            Assert.Equal("1", InstituteInfo._instituteId);
        }

        [Fact]
        public void AcademicYear_AddSelectAndDelete()
        {
            Ui.Reset();
            string name = "T" + DateTime.Now.Ticks;
            string current = AcademicYearInfo._academicYearId = "1"; // a stored year: other tests leave ids of none
            frmAcademicYear years = App.Open<frmAcademicYear>("accademicYearToolStripMenuItem");
            Ui.Set(years, "txtAcademicYearName", name);
            // The added year's FromDate must come back from the store as a DateTime with no time
            // part for the comparison below to hold.
            Ui.Get<DateTimePicker>(years, "dtpFromDate").Value = new DateTime(1990, 6, 1);
            Ui.Get<DateTimePicker>(years, "dtpToDate").Value = new DateTime(1991, 5, 31);
            Ui.Click(years, "btnSave");
            DataRow added = new AcademicYearSP().AcademicYearViewAll().Rows.Cast<DataRow>().Single(r => r["AcademicYearName"].ToString() == name);
            string id = added["AcademicYearId"].ToString();
            Assert.Equal(new DateTime(1990, 6, 1), added["FromDate"]);
            // Adding a year does not change the current year.
            Assert.Equal(current, AcademicYearInfo._academicYearId);
            Assert.True(On("selectInstituteToolStripMenuItem"));

            frmSelectInstitute select = App.Open<frmSelectInstitute>("selectInstituteToolStripMenuItem");
            Ui.Get<ComboBox>(select, "cmbAcademicYear").SelectedValue = id;
            Ui.Click(select, "btnSelect");
            Assert.Equal(id, AcademicYearInfo._academicYearId);
            // Selecting a year makes it current and appends its name in parentheses to the main
            // window title.
            Assert.EndsWith("(" + name + ")", App.Main.Text);
            // The screen is opened again, and year 1 is selected back so later tests run under it.
            select = App.Open<frmSelectInstitute>("selectInstituteToolStripMenuItem");
            Ui.Get<ComboBox>(select, "cmbAcademicYear").SelectedValue = "1";
            Ui.Click(select, "btnSelect");
            Assert.Equal("1", AcademicYearInfo._academicYearId);

            // Year 1 is current, so its delete is refused.
            ClickRow(years, "dgvAcademicYear", "AcademicYearId", "1");
            Ui.Click(years, "btnDelete");
            Assert.Equal("This academic year is in use and cannot be deleted.", Ui.Messages.Last());
            ClickRow(years, "dgvAcademicYear", "AcademicYearId", id);
            Ui.Click(years, "btnDelete");
            // FirstOrDefault gives null when no row is left, which shows the new year is gone.
            Assert.Null(new AcademicYearSP().AcademicYearViewNew(id).Rows.Cast<DataRow>().FirstOrDefault());
        }

        [Fact]
        public void QuickLaunch_ChosenShortcutOpensItsScreen()
        {
            Ui.Reset();
            // The quick launch screen is a single static form kept as an MDI child of the main
            // window.
            frmQuickLaunch quick = MDICampusAutomation.FrmQL;
            Assert.Same(App.Main, quick.MdiParent);
            CheckedListBox chosen = Ui.Get<CheckedListBox>(quick, "clbScreens");
            int reminders = chosen.Items.IndexOf("Reminders");
            // The original state is kept so the finally block can restore it.
            bool original = chosen.GetItemChecked(reminders);
            chosen.SetItemChecked(reminders, true);
            Ui.Click(quick, "btnSave");
            try
            {
                // The chosen screen is stored under its form name.
                Assert.Contains(new CustomizationSP().CustomizationSelectedViewAll().Rows.Cast<DataRow>(), r => r["formName"].ToString() == "frmReminder");
                Button shortcut = Ui.Get<FlowLayoutPanel>(quick, "pnlShortcuts").Controls.OfType<Button>().Single(b => b.Text == "Reminders");
                Assert.NotNull(shortcut.Image);
                // Clicking must open exactly one reminder screen; it is closed so it does not stay
                // among the MDI children.
                shortcut.PerformClick();
                App.Main.MdiChildren.OfType<frmReminder>().Single().Close();
            }
            finally
            {
                chosen = Ui.Get<CheckedListBox>(quick, "clbScreens");
                chosen.SetItemChecked(reminders, original);
                Ui.Click(quick, "btnSave");
            }
        }

        [Fact]
        public void SendMail_ListsStudentsOrStaffAndWritesTheMessageToTheirAddresses()
        {
            Ui.Reset();
            // The tick-based address lets the file search below find only this run's message.
            string folder = "/tmp/campus-automation-test-mail", address = "s" + DateTime.Now.Ticks + "@college.example";
            StudentSP studentSP = new StudentSP();
            StudentInfo student = new StudentInfo();
            // Every string property is set to empty before the named ones, so no string field is
            // saved as null.
            foreach (PropertyInfo text in typeof(StudentInfo).GetProperties().Where(p => p.PropertyType == typeof(string)))
                text.SetValue(student, "");
            student.AdmissionNumber = "M" + DateTime.Now.Ticks;
            student.FirstName = "Mail";
            student.Status = "Active";
            student.StudentEmail = address;
            student.AdmissionDate = student.DateOfBirth = DateTime.Today;
            student.AcademicYearId = "1";
            studentSP.StudentAddWithoutPhoto(student);
            // The add returns no id, so it is read back by the unique admission number.
            student.StudentId = studentSP.StudentViewAll().Rows.Cast<DataRow>()
                .Single(r => r["AdmissionNumber"].ToString() == student.AdmissionNumber)["StudentId"].ToString();
            StaffSP staffSP = new StaffSP();
            // The "t" prefix gives the staff member an address different from the student's. Staff
            // is only added after the mail screen opens.
            StaffInfo staff = new StaffInfo { StaffId = "M" + DateTime.Now.Ticks, StaffName = "Mail", EmailId = "t" + address, DateOfBirth = DateTime.Today, JoiningDate = DateTime.Today };
            try
            {
                frmSendMail mail = App.Open<frmSendMail>("sendMailToolStripMenuItem");
                Assert.Contains(address, Ui.Get<ListBox>(mail, "lstRecipients").Items.Cast<string>());
                // Switching to staff reloads the list from the store, so it shows the staff member
                // added after opening and drops the student's address.
                staffSP.StaffAdd(staff, false);
                Ui.Get<RadioButton>(mail, "rdoStaff").Checked = true;
                Assert.Contains(staff.EmailId, Ui.Get<ListBox>(mail, "lstRecipients").Items.Cast<string>());
                Assert.DoesNotContain(address, Ui.Get<ListBox>(mail, "lstRecipients").Items.Cast<string>());
                Ui.Get<RadioButton>(mail, "rdoStudents").Checked = true;
                // A send without a subject is refused.
                Ui.Click(mail, "btnSend");
                Assert.Equal("Enter the subject.", Ui.Messages.Last());
                Ui.Set(mail, "txtSubject", "Holiday " + address);
                Ui.Set(mail, "txtBody", "The college is closed tomorrow.");
                Ui.Click(mail, "btnSend");
                Assert.StartsWith("Mail sent to", Ui.Messages.Last());
                // Messages are written as files to the folder, and one file must contain the
                // student's address.
                Assert.Contains(Directory.GetFiles(folder), f => File.ReadAllText(f).Contains(address));
                mail.Close();
            }
            finally
            {
                // Both deletes run even if a step failed; StaffDelete runs even when StaffAdd was
                // never reached.
                studentSP.StudentDelete(student.StudentId);
                staffSP.StaffDelete(staff.StaffId);
            }
        }

        [Fact]
        public void Help_ContentsStartsHelpFile_AboutShowsTitleAndVersion()
        {
            Ui.Reset();
            // The help file must sit beside the test binaries.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "a2ZCampusHelp.chm")));
            // the viewer is given the file in the program's folder (the tests run from the runner's)
            Assert.Equal(Path.Combine(Application.StartupPath, "a2ZCampusHelp.chm"), Ui.Started("hh.exe", () => Ui.Click(App.Main, "contentsToolStripMenuItem")));
            frmAboutUs about = App.Open<frmAboutUs>("aboutToolStripMenuItem");
            Assert.Equal("Campus Automation", Ui.Get<Label>(about, "lblTitle").Text);
            // The About screen shows the program title and a fixed version line.
            Assert.Equal("Version 1.0.0.0", Ui.Get<Label>(about, "lblVersion").Text);
            about.Close();
        }
    }
}
