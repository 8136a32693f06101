/*
 * Drives the staff and student screens, then checks what they stored through the data classes and
 * what the report screens show. Names built from Tag and the counter behind Next stay unique, so
 * the lookups by name can use Single. Register and NewStudent create the people each test needs.
 * DayFirst runs a step under a day-first culture, and DailyWise switches the settings row between
 * daily and period attendance. Tests that change DailyWise restore the earlier value in finally,
 * so the rest of the run sees it as before.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Staff registration, attendance and discipline; student attendance, promotion, termination and year out.</summary>
    public class AttendanceStaffTests
    {
        /// <summary>
        /// "as" plus the last eight digits of the tick count, so names from different runs differ.
        /// </summary>
        static readonly string Tag = "as" + DateTime.Now.Ticks % 100000000;
        static int serial;
        /// <summary>
        /// Each call increments the shared counter, so every name built here is unique within the
        /// run.
        /// </summary>
        static string Next() { return Tag + "x" + (++serial); }

        static void ClickRow(Form f, string grid, string column, string value)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, grid);
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
            // Raises the grid's own CellClick through the protected OnCellClick, with column 0 of
            // the first matching row. Whatever handler the form attached then runs, and First
            // throws if no row matches.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        static string[] GridColumn(Form f, int column)
        {
            // Reads one column of dgvReport by index, with null and DBNull read as "".
            return Ui.Get<DataGridView>(f, "dgvReport").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Registers a staff member through the registration screen; returns the new id.</summary>
        static string Register(string name, string designation, string photoFile = "")
        {
            var f = App.Open<frmStaffRegistration>("registrationToolStripMenuItem1");
            // Clear runs first so no earlier selection turns the save into an edit.
            Ui.Click(f, "btnClear");
            Ui.Set(f, "txtStaffName", name);
            Ui.Set(f, "cmbDesignation", designation);
            Ui.Get<ComboBox>(f, "cmbEmployeeType").Text = "Teaching Staff";
            Ui.Get<ComboBox>(f, "cmbJobType").Text = "Permanent";
            Ui.Get<ComboBox>(f, "cmbGender").Text = "Female";
            Ui.Set(f, "txtPhoto", photoFile);
            Ui.Click(f, "btnSave");
            f.Close();
            // Single lookup by exact name. That is why callers build the name with Next.
            return new StaffSP().StaffViewAll().Rows.Cast<DataRow>().Single(r => r["StaffName"].ToString() == name)["StaffId"].ToString();
        }

        [Fact]
        public void StaffRegistration_SavesPhotoEditsDeletesAndRefusesEmptyName()
        {
            Ui.Reset();
            var f = App.Open<frmStaffRegistration>("registrationToolStripMenuItem1");
            Ui.Click(f, "btnSave");
            // Saving with no name is refused.
            Assert.Contains("Enter the staff name", Ui.Messages);
            f.Close();

            string file = Path.Combine(Path.GetTempPath(), Tag + ".png");
            // A 4x4 PNG written to the temp folder serves as the photo file.
            using (Bitmap bitmap = new Bitmap(4, 4)) bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            string name = "Staff " + Next(), id = Register(name, "Lecturer " + Tag, file);
            StaffInfo saved = new StaffSP().StaffView(id);
            Assert.Equal("Lecturer " + Tag, saved.Designation);
            // The test expects the gender chosen as "Female" to be stored as false.
            Assert.False(saved.Gender);
            // The stored photo holds exactly the file's bytes.
            Assert.Equal(File.ReadAllBytes(file), saved.Photo);

            f = App.Open<frmStaffRegistration>("registrationToolStripMenuItem1");
            ClickRow(f, "dgvStaff", "StaffId", id);
            Assert.Equal(name, Ui.Get<TextBox>(f, "txtStaffName").Text);
            Ui.Set(f, "cmbDesignation", "Professor " + Tag);
            Ui.Click(f, "btnSave");
            saved = new StaffSP().StaffView(id);
            Assert.Equal("Professor " + Tag, saved.Designation);
            // An edit that leaves the photo box alone keeps the stored photo.
            Assert.NotNull(saved.Photo);

            ClickRow(f, "dgvStaff", "StaffId", id);
            Ui.Click(f, "btnDelete");
            // After the delete, StaffView returns an object with a null StaffId.
            Assert.Null(new StaffSP().StaffView(id).StaffId);
            f.Close();
        }

        [Fact]
        public void StaffAttendance_SavesLeaveRefusesSecondEntryAndReports()
        {
            Ui.Reset();
            string name = "Staff " + Next(), id = Register(name, "Clerk " + Tag);
            DateTime day = new DateTime(2031, 3, 13);
            var f = App.Open<frmStaffAttendance>("attendanceToolStripMenuItem1");
            for (int i = 0; i < 2; i++)
            {
                // Two days in a row: 13 March 2031 as Casual Leave and 14 March as Present.
                Ui.Get<DateTimePicker>(f, "dtpAttendanceDate").Value = day.AddDays(i);
                Ui.Get<ComboBox>(f, "cmbStaff").SelectedValue = id;
                Ui.Get<ComboBox>(f, "cmbLeaveType").Text = i == 0 ? "Casual Leave" : "Present";
                Ui.Click(f, "btnSave");
            }
            // The picker still shows 14 March, so this Absent entry duplicates that day and is
            // refused.
            Ui.Get<ComboBox>(f, "cmbStaff").SelectedValue = id;
            Ui.Get<ComboBox>(f, "cmbLeaveType").Text = "Absent";
            Ui.Click(f, "btnSave");
            Assert.Contains("Attendance of this staff member is already entered for the day", Ui.Messages);
            f.Close();
            DataTable saved = new StaffAttendanceSP().StaffAttendanceViewbyStaff(id);
            // Only the two accepted entries are stored, in date order.
            Assert.Equal(new[] { "Casual Leave", "Present" }, saved.Rows.Cast<DataRow>().Select(r => r["LeaveType"].ToString()));

            var report = App.Open<rptStaffAttendance>("staffAttendanceToolStripMenuItem");
            Ui.Get<DateTimePicker>(report, "dtpFrom").Value = day;
            Ui.Get<DateTimePicker>(report, "dtpTo").Value = day.AddDays(1);
            // The refresh runs under en-GB, so dates sent as text must still read day first.
            DayFirst(() => Ui.Click(report, "btnRefresh"));
            DataRow row = ((DataTable)Ui.Get<DataGridView>(report, "dgvReport").DataSource).Rows.Cast<DataRow>().Single(r => r["Staff Name"].ToString() == name);
            // Over 13 and 14 March this staff member has one Present day and one Leave day, and
            // the label counts 2 working days.
            Assert.Equal("1 1", row["Present"] + " " + row["Leave"]);
            Assert.Equal("Working Days: 2", Ui.Get<Label>(report, "lblWorkingDays").Text);
            report.Close();

            var detailed = App.Open<rptDetailedStaffAttendance>("detailedStafToolStripMenuItem");
            Ui.Get<ComboBox>(detailed, "cmbStaff").SelectedValue = id;
            Ui.Get<DateTimePicker>(detailed, "dtpFrom").Value = day;
            Ui.Get<DateTimePicker>(detailed, "dtpTo").Value = day.AddDays(5);
            Ui.Click(detailed, "btnRefresh");
            // Over the six days from 13 March, the test expects the detailed report to list a
            // single row, the Casual Leave day.
            Assert.Equal(new[] { "Casual Leave" }, GridColumn(detailed, 1));
            detailed.Close();
        }

        [Fact]
        public void StaffDiscipline_DismissalEndsServiceAndShowsInReports()
        {
            Ui.Reset();
            // The designation is read before Next raises the counter, and Tag makes it unique to
            // this run.
            string designation = "Driver " + Tag + serial, name = "Staff " + Next(), id = Register(name, designation);
            AcademicYearInfo._fromDate = new DateTime(2031, 1, 1);
            // The academic year is set to all of 2031 so the discipline date in May falls inside
            // it.
            AcademicYearInfo._toDate = new DateTime(2031, 12, 31);
            var f = App.Open<frmStaffStudentDiscipline>("disciplineToolStripMenuItem1");
            Assert.StartsWith("Staff Discipline", f.Text);
            // A save before anyone or any action is chosen is refused.
            Ui.Click(f, "btnSave");
            Assert.Contains("Select the staff and the action taken", Ui.Messages);
            Ui.Get<ComboBox>(f, "cmbPerson").SelectedValue = id;
            Ui.Get<DateTimePicker>(f, "dtpDesciplineDate").Value = new DateTime(2031, 5, 6);
            Ui.Get<ComboBox>(f, "cmbActionTaken").Text = "Dismiss";
            Ui.Set(f, "txtFineAmount", "150");
            Ui.Click(f, "btnSave");
            f.Close();
            // A dismissal sets the staff member's TerminationDate to the discipline date.
            Assert.Equal(new DateTime(2031, 5, 6), new StaffSP().StaffView(id).TerminationDate);

            var staffList = App.Open<rptStaffList>("stallListToolStripMenuItem");
            Ui.Get<ComboBox>(staffList, "cmbSearch").Text = "Designation";
            // After the dismissal the staff member is gone from the staff list and appears in the
            // former staff list.
            Assert.DoesNotContain(name, GridColumn(staffList, 1));
            staffList.Close();
            var former = App.Open<rptOldStaffList>("exStaffListToolStripMenuItem");
            Assert.Contains(name, ((DataTable)Ui.Get<DataGridView>(former, "dgvReport").DataSource).Rows.Cast<DataRow>().Select(r => r["StaffName"].ToString()));
            former.Close();
            var report = App.Open<rptStaffDiscipline>("staffDisciplineToolStripMenuItem");
            Ui.Get<ComboBox>(report, "cmbSearch").Text = "All";
            DayFirst(() => Ui.Click(report, "btnRefresh"));
            // Finds the row by the name in column 1. Column 3 holds the action and column 6 the
            // fine, formatted as 150.00.
            int row = Array.IndexOf(GridColumn(report, 1), name);
            Assert.Equal("Dismiss 150.00", GridColumn(report, 3)[row] + " " + GridColumn(report, 6)[row]);
            ComboBox search = Ui.Get<ComboBox>(report, "cmbSearch"), action = Ui.Get<ComboBox>(report, "cmbAction");
            search.SelectedIndex = search.FindStringExact("Action Taken");
            action.SelectedIndex = action.FindStringExact("Dismiss");
            // Searching by Action Taken with Dismiss puts the action in brackets into the report's
            // title label.
            Assert.Equal("Staff Dicipline Report ( Dismiss )", Ui.Get<Label>(report, "label5").Text);
            report.Close();
        }

        /// <summary>Runs a step under a day-first culture, where the dates a report sends as text must still read right.</summary>
        static void DayFirst(Action step)
        {
            // The old culture is restored in finally, even if the step throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try { step(); } finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>A student of the division (of a new class when none); returns { student, division, course, name, semester }.</summary>
        static string[] NewStudent(string division = null)
        {
            // With no division given, Data.Class makes a new class whose array gives course,
            // semester and division at 0, 1 and 2. With a division given, the course and semester
            // slots are null.
            string[] cls = division == null ? Data.Class() : new[] { null, null, division };
            string first = Data.Unique("First");
            // The student's name is the unique first name plus " Pupil".
            return new[] { Data.Student(cls[2], first), cls[2], cls[0], first + " Pupil", cls[1] };
        }

        [Fact]
        public void StudentDiscipline_SuspensionShowsInStudentReport()
        {
            Ui.Reset();
            string[] student = NewStudent();
            string inCharge = Register("Staff " + Next(), "Teacher " + Tag);
            // The academic year id is set to a tagged value before the screen opens.
            AcademicYearInfo._academicYearId = "none" + Tag;
            var f = App.Open<frmStaffStudentDiscipline>("disciplineToolStripMenuItem");
            // Opened from this menu item, the screen asks for a Student.
            Assert.Equal("Student", Ui.Get<Label>(f, "lblPerson").Text);
            Ui.Get<ComboBox>(f, "cmbPerson").SelectedValue = student[0];
            Ui.Get<ComboBox>(f, "cmbActionTaken").Text = "Suspension";
            Ui.Get<ComboBox>(f, "cmbStaffInCharge").SelectedValue = inCharge;
            Ui.Get<DateTimePicker>(f, "dtpSuspensionFrom").Value = new DateTime(2031, 2, 2);
            Ui.Get<DateTimePicker>(f, "dtpSuspensionTo").Value = new DateTime(2031, 2, 9);
            Ui.Click(f, "btnSave");
            f.Close();
            var report = App.Open<rptStudentDicipline>("disciplineToolStripMenuItem2");
            ComboBox search = Ui.Get<ComboBox>(report, "cmbSearch"), action = Ui.Get<ComboBox>(report, "cmbAction");
            search.SelectedIndex = search.FindStringExact("Action Taken");
            Assert.True(action.Visible);
            action.SelectedIndex = action.FindStringExact("Suspension");
            // The report is expected to show the name with its space doubled, so "Ann Pupil" is
            // searched as "Ann  Pupil".
            int row = Array.IndexOf(GridColumn(report, 1), student[3].Replace(" ", "  "));
            // The suspension dates appear formatted day/abbreviated month/year.
            Assert.Equal("02/Feb/2031 09/Feb/2031", GridColumn(report, 4)[row] + " " + GridColumn(report, 5)[row]);
            report.Close();
        }

        [Fact]
        public void StaffList_ShowsActiveStaffOfADesignation()
        {
            Ui.Reset();
            string designation = "Warden " + Tag, name = "Staff " + Next();
            Register(name, designation);
            var f = App.Open<rptStaffList>("stallListToolStripMenuItem");
            Ui.Get<ComboBox>(f, "cmbSearch").Text = "Designation";
            Ui.Get<ComboBox>(f, "cmbDepartment").Text = designation;
            Assert.Contains(name, GridColumn(f, 1));
            // The check boxes' defaults hold from the first load: Department (box 1) is unchecked.
            Assert.False(Ui.Get<DataGridView>(f, "dgvReport").Columns[2].Visible);
            f.Close();
        }
        /// <summary>Sets the settings row's DailyWiseAttendance; returns the value it had.</summary>
        static bool DailyWise(bool daily)
        {
            // Reads and writes the settings row with id "1". The old value is returned so the
            // caller can restore it in finally.
            SettingsInfo settings = new SettingsSP().SettingsView("1");
            bool before = settings.DailyWiseAttendance;
            settings.DailyWiseAttendance = daily;
            new SettingsSP().SettingsEdit(settings);
            return before;
        }

        static Form OpenAttendanceReport()
        {
            // With daily attendance on, this menu item opens rptStudentAttendance; with it off,
            // rptStudentSubjectwiseAttendance, as the casts below expect. The last MDI child is
            // the one just opened.
            Ui.Click(App.Main, "attendanceToolStripMenuItem2");
            return App.Main.MdiChildren.Last();
        }

        [Fact]
        public void StudentAttendance_DailyRefusesNonWorkingDayAndReportsAbsence()
        {
            Ui.Reset();
            bool before = DailyWise(true);
            try
            {
                string[] first = NewStudent(), second = NewStudent(first[1]);
                var f = App.Open<frmStudentAttendence>("attendanceToolStripMenuItem");
                // Daily mode hides the subject combo.
                Assert.False(Ui.Get<ComboBox>(f, "cmbSubject").Visible);
                Ui.Get<ComboBox>(f, "cmbDivision").SelectedValue = first[1];
                // 2 March 2031 is a Sunday, and saving on it is refused.
                Ui.Get<DateTimePicker>(f, "dtpAttendanceDate").Value = new DateTime(2031, 3, 2);
                Ui.Click(f, "btnSave");
                Assert.Contains("Sunday is not a working day", Ui.Messages);
                // 3 March 2031 is a Monday. The refresh loads the division's students into the
                // grid.
                Ui.Get<DateTimePicker>(f, "dtpAttendanceDate").Value = new DateTime(2031, 3, 3);
                Ui.Click(f, "btnRefresh");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvAttendance");
                // Only the second student is unticked, so the first stays present.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["StudentId"].Value.ToString() == second[0]).Cells["Present"].Value = false;
                Ui.Click(f, "btnSave");
                f.Close();
                // Daily attendance is found with period 0.
                DataTable master = new StudentAttendanceMasterSP().StudentAttendanceMasterViewForEdit(new DateTime(2031, 3, 3), 0, first[1]);
                DataTable details = new StudentAttendanceDetailsSP().StudentAttendanceDetailsViewByMasterId(master.Rows[0]["StudentAttendanceMasterId"].ToString());
                Assert.Equal("Daily", master.Rows[0]["AttendanceType"]);
                // Rows are sorted by the numeric student id, so the first student, created
                // earlier, comes first.
                Assert.Equal(new[] { first[0] + " True", second[0] + " False" }, details.Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt64(r["StudentId"])).Select(r => r["StudentId"] + " " + r["Present"]));

                var report = (rptStudentAttendance)OpenAttendanceReport();
                Ui.Get<ComboBox>(report, "cmbDivision").SelectedValue = first[1];
                Ui.Get<DateTimePicker>(report, "dtpFrom").Value = new DateTime(2031, 3, 1);
                Ui.Get<DateTimePicker>(report, "dtpTo").Value = new DateTime(2031, 3, 31);
                Ui.Click(report, "btnRefresh");
                DataRow row = ((DataTable)Ui.Get<DataGridView>(report, "dgvReport").DataSource).Rows.Cast<DataRow>().Single(r => r["StudentId"].ToString() == second[0]);
                // For March the second student has 1 class, 0 present and 1 absent.
                Assert.Equal("1 0 1", row["Classes"] + " " + row["Present"] + " " + row["Absent"]);
                report.Close();
            }
            finally { DailyWise(before); }
        }

        [Fact]
        public void StudentAttendance_ByPeriodNeedsSubjectAndReportsBySubject()
        {
            Ui.Reset();
            bool before = DailyWise(false);
            try
            {
                string[] student = NewStudent();
                // One Next value keys the subject, the semester subject and the subject's name.
                string k = Next();
                new SubjectSP().SubjectAdd(new SubjectInfo { SubjectId = "sub" + k, SubjectName = "Physics " + k });
                new SemesterSubjectSP().SemesterSubjectAdd(new SemesterSubjectInfo { SemesterSubjectId = "ss" + k, CourseSemesterId = student[4], SubjectId = "sub" + k, SubjectCode = "P1" });
                var f = App.Open<frmStudentAttendence>("attendanceToolStripMenuItem");
                Ui.Get<ComboBox>(f, "cmbDivision").SelectedValue = student[1];
                Ui.Get<DateTimePicker>(f, "dtpAttendanceDate").Value = new DateTime(2031, 3, 4);
                Ui.Click(f, "btnSave");
                // Period mode refuses a save with no subject and no period.
                Assert.Contains("Select the class and the subject, and enter the period", Ui.Messages);
                Ui.Get<ComboBox>(f, "cmbSubject").SelectedValue = "ss" + k;
                Ui.Set(f, "txtPeriod", "2");
                Ui.Click(f, "btnSave");
                f.Close();
                StudentAttendanceMasterInfo master = new StudentAttendanceMasterSP().StudentAttendanceMasterView(
                    new StudentAttendanceMasterSP().StudentAttendanceMasterViewForEdit(new DateTime(2031, 3, 4), 2, student[1]).Rows[0][0].ToString());
                // The record carries the semester subject's id and the type "Subjectwise".
                Assert.Equal("ss" + k + " Subjectwise", master.SemesterSubjectId + " " + master.AttendanceType);

                var report = (rptStudentSubjectwiseAttendance)OpenAttendanceReport();
                Ui.Get<ComboBox>(report, "cmbDivision").SelectedValue = student[1];
                Ui.Get<DateTimePicker>(report, "dtpFrom").Value = new DateTime(2031, 3, 1);
                Ui.Get<DateTimePicker>(report, "dtpTo").Value = new DateTime(2031, 3, 31);
                Ui.Click(report, "btnRefresh");
                DataRow row = ((DataTable)Ui.Get<DataGridView>(report, "dgvReport").DataSource).Rows[0];
                // The first report row has the subject's name, 1 period and 1 present, since the
                // student was left present.
                Assert.Equal("Physics " + k + " 1 1", row["Subject"] + " " + row["Periods"] + " " + row["Present"]);
                report.Close();
            }
            finally { DailyWise(before); }
        }

        static string[] Students(string division)
        {
            // Ids are sorted so a comparison does not depend on the order the rows come back in.
            return ClassCombo.Students(division).Rows.Cast<DataRow>().Select(r => r["StudentId"].ToString()).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void Promotion_MovesClassAndDeleteMovesItBack()
        {
            Ui.Reset();
            string[] first = NewStudent(), second = NewStudent(first[1]), next = NewStudent();
            var f = App.Open<frmPromotion>("promotionToolStripMenuItem");
            Ui.Get<ComboBox>(f, "cmbDivisionFrom").SelectedValue = first[1];
            // The same class as source and target is refused.
            Ui.Get<ComboBox>(f, "cmbDivisionTo").SelectedValue = first[1];
            Ui.Click(f, "btnSave");
            Assert.Contains("Select the class to promote from, and another class to promote to (none for passing out)", Ui.Messages);
            Ui.Get<ComboBox>(f, "cmbDivisionTo").SelectedValue = next[1];
            Ui.Click(f, "btnSave");
            // The target class now holds its own student and both promoted ones, and the source
            // class is empty.
            Assert.Equal(new[] { first[0], next[0], second[0] }.OrderBy(x => x), Students(next[1]));
            Assert.Empty(Students(first[1]));

            var report = App.Open<rptPromotion>("promotionToolStripMenuItem1");
            Ui.Get<ComboBox>(report, "cmbCourse").SelectedValue = first[2];
            Ui.Click(report, "btnRefresh");
            DataRow row = ((DataTable)Ui.Get<DataGridView>(report, "dgvReport").DataSource).Rows.Cast<DataRow>().Single();
            // The promotion report for the first class's course has one row, counting the 2
            // students moved.
            Assert.Equal("2", row["Students"].ToString());
            report.Close();

            // The promotion screen is still open, so the row click loads the promotion found in
            // the report.
            ClickRow(f, "dgvPromotion", "PromotionId", row["PromotionId"].ToString());
            Ui.Click(f, "btnDelete");
            // Deleting the promotion returns both students to their old class.
            Assert.Equal(new[] { first[0], second[0] }.OrderBy(x => x), Students(first[1]));
            f.Close();
        }

        [Fact]
        public void TerminationAndYearOut_RecordLeavingAndRefuseSecondYearOut()
        {
            Ui.Reset();
            string[] student = NewStudent(), other = NewStudent(student[1]);
            var f = App.Open<frmTermination>("terminationToolStripMenuItem");
            Ui.Get<ComboBox>(f, "cmbDivision").SelectedValue = student[1];
            Ui.Get<ComboBox>(f, "cmbStudent").SelectedValue = student[0];
            Ui.Set(f, "txtDescription", "Misconduct");
            Ui.Click(f, "btnSave");
            f.Close();
            // After termination, only the other student is left in the class.
            Assert.Equal(new[] { other[0] }, Students(student[1]));
            var report = App.Open<rptTermination>("terminationToolStripMenuItem1");
            Ui.Get<ComboBox>(report, "cmbCourse").SelectedValue = student[2];
            Ui.Click(report, "btnRefresh");
            // The termination report for the course shows the terminated student's name with the
            // reason typed.
            Assert.Equal(new[] { student[3] + " Misconduct" }, ((DataTable)Ui.Get<DataGridView>(report, "dgvReport").DataSource).Rows.Cast<DataRow>().Select(r => r["Student Name"] + " " + r["Reason"]));
            report.Close();

            var y = App.Open<frmYearOut>("yearOutToolStripMenuItem");
            Ui.Get<ComboBox>(y, "cmbDivision").SelectedValue = other[1];
            Ui.Get<ComboBox>(y, "cmbStudent").SelectedValue = other[0];
            Ui.Click(y, "btnSave");
            // The year out takes the other student off the class list.
            Assert.Empty(Students(other[1]));
            // Sets the student Active again so the student can be selected a second time.
            new StudentSP().StudentEditStatus(other[0], "Active");
            // The division is cleared and chosen again so its selection changes before the student
            // is picked.
            Ui.Get<ComboBox>(y, "cmbDivision").SelectedIndex = -1;
            Ui.Get<ComboBox>(y, "cmbDivision").SelectedValue = other[1];
            Ui.Get<ComboBox>(y, "cmbStudent").SelectedValue = other[0];
            Ui.Click(y, "btnSave");
            // A second year out for the same student and class is refused.
            Assert.Contains("This student's year out from the class is already recorded", Ui.Messages);
            y.Close();
            var yearOut = App.Open<rptYearOut>("yearOutToolStripMenuItem1");
            Ui.Get<ComboBox>(yearOut, "cmbCourse").SelectedValue = student[2];
            Ui.Click(yearOut, "btnRefresh");
            // Only the first year out is recorded, so the report for the course has one row.
            Assert.Single(((DataTable)Ui.Get<DataGridView>(yearOut, "dgvReport").DataSource).Rows);
            yearOut.Close();
        }
    }
}
