/*
 * Drives the department, course, subject and syllabus screens of the main window the way a user
 * would, then reads back through the SP classes what those screens stored. Each test makes its own
 * rows with names from Unique: NewDepartment, NewCourse and NewSubject insert straight through the
 * SP classes and find the new id again by that name with IdOf. The constructor runs before every
 * test. It calls Ui.Reset and makes sure a current academic year is set, because NewCourse files
 * each course under that year. Screens are opened with App.Open, filled with Ui.Set or by setting
 * SelectedValue, and driven with Ui.Click and ClickRow. Assertions then check Ui.Messages or rows
 * read from the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Department and courses: the masters, the course syllabus and their reports.</summary>
    public class CoursesTests
    {
        public CoursesTests()
        {
            Ui.Reset();
            // _academicYearId is a static field that every test and the program share, so it is
            // set only when empty and any value already there is kept.
            if (AcademicYearInfo._academicYearId == null)
            {
                AcademicYearInfo._academicYearId = "1";
            }
        }

        /// <summary>
        /// Appends the last eight digits of the current tick count. For example, ticks
        /// 638400000012345678 give "Dept 12345678"; a remainder with leading zeros prints shorter,
        /// as in "Dept 12345".
        /// </summary>
        internal static string Unique(string text)
        {
            return text + " " + DateTime.Now.Ticks % 100000000;
        }

        /// <summary>Clicks the grid row whose column holds that text, as a mouse click would.</summary>
        internal static void ClickRow(Form form, string grid, string column, string text)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            // Rows are scanned in order until the first match. A null cell before it throws on
            // ToString, and no match at all throws from First.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == text);
            // DataGridView refuses an invisible cell as CurrentCell, so the first visible cell is
            // picked; this keeps the call working when the first column is hidden.
            dgv.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // OnCellClick is protected, so it is called through reflection with column 0 and the
            // row's index, which raises whatever CellClick handler the form has attached.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
        }

        internal static string IdOf(DataTable dtbl, string column, string text)
        {
            // Returns the first column of the last row whose column equals the text. Last throws
            // when nothing matches, so a save that stored nothing fails right here.
            return dtbl.Rows.Cast<DataRow>().Last(r => r[column].ToString() == text)[0].ToString();
        }

        internal static string NewDepartment()
        {
            string name = Unique("Dept");
            new DepartmentSP().DepartmentAdd(new DepartmentInfo { DepartmentId = "", DepartmentName = name, PhoneNumber = "", Description = "" });
            // DepartmentId is passed empty to the add, so the new id is only known by looking up
            // the unique name afterwards.
            return IdOf(new DepartmentSP().DepartmentViewAll(), "Department Name", name);
        }

        /// <summary>A course of the current year with one semester (one division of its own name).</summary>
        internal static string NewCourse(string departmentId, out string semesterId)
        {
            string name = Unique("Course");
            // 1/1/1753 is also the value the course-master test expects for a course saved without
            // a discontinuation date; it is the smallest date SQL Server's DATETIME holds.
            new CourseSP().CourseAdd(new CourseInfo { CourseId = "", DepartmentId = departmentId, AcademicYearId = AcademicYearInfo._academicYearId, CourseName = name, CourseStreamName = "", CourseType = "sem", CourseSector = "", StartingDate = DateTime.Today, DiscontinuationDate = DateTime.Parse("1/1/1753"), NoOfSeats = 30, Description = "" });
            string courseId = IdOf(new CourseSP().CourseViewAll(), "Course Name", name);
            new CourseSemesterSP().CourseSemesterAdd(new CourseSemesterInfo { CourseSemesterId = "", CourseId = courseId, CourseSemesterName = "Sem 1", CourseDivision = false, DurationInMonths = "6", Description = "" });
            // Column 0 of this table holds the semester name and column 1 its id, the same way the
            // course-master test reads them.
            semesterId = new CourseSemesterSP().CourseSemesterNameAccCourseId(courseId).Rows[0][1].ToString();
            return courseId;
        }

        internal static string NewSubject(string departmentId, string name)
        {
            new SubjectSP().SubjectAdd(new SubjectInfo { SubjectId = "", DepartmentId = departmentId, SubjectName = name, ShortName = "", Description = "" });
            // Its result is used as the subject id: the syllabus test assigns it to SelectedValue
            // and compares it with SubjectId.
            return new SubjectSP().checkRespectToSubjectName(name, departmentId);
        }

        [Fact]
        public void DepartmentMaster_SavesEditsAndDeletes()
        {
            frmDepartment form = App.Open<frmDepartment>("departmentMasterToolStripMenuItem");
            // Saving with an empty name must produce exactly this one message and nothing else.
            Ui.Click(form, "btnSave");
            Assert.Equal(new[] { "Enter the department name." }, Ui.Messages);

            string name = Unique("Physics");
            Ui.Set(form, "txtDepartmentName", name);
            Ui.Set(form, "txtPhoneNumber", "555 0101");
            Ui.Click(form, "btnSave");
            // The id is fetched right after the first save, so the edit and delete checks below
            // follow this department by id rather than by the phone number being changed.
            string id = IdOf(new DepartmentSP().DepartmentViewAll(), "Department Name", name);
            // The row is clicked before saving again so that the save applies to this department,
            // which is then confirmed by reading its phone number by id.
            ClickRow(form, "dgvDepartment", "Department Name", name);
            Ui.Set(form, "txtPhoneNumber", "555 0202");
            Ui.Click(form, "btnSave");
            Assert.Equal("555 0202", new DepartmentSP().DepartmentView(id).PhoneNumber);

            ClickRow(form, "dgvDepartment", "Department Name", name);
            Ui.Click(form, "btnDelete");
            // Once deleted, DepartmentView by the old id still returns an object, but its
            // DepartmentId is null; that is how absence is checked.
            Assert.Null(new DepartmentSP().DepartmentView(id).DepartmentId);
            form.Close();
        }

        [Fact]
        public void CourseMaster_SavesCourseWithSemestersAndDivisions()
        {
            string departmentId = NewDepartment();
            frmCourseSemestarMaster form = App.Open<frmCourseSemestarMaster>("courseMasterToolStripMenuItem");
            string name = Unique("BSc");
            // Combo boxes are set through SelectedValue with the department id, while Ui.Set is
            // used for text fields.
            Ui.Get<ComboBox>(form, "cmbDepartment").SelectedValue = departmentId;
            Ui.Set(form, "txtCourseName", name);
            Ui.Set(form, "cmbCourseType", "sem");
            Ui.Set(form, "txtNoOfSeats", "40");
            Ui.Click(form, "btnSave");
            string courseId = IdOf(new CourseSP().CourseViewAll(), "Course Name", name);
            CourseInfo course = new CourseSP().CourseView(courseId);
            // The boxed 40 equals NoOfSeats only if it is an int, and the date checks the value
            // stored for a course saved with no discontinuation date.
            Assert.Equal(new object[] { departmentId, "sem", 40, DateTime.Parse("1/1/1753") }, new object[] { course.DepartmentId, course.CourseType, course.NoOfSeats, course.DiscontinuationDate });

            // A semester without divisions gets one division of its own name; one with divisions gets those entered.
            Ui.Click(form, "btnSaveSemester");
            // Only the last message is checked, because the course save earlier in the same test
            // ran before it.
            Assert.Equal("Select a course and enter the semester name.", Ui.Messages.Last());
            ClickRow(form, "dgvCourse", "Course Name", name);
            Ui.Set(form, "txtSemesterName", "Sem 1");
            Ui.Click(form, "btnSaveSemester");
            Ui.Set(form, "txtSemesterName", "Sem 2");
            // Ticking the box marks Sem 2 as having divisions of its own; CourseSemesterView
            // confirms this further down.
            Ui.Get<CheckBox>(form, "chkCourseDivision").Checked = true;
            Ui.Click(form, "btnSaveSemester");
            DataTable semesters = new CourseSemesterSP().CourseSemesterNameAccCourseId(courseId);
            // The semesters must come back in save order, Sem 1 then Sem 2, because the index
            // lookups below depend on it.
            Assert.Equal(new[] { "Sem 1", "Sem 2" }, semesters.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            ClickRow(form, "dgvSemester", "Semester Name", "Sem 2");
            Ui.Set(form, "txtDivisionName", "A");
            Ui.Click(form, "btnSaveDivision");
            SemesterDivisionSP divisions = new SemesterDivisionSP();
            // Sem 1 was saved without divisions and reads back one division that carries its own
            // name.
            Assert.Equal("Sem 1", divisions.CourseDivisionNameAccSemesterId(semesters.Rows[0][1].ToString()).Rows[0][0]);
            Assert.Equal("A", divisions.CourseDivisionNameAccSemesterId(semesters.Rows[1][1].ToString()).Rows[0][0]);
            Assert.True(new CourseSemesterSP().CourseSemesterView(semesters.Rows[1][1].ToString()).CourseDivision);

            // Deleting the course takes its semesters and divisions with it.
            Assert.True(new CourseSP().CourseIdCheckExistency(courseId));
            ClickRow(form, "dgvCourse", "Course Name", name);
            Ui.Click(form, "btnDelete");
            // After the delete, lookups by the old ids return empty tables instead of throwing.
            Assert.Equal(0, new CourseSemesterSP().CourseSemesterNameAccCourseId(courseId).Rows.Count);
            Assert.Equal(0, divisions.CourseDivisionNameAccSemesterId(semesters.Rows[1][1].ToString()).Rows.Count);
            Assert.False(new CourseSP().CourseIdCheckExistency(courseId));
            form.Close();
        }

        [Fact]
        public void SubjectMaster_SavesSubjectsByDepartment()
        {
            string departmentId = NewDepartment();
            frmSubjectMaster form = App.Open<frmSubjectMaster>("subjectMasterToolStripMenuItem");
            Ui.Set(form, "txtSubjectName", "Optics");
            Ui.Click(form, "btnSave");
            Assert.Equal(new[] { "Select the department and enter the subject name." }, Ui.Messages);
            Ui.Get<ComboBox>(form, "cmbDepartment").SelectedValue = departmentId;
            Ui.Set(form, "txtShortName", "OPT");
            Ui.Click(form, "btnSave");
            DataTable subjects = new SubjectSP().SubjectViewAllByDepartmentId(departmentId);
            Assert.Equal("Optics", subjects.Rows[0]["Subject Name"]);
            Assert.Equal("OPT", new SubjectSP().SubjectView(subjects.Rows[0][0].ToString()).ShortName);
            form.Close();
        }

        [Fact]
        public void CourseSyllabus_SavesSemesterSubjectsAndElectiveChoices()
        {
            string departmentId = NewDepartment(), semesterId;
            string courseId = NewCourse(departmentId, out semesterId);
            string electiveName = Unique("Elective"), choiceName = Unique("Astronomy");
            string electiveId = NewSubject(departmentId, electiveName), choiceId = NewSubject(departmentId, choiceName);
            frmSubjectSemesterMapping form = App.Open<frmSubjectSemesterMapping>("semesterSubjectMasterToolStripMenuItem");
            Ui.Get<ComboBox>(form, "cmbCourse").SelectedValue = courseId;
            Ui.Get<ComboBox>(form, "cmbSemester").SelectedValue = semesterId;
            Ui.Get<ComboBox>(form, "cmbSubject").SelectedValue = electiveId;
            Ui.Set(form, "txtSubjectCode", "EL1");
            Ui.Set(form, "txtInternalMarksMax", "20");
            Ui.Set(form, "txtExternalMarksMax", "80");
            Ui.Get<CheckBox>(form, "chkElective").Checked = true;
            Ui.Click(form, "btnSave");
            DataTable rows = new SemesterSubjectSP().SemesterSubjectViewByCourseSemesterId(semesterId);
            SemesterSubjectInfo saved = new SemesterSubjectSP().SemesterSubjectView(rows.Rows[0][0].ToString());
            // The marks compare as the decimals 20m and 80m, so both marks fields must be decimal
            // for Equal to match.
            Assert.Equal(new object[] { electiveId, "EL1", true, 20m, 80m }, new object[] { saved.SubjectId, saved.SubjectCode, saved.Elective, saved.InternalMarksMax, saved.ExternalMarksMax });

            // Clicking the saved row selects the semester subject that the elective choice is
            // added to.
            ClickRow(form, "dgvSemesterSubject", "Subject Code", "EL1");
            Ui.Get<ComboBox>(form, "cmbElectiveSubject").SelectedValue = choiceId;
            Ui.Set(form, "txtElectiveCode", "EL1A");
            Ui.Click(form, "btnAddElective");
            DataTable choices = new ElectiveSubjectSP().ElectiveSubjectViewBySemSubjectId(saved.SemesterSubjectId);
            Assert.Equal(choiceName, choices.Rows[0]["Subject Name"]);

            // The syllabus report lists the semester's subjects with their elective choices.
            rptCourseSemSyllabus report = App.Open<rptCourseSemSyllabus>("courseSyllabusToolStripMenuItem");
            Ui.Get<ComboBox>(report, "cmbCourse").SelectedValue = courseId;
            Ui.Click(report, "btnRefresh");
            DataGridViewRow line = Ui.Get<DataGridView>(report, "dgvReport").Rows[0];
            // The Elective Choices cell joins the choice's code and subject name with a space,
            // which here gives "EL1A " followed by the unique Astronomy name.
            Assert.Equal(new[] { "Sem 1", electiveName, "EL1A " + choiceName }, new[] { line.Cells["Semester"].Value, line.Cells["Subject Name"].Value, line.Cells["Elective Choices"].Value });
            report.Close();

            // Deleting the semester subject removes its elective choices too.
            ClickRow(form, "dgvSemesterSubject", "Subject Code", "EL1");
            // The syllabus screen is still open behind the closed report, and the row clicked
            // again selects the semester subject to delete.
            Ui.Click(form, "btnDelete");
            Assert.Equal(0, new ElectiveSubjectSP().ElectiveSubjectViewBySemSubjectId(saved.SemesterSubjectId).Rows.Count);
            form.Close();
        }

        [Fact]
        public void Reports_ListDepartmentsCoursesAndSubjectsByDepartment()
        {
            string departmentId = NewDepartment(), semesterId;
            string courseId = NewCourse(departmentId, out semesterId);
            string subject = Unique("Botany");
            NewSubject(departmentId, subject);
            string department = new DepartmentSP().DepartmentView(departmentId).DepartmentName;
            string course = new CourseSP().CourseView(courseId).CourseName;

            rptDepartment departments = App.Open<rptDepartment>("departmentToolStripMenuItem1");
            // Contains is used rather than Equal because the unfiltered report lists every
            // department in the database, including those from other tests.
            Assert.Contains(department, Column(departments, "Department Name"));
            departments.Close();
            rptCourseList courses = App.Open<rptCourseList>("courseListToolStripMenuItem");
            Assert.Contains(course, Column(courses, "Course Name"));
            Ui.Get<ComboBox>(courses, "cmbDepartment").SelectedValue = departmentId;
            Ui.Click(courses, "btnRefresh");
            // Filtered to this test's own department, the list must contain exactly the one
            // course.
            Assert.Equal(new[] { course }, Column(courses, "Course Name"));
            courses.Close();
            rptSubject subjects = App.Open<rptSubject>("subjectToolStripMenuItem");
            Assert.Contains(subject, Column(subjects, "Subject Name"));
            Ui.Get<ComboBox>(subjects, "cmbDepartment").SelectedValue = departmentId;
            Ui.Click(subjects, "btnRefresh");
            Assert.Equal(new[] { subject }, Column(subjects, "Subject Name"));
            subjects.Close();
        }

        /// <summary>
        /// Reads the named column of every row in dgvReport as text; a null cell throws on
        /// ToString.
        /// </summary>
        internal static string[] Column(Form form, string column)
        {
            return Ui.Get<DataGridView>(form, "dgvReport").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }
    }
}
