/*
 * Checks the program's start and its data layer against a live database. One test runs the entry
 * point by reflection and inspects the new main window from an Application.Idle handler. The
 * others read seeded rows, round-trip a student record, and back up and then restore the database
 * through menu clicks. Rows the tests create are made unique with DateTime.Now.Ticks and are
 * undone afterwards, by delete or by the restore.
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
    /// <summary>The program's start and the database it reads at the start, through the stand-in.</summary>
    public class StartTests
    {
        [Fact]
        public void ProgramMain_OpensMainWindowWithEveryMenu_BeforeLogin()
        {
            Ui.Reset();
            // Main may replace these statics, so they are saved here and put back in the finally
            // block for the tests that use them later.
            MDICampusAutomation savedMain = MDICampusAutomation.MdiObt;
            frmQuickLaunch savedQuickLaunch = MDICampusAutomation.FrmQL;
            // A snapshot of the forms already open lets the handler pick only the window that Main
            // creates.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            string[] menus = null;
            // Each default is the opposite of what its assert expects, so if the handler never
            // runs, every assert fails.
            bool loginShown = false, studentEnabled = true, quickLaunchEnabled = true;
            EventHandler idle = null;
            // Invoke does not return while Main's message loop runs, so the checks run on Idle.
            // The handler unsubscribes itself first so it acts once, then closes the window so
            // Main can return.
            idle = delegate
            {
                MDICampusAutomation started = Application.OpenForms.OfType<MDICampusAutomation>().FirstOrDefault(f => !before.Contains(f));
                if (started == null)
                    return;
                Application.Idle -= idle;
                menus = started.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                loginShown = started.MdiChildren.OfType<frmUserLogin>().Any();
                studentEnabled = Ui.Get<ToolStripMenuItem>(started, "studentToolStripMenuItem").Enabled;
                quickLaunchEnabled = MDICampusAutomation.FrmQL.Enabled;
                started.Close();
            };
            Application.Idle += idle;
            try
            {
                // Program and Main are non-public, so NonPublic | Static is needed, and Invoke
                // passes no arguments.
                typeof(MDICampusAutomation).Assembly.GetType("CampusAutomation.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                MDICampusAutomation.MdiObt = savedMain;
                MDICampusAutomation.FrmQL = savedQuickLaunch;
            }
            // The expected array follows the menu strip's item order, left to right.
            Assert.Equal(new[] { "Institute", "Department", "Fee", "Student", "Examination", "Staff", "Front Office", "Hostel", "Vehicle",
                "Accounting", "User Settings", "Change Password", "Window", "Send Mail", "Help", "Exit" }, menus);
            Assert.True(loginShown);
            Assert.False(studentEnabled);
            Assert.False(quickLaunchEnabled);
        }

        [Fact]
        public void StartReads_SeededSettingsUserAcademicYearAndInstitute()
        {
            DataTable settings = new SettingsSP().SettingsViewAll();
            Assert.Equal("1", settings.Rows[0]["SettingsId"].ToString());
            // Column 3 is checked by position, and its bit value must come back as a bool.
            Assert.IsType<bool>(settings.Rows[0][3]);
            UserInfo admin = new UserSP().UserView("Admin");
            Assert.Equal("Admin", admin.UserType);
            // The stored password is checked through PasswordMatches, not by comparing strings.
            Assert.True(UserSP.PasswordMatches("admin", admin.Password));
            AcademicYearInfo year = new AcademicYearSP().AcademicYearView("1");
            // Seeded year 1 must include today, and its name must be the two years joined by a
            // hyphen.
            Assert.True(year.FromDate <= DateTime.Today && DateTime.Today <= year.ToDate);
            Assert.Equal(year.FromDate.Year + "-" + year.ToDate.Year, year.AcademicYearName);
            Assert.Equal("1", new InstituteSP().InstituteView("1").InstituteId);
            Assert.True(new InstituteSP().InstituteCount() >= 1);
        }

        [Fact]
        public void AddThenView_KeepsTextDateDecimalBitAndImage()
        {
            StudentSP studentSP = new StudentSP();
            StudentInfo student = new StudentInfo();
            // Every string property is set to "" so no text column is null on insert.
            foreach (PropertyInfo text in typeof(StudentInfo).GetProperties().Where(p => p.PropertyType == typeof(string)))
                text.SetValue(student, "");
            // The admission number must be unique, because it is the only way to find the new row.
            student.AdmissionNumber = "T" + DateTime.Now.Ticks;
            student.FirstName = "Ünïcode name";
            student.Status = "Inactive";
            // The 10:30 time part must survive, so the stored column has to keep time as well as
            // date.
            student.AdmissionDate = new DateTime(2021, 7, 15, 10, 30, 0);
            student.DateOfBirth = new DateTime(2005, 2, 28);
            student.AnualIncome = 123456.78m;
            student.Gender = true;
            student.HostelOpted = false;
            // The bytes include 0 and 255 to test both ends of the byte range.
            student.Photo = new byte[] { 0, 1, 2, 255, 128 };
            student.AcademicYearId = "1";
            studentSP.StudentAdd(student);
            // StudentAdd makes the id; the admission number finds it.
            student.StudentId = studentSP.StudentViewAll().Rows.Cast<DataRow>()
                .Single(r => r["AdmissionNumber"].ToString() == student.AdmissionNumber)["StudentId"].ToString();
            // The finally block deletes the row even when an assert fails.
            try
            {
                StudentInfo read = studentSP.StudentView(student.StudentId);
                Assert.Equal(student.FirstName, read.FirstName);
                Assert.Equal(student.AdmissionDate, read.AdmissionDate);
                Assert.Equal(123456.78m, read.AnualIncome);
                Assert.True(read.Gender);
                Assert.False(read.HostelOpted);
                Assert.Equal(student.Photo, read.Photo);
            }
            finally
            {
                studentSP.StudentDelete(student.StudentId);
            }
        }

        [Fact]
        public void BackUp_Change_Restore_BringsDatabaseBack()
        {
            Ui.Reset();
            string file = Path.Combine(Path.GetTempPath(), "campus-test-" + DateTime.Now.Ticks + ".bak");
            // Finds the first control of exactly type ComboBox that is editable, types the path
            // and presses the accept button. It returns false for dialogs without such a box.
            Ui.OtherDialog = dialog =>
            {
                ComboBox name = Find<ComboBox>(dialog).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                    return false;
                name.Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
                return true;
            };
            RoleMasterSP roleSP = new RoleMasterSP();
            RoleMasterInfo role = new RoleMasterInfo();
            role.RoleId = "";
            role.RoleName = "Restore check " + DateTime.Now.Ticks;
            role.Description = "";
            // A role added after the backup must vanish on restore, so the count goes n, then n+1,
            // then n again.
            decimal roles = roleSP.RoleMasterCount();
            Ui.Click(App.Main, "backUpRestoreToolStripMenuItem");
            Assert.True(File.Exists(file));
            roleSP.RoleMasterAdd(role);
            Assert.Equal(roles + 1, roleSP.RoleMasterCount());
            Ui.Click(App.Main, "restoreToolStripMenuItem");
            Assert.Equal(roles, roleSP.RoleMasterCount());
            Assert.Contains(Ui.Messages, m => m.Contains("restore completed"));
            File.Delete(file);
        }

        internal static T[] Find<T>(Control parent) where T : Control
        {
            // Depth-first: each child comes before its own descendants, so results are in
            // pre-order.
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(Find<T>(c))).ToArray();
        }
    }
}
