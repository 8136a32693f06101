using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Student records (issue 6): registration, re-admission, class register, ID cards, certificates, TC and reports.</summary>
    public class StudentTests
    {
        /// <summary>
        /// Runs SQL on the shared database through stubs/sqlserver.sh (the stand-in runs procedures, not
        /// INSERT batches); values go in as quoted literals.
        /// </summary>
        static void Exec(string sql, params object[] values)
        {
            for (int i = values.Length - 1; i >= 0; i--)
                sql = sql.Replace("@p" + i, values[i] is DateTime ? ((DateTime)values[i]).ToString("\\'yyyy-MM-dd\\'") : "'" + values[i].ToString().Replace("\\", "\\\\").Replace("'", "''") + "'");
            string dir = AppDomain.CurrentDomain.BaseDirectory, script = "/work/main/stubs/sqlserver.sh";
            for (; dir != null; dir = System.IO.Path.GetDirectoryName(dir))
                if (System.IO.File.Exists(System.IO.Path.Combine(dir, "stubs/sqlserver.sh"))) { script = System.IO.Path.Combine(dir, "stubs/sqlserver.sh"); break; }
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(script, "sql") { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.WriteLine(sql + ";");
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        static readonly string Tag = "t6" + DateTime.Now.Ticks % 100000000;
        static int serial;

        /// <summary>A course with one semester of one division, and an academic year with its TC numbering, made for a test.</summary>
        static string[] NewClass()
        {
            App.Main.ToString(); // the main window sets the academic year as it loads
            string k = Tag + "x" + (++serial), year = "ay" + k;
            Exec("INSERT INTO tbl_AcademicYear (AcademicYearId, AcademicYearName, FromDate, ToDate, TcSuffix, TcPrefix, TcIndex, OldYear, Closed, Description) VALUES (@p0, @p1, @p2, @p3, '/T', 'TC', '100', 0, 0, '')",
                year, "Y" + k, DateTime.Today.AddMonths(-6), DateTime.Today.AddMonths(6));
            Exec("INSERT INTO tbl_Course (CourseId, CourseName, AcademicYearId, StartingDate, NoOfSeats) VALUES (@p0, @p1, @p2, @p3, 60)", "c" + k, "Course " + k, year, DateTime.Today);
            Exec("INSERT INTO tbl_CourseSemester (CourseSemesterId, CourseId, CourseSemesterName, CourseDivision) VALUES (@p0, @p1, 'Sem 1', 0)", "s" + k, "c" + k);
            Exec("INSERT INTO tbl_SemesterDivision (SemesterDivisionId, CourseSemesterId, SemesterDivisionName) VALUES (@p0, @p1, 'A')", "d" + k, "s" + k);
            AcademicYearInfo._academicYearId = year;
            return new[] { "c" + k, "s" + k, "d" + k, year };
        }

        static void Pick(Form f, string[] cls)
        {
            Ui.Get<ComboBox>(f, "cmbCourse").SelectedValue = cls[0];
            Ui.Get<ComboBox>(f, "cmbSemester").SelectedValue = cls[1];
            Ui.Get<ComboBox>(f, "cmbDivision").SelectedValue = cls[2];
        }

        static void ClickRow(Form f, string grid, string column, string value)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, grid);
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>Registers a student through the screen (as a user fills it) and returns the new id.</summary>
        static string Register(string[] cls, string first, Image photo = null)
        {
            var f = App.Open<frmStudentRegistration>("registrationToolStripMenuItem");
            Pick(f, cls);
            Ui.Set(f, "txtAdmissionNumber", "A" + first);
            Ui.Set(f, "txtFirstName", first);
            Ui.Set(f, "txtLastName", "Kumar");
            Ui.Set(f, "txtPermanentAddress", "12 Hill Road, Town");
            Ui.Get<PictureBox>(f, "picPhoto").Image = photo;
            Ui.Click(f, "btnSave");
            f.Close();
            return new StudentSP().GetAddmissionnumber("A" + first).Rows[0]["StudentId"].ToString();
        }

        [Fact]
        public void RegistrationSavesStudentWithPhotoQualificationsAndDocuments()
        {
            Ui.Reset();
            string[] cls = NewClass();
            string adm = "A" + Tag + "reg";
            var f = App.Open<frmStudentRegistration>("registrationToolStripMenuItem");
            Ui.Click(f, "btnSave");
            Assert.Equal("Enter the admission number, the first name and the division.", Ui.Messages.Last());
            Pick(f, cls);
            Ui.Set(f, "txtAdmissionNumber", adm);
            Ui.Set(f, "txtFirstName", "Anu");
            Ui.Set(f, "txtLastName", "Mathew");
            Ui.Set(f, "txtAnualIncome", "125000.50");
            Ui.Get<ComboBox>(f, "cmbGender").Text = "Female";
            Ui.Get<CheckBox>(f, "chkHostelOpted").Checked = true;
            Ui.Get<PictureBox>(f, "picPhoto").Image = new Bitmap(40, 50);
            ((DataTable)Ui.Get<DataGridView>(f, "dgvQualification").DataSource).Rows.Add(null, null, "St. Mary's", "Plus Two", "State Board", "2023", 91.5m, "");
            ((DataTable)Ui.Get<DataGridView>(f, "dgvDocuments").DataSource).Rows.Add(null, null, "SSLC Book", true, "original");
            Ui.Click(f, "btnSave");
            Assert.Equal("Saved successfully.", Ui.Messages.Last());

            StudentSP sp = new StudentSP();
            string id = sp.GetAddmissionnumber(adm).Rows[0]["StudentId"].ToString();
            StudentInfo s = sp.StudentView(id);
            Assert.Equal(new object[] { "Anu", cls[2], false, true, 125000.50m, "Active" }, new object[] { s.FirstName, s.SemesterDivisionId, s.Gender, s.HostelOpted, s.AnualIncome, s.Status });
            Assert.NotNull(StudentScreens.ToImage(s.Photo));
            Assert.Equal(91.5m, decimal.Parse(new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows[0]["Percentage"].ToString()));
            Assert.Equal("SSLC Book", new StudentDocumentsSP().StudentDocumentsView(new StudentDocumentsSP().StudentDocumentViewByStudentId(id).Rows[0][0].ToString()).DocumentName);
            Assert.Equal(1, new ClassRegisterSP().ClassregisterCountCheck(id, cls[2]));

            // a second student may not take the same admission number; editing keeps the photo and details
            Ui.Set(f, "txtAdmissionNumber", adm);
            Ui.Set(f, "txtFirstName", "Other");
            Pick(f, cls);
            Ui.Click(f, "btnSave");
            Assert.Equal("Admission number already exists.", Ui.Messages.Last());
            Ui.Click(f, "btnClear");
            ClickRow(f, "dgvStudents", "StudentId", id);
            Assert.Equal("Anu", Ui.Get<TextBox>(f, "txtFirstName").Text);
            Ui.Set(f, "txtMiddleName", "Rose");
            Ui.Get<PictureBox>(f, "picPhoto").Image = null;
            Ui.Click(f, "btnSave");
            s = sp.StudentView(id);
            Assert.Equal("Rose", s.MiddleName);
            Assert.NotNull(s.Photo);
            Assert.Equal(1, new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows.Count);

            ClickRow(f, "dgvStudents", "StudentId", id);
            Ui.Click(f, "btnDelete");
            Assert.Equal(0, sp.GetAddmissionnumber(adm).Rows.Count);
            Assert.Equal(0, new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows.Count);
            f.Close();
        }
    }
}
