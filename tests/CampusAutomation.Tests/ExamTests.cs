/*
 * Drives the examination screens the way a user would: each form is opened through its main-menu
 * item, combos, text boxes and grid cells are filled through Ui, buttons are clicked, and what was
 * stored is then read back through the program's SP classes or the report grids. The nested Setup
 * builds the data most tests share: a semester with subjects, an external exam over all of them
 * and two students. Its helpers Choose, EnterMarks, Marks and ProgressCard carry those ids into
 * each form. Names pass through CoursesTests.Unique so that lookups by name, such as
 * ExamMasterGetIdbyName, find this test's row.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Examination: exams, grades, mark entry and the mark and rank reports.</summary>
    public class ExamTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; tests that
        /// compare Ui.Messages as a whole list rely on starting after Ui.Reset.
        /// </summary>
        public ExamTests()
        {
            Ui.Reset();
            // The academic year is a static value shared by all tests; it is set only when nothing
            // has set it yet, and the students made here are stored under it.
            if (AcademicYearInfo._academicYearId == null)
            {
                AcademicYearInfo._academicYearId = "1";
            }
        }

        /// <summary>
        /// A course with one semester (one division), two subjects unless told (internal 8 of 20,
        /// external 32 of 80) in its syllabus, two students in the division and an external exam of
        /// every subject.
        /// </summary>
        class Setup
        {
            /// <summary>
            /// Filled by the constructor; Anna and Ben hold the student ids the program assigned,
            /// read back from the mark-entry student list.
            /// </summary>
            public string CourseId, SemesterId, DivisionId, ExamId, ExamName, Anna, Ben;

            /// <summary>
            /// With the default of 2 the syllabus holds S1 and S2; the twenty-one-subject test
            /// passes 21 to get S1 to S21.
            /// </summary>
            public Setup(int subjects = 2)
            {
                string departmentId = CoursesTests.NewDepartment();
                CourseId = CoursesTests.NewCourse(departmentId, out SemesterId);
                // Column 1 of the semester's first division row is taken as the one division the
                // program gives a new semester.
                DivisionId = new SemesterDivisionSP().CourseDivisionNameAccSemesterId(SemesterId).Rows[0][1].ToString();
                // Codes run S1, S2 and so on; Choose and Marks look subjects up by these codes.
                foreach (string code in Enumerable.Range(1, subjects).Select(i => "S" + i))
                {
                    string subjectId = CoursesTests.NewSubject(departmentId, CoursesTests.Unique("Subject " + code));
                    // Every subject gets the same ranges, internal 8 to 20 and external 32 to 80,
                    // so a subject totals at most 100.
                    new SemesterSubjectSP().SemesterSubjectAdd(new SemesterSubjectInfo { SemesterSubjectId = "", CourseSemesterId = SemesterId, SubjectId = subjectId, SubjectComponents = "", SubjectCode = code, TotalHours = 40, InternalMarksMin = 8, InternalMarksMax = 20, ExternalMarksMin = 32, ExternalMarksMax = 80, Description = "" });
                }
                // The name has to be unique because the exam id is looked up by name alone on the
                // next line.
                ExamName = CoursesTests.Unique("Final");
                new ExamMasterSP().ExamMasterAdd(new ExamMasterInfo { ExamMasterId = "", CourseSemesterId = SemesterId, ExamName = ExamName, ExamType = "External", Description = "" });
                ExamId = new ExamMasterSP().ExamMasterGetIdbyName(ExamName);
                // Column 1 of each row is used as the semester subject id, so every subject of the
                // semester joins the exam with the same mark ranges.
                foreach (DataRow row in new ExamMasterSP().ExamMasterGetSubjectsAccCourse(SemesterId).Rows)
                {
                    new ExamSubjectsSP().ExamSubjectsAdd(new ExamSubjectsInfo { ExamSubjectId = "", ExamMasterId = ExamId, SemesterSubjectId = row[1].ToString(), InternalMarksMin = 8, InternalMarksMax = 20, ExternalMarksMin = 32, ExternalMarksMax = 80, Description = "" });
                }
                // One suffix is shared by both students: it serves as their last name and,
                // appended to the first name, as their admission number.
                string suffix = CoursesTests.Unique("");
                Anna = AddStudent("Anna", suffix);
                Ben = AddStudent("Ben", suffix);
            }

            /// <summary>Registers a student through the student module's StudentSP.</summary>
            string AddStudent(string firstName, string lastName)
            {
                // Every writable string property is first set to empty, so none reaches
                // StudentAddWithoutPhoto as null; only the fields below carry real values.
                StudentInfo student = new StudentInfo();
                foreach (PropertyInfo property in typeof(StudentInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
                {
                    property.SetValue(student, "");
                }
                student.SemesterDivisionId = DivisionId;
                student.AdmissionNumber = firstName + lastName;
                student.FirstName = firstName;
                // The admission number above keeps the suffix untrimmed, while the stored last
                // name is trimmed.
                student.LastName = lastName.Trim();
                student.AdmissionDate = student.DateOfBirth = DateTime.Today;
                student.AcademicYearId = AcademicYearInfo._academicYearId;
                new StudentSP().StudentAddWithoutPhoto(student);
                // The id is taken from the division's mark-entry list, in the row whose Name
                // starts with the first name; Single fails if no row or more than one row matches,
                // and column 0 holds the id.
                return new ExamMarkEntrySP().ExamMarkEntryGetStudents(DivisionId).Rows.Cast<DataRow>().Single(r => r["Name"].ToString().StartsWith(firstName))[0].ToString();
            }

            /// <summary>
            /// Sets the combos in the order a user picks them: course, semester, division, exam.
            /// The rank list form is given no division, and a null subject code leaves the subject
            /// combo untouched.
            /// </summary>
            public void Choose(Form form, string subjectCode)
            {
                Ui.Get<ComboBox>(form, "cmbCourse").SelectedValue = CourseId;
                Ui.Get<ComboBox>(form, "cmbSemester").SelectedValue = SemesterId;
                if (!(form is rptRankList))
                {
                    Ui.Get<ComboBox>(form, "cmbDivision").SelectedValue = DivisionId;
                }
                Ui.Get<ComboBox>(form, "cmbExam").SelectedValue = ExamId;
                if (subjectCode != null)
                {
                    ComboBox subject = Ui.Get<ComboBox>(form, "cmbSubject");
                    // The subject is picked by its index in the combo's bound table; if no row has
                    // the code, FindIndex gives -1 and the selection is cleared.
                    subject.SelectedIndex = ((DataTable)subject.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["subjectCode"].ToString() == subjectCode);
                }
            }

            /// <summary>Enters internal and external marks of Anna then Ben in one subject through the mark entry screen.</summary>
            public void EnterMarks(frmMarkEntry form, string subjectCode, params decimal[] marks)
            {
                Choose(form, subjectCode);
                DataGridView dgv = Ui.Get<DataGridView>(form, "dgvMarks");
                // Marks come in pairs, one pair per grid row. For example, 15, 60, 5, 70 puts
                // 15/60 on row 0 and 5/70 on row 1, which the tests read as Anna and then Ben. An
                // odd last mark is dropped, and a single pair fills only row 0.
                for (int i = 0; i < marks.Length / 2; i++)
                {
                    dgv.Rows[i].Cells["Internal Mark"].Value = marks[2 * i];
                    dgv.Rows[i].Cells["External Mark"].Value = marks[2 * i + 1];
                }
                Ui.Click(form, "btnSave");
            }

            /// <summary>Opens the individual progress card (in the tree) on this exam and a student; returns it with its lines, cells joined by "|".</summary>
            public rptIndividualMarkList ProgressCard(string student, out string[] lines)
            {
                // Convert.ToString turns a null cell into an empty string, which is why the total
                // and percentage lines hold runs of "|".
                rptIndividualMarkList card = App.Open<rptIndividualMarkList>("individualStudentProgressCardToolStripMenuItem");
                Ui.Get<ComboBox>(card, "cmbCourse").SelectedValue = CourseId;
                Ui.Get<ComboBox>(card, "cmbSemester").SelectedValue = SemesterId;
                Ui.Get<ComboBox>(card, "cmbExamName").SelectedValue = ExamId;
                Ui.Get<ComboBox>(card, "cmbStudent").SelectedValue = student;
                lines = Ui.Get<DataGridView>(card, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
                return card;
            }

            /// <summary>
            /// Finds the exam subject id by code, in column 0 of the exam's subject list, then
            /// renders each student's row as "internal/external status"; a row with no marks comes
            /// out as "/ ".
            /// </summary>
            public string[] Marks(string subjectCode)
            {
                string examSubjectId = new ExamMarkEntrySP().ExamMarkEntryGetsubjects(ExamId).Rows.Cast<DataRow>().Single(r => r["subjectCode"].ToString() == subjectCode)[0].ToString();
                return new ExamMarkEntrySP().ExamMarkEntryGetDetailsbysubject(examSubjectId, DivisionId, ExamId).Rows.Cast<DataRow>()
                    .Select(r => r["Internal Mark"] + "/" + r["External Mark"] + " " + r["Status"]).ToArray();
            }
        }

        /// <summary>
        /// A non-numeric From with no To is refused with a single message. A grade is then saved,
        /// reopened from the grid, given a decimal From of 85.5 and saved again; the stored row
        /// must show the new From with the To unchanged.
        /// </summary>
        [Fact]
        public void GradeMaster_SavesEditsAndDeletesGrades()
        {
            frmGradeMaster form = App.Open<frmGradeMaster>("gradeMasterToolStripMenuItem");
            Ui.Set(form, "txtGradeName", "A");
            Ui.Set(form, "txtPercentageFrom", "ninety");
            Ui.Click(form, "btnSave");
            Assert.Equal(new[] { "Enter the grade and its percentage range." }, Ui.Messages);

            string grade = CoursesTests.Unique("A+");
            Ui.Set(form, "txtGradeName", grade);
            Ui.Set(form, "txtPercentageFrom", "90");
            Ui.Set(form, "txtPercentageTo", "100");
            Ui.Click(form, "btnSave");
            // The id is read once here and used below to view the edited grade, so the second save
            // must update this row rather than add another.
            string gradeId = new GradeMasterSP().GradeMasterExistanceofName(grade);
            CoursesTests.ClickRow(form, "dgvGrade", "Grade", grade);
            Ui.Set(form, "txtPercentageFrom", "85.5");
            Ui.Click(form, "btnSave");
            GradeMasterInfo saved = new GradeMasterSP().GradeMasterView(gradeId);
            Assert.Equal(new object[] { grade, 85.5m, 100m }, new object[] { saved.GradeName, saved.PercentageFrom, saved.PercentageTo });

            CoursesTests.ClickRow(form, "dgvGrade", "Grade", grade);
            Ui.Click(form, "btnDelete");
            // Once the grade is deleted, the lookup by name returns an empty string.
            Assert.Equal("", new GradeMasterSP().GradeMasterExistanceofName(grade));
            form.Close();
        }

        [Fact]
        public void ExamMaster_SavesExamWithSubjectMarksEditsAndDeletes()
        {
            Setup setup = new Setup();
            frmExamMaster form = App.Open<frmExamMaster>("examMasterToolStripMenuItem");
            Ui.Get<ComboBox>(form, "cmbCourse").SelectedValue = setup.CourseId;
            Ui.Get<ComboBox>(form, "cmbSemester").SelectedValue = setup.SemesterId;
            string name = CoursesTests.Unique("Midterm");
            Ui.Set(form, "txtExamName", name);
            Ui.Set(form, "cmbExamType", "Internal");
            DataGridView subjects = Ui.Get<DataGridView>(form, "dgvSubjects");
            // The grid lists only the two subjects of the chosen semester; the first is given an
            // external range of 0 to 0.
            Assert.Equal(2, subjects.Rows.Count);
            subjects.Rows[0].Cells["External Max"].Value = 0m;
            subjects.Rows[0].Cells["External Min"].Value = 0m;
            Ui.Click(form, "btnSave");
            string examId = new ExamMasterSP().ExamMasterGetIdbyName(name);
            // Skips the first three columns and prints the rest as whole numbers in the order
            // internal min, internal max, external min, external max; so "8 20 0 0" is the edited
            // first subject and "8 20 32 80" the untouched second.
            Func<string[]> saved = () => new ExamSubjectsSP().ExamSubjectsViewbyMasterId(examId).Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Skip(3).Select(v => ((decimal)v).ToString("0")))).ToArray();
            Assert.Equal(new[] { "8 20 0 0", "8 20 32 80" }, saved());
            Assert.Equal("Internal", new ExamMasterSP().ExamMasterView(examId).ExamType);

            CoursesTests.ClickRow(form, "dgvExam", "Exam Name", name);
            Ui.Set(form, "txtDescription", "second term");
            // Raising the second subject's internal max to 25 must show up as "8 25 32 80" after
            // the save.
            subjects.Rows[1].Cells["Internal Max"].Value = 25m;
            Ui.Click(form, "btnSave");
            Assert.Equal("second term", new ExamMasterSP().ExamMasterView(examId).Description);
            Assert.Equal(new[] { "8 20 0 0", "8 25 32 80" }, saved());

            CoursesTests.ClickRow(form, "dgvExam", "Exam Name", name);
            Ui.Click(form, "btnDelete");
            // After deletion ExamMasterView still returns an object, but its id is null, and every
            // subject row of the exam is gone.
            Assert.Null(new ExamMasterSP().ExamMasterView(examId).ExamMasterId);
            Assert.Empty(saved());
            form.Close();
        }

        [Fact]
        public void MarkEntry_SavesMarksWithPassOrFail_EditsAndDeletes()
        {
            Setup setup = new Setup();
            frmMarkEntry form = App.Open<frmMarkEntry>("examMarkEntryToolStripMenuItem");
            // With nothing chosen, Save only shows the message naming all five choices.
            Ui.Click(form, "btnSave");
            Assert.Equal(new[] { "Select the course, semester, division, exam and subject." }, Ui.Messages);

            // A subject is passed with at least the minimum of both marks (8 internal, 32 external).
            setup.EnterMarks(form, "S1", 15, 60, 5, 70);
            // Anna's 15 and 60 both reach their minimums. Ben's 5 is under the internal 8, so his
            // external 70 does not make him pass.
            Assert.Equal(new[] { "15.00/60.00 Pass", "5.00/70.00 Fail" }, setup.Marks("S1"));
            // Entering the same subject again replaces the marks. An external mark of 31, one
            // under 32, fails, while 9 and 32 pass, so the minimum itself is enough.
            setup.EnterMarks(form, "S1", 8, 31, 9, 32);
            Assert.Equal(new[] { "8.00/31.00 Fail", "9.00/32.00 Pass" }, setup.Marks("S1"));

            // An exam with marks is not deleted.
            frmExamMaster exams = App.Open<frmExamMaster>("examMasterToolStripMenuItem");
            CoursesTests.ClickRow(exams, "dgvExam", "Exam Name", setup.ExamName);
            Ui.Click(exams, "btnDelete");
            Assert.Equal("Marks are entered for this exam; it cannot be deleted.", Ui.Messages.Last());
            Assert.Equal(setup.ExamName, new ExamMasterSP().ExamMasterView(setup.ExamId).ExamName);
            exams.Close();

            // Deleting the chosen subject's marks keeps both student rows but empties their marks
            // and status.
            setup.Choose(form, "S1");
            Ui.Click(form, "btnDelete");
            Assert.Equal(new[] { "/ ", "/ " }, setup.Marks("S1"));
            form.Close();
        }

        [Fact]
        public void Reports_ShowExamsMarksRanksAndProgressCard()
        {
            Setup setup = new Setup();
            frmMarkEntry form = App.Open<frmMarkEntry>("examMarkEntryToolStripMenuItem");
            // S1 gives Anna 15+60=75 and Ben 5+70=75; S2 gives Anna 18+70=88 and Ben 10+40=50.
            setup.EnterMarks(form, "S1", 15, 60, 5, 70);
            setup.EnterMarks(form, "S2", 18, 70, 10, 40);
            form.Close();

            rptExamList exams = App.Open<rptExamList>("examListToolStripMenuItem");
            // The list shows the external exam unfiltered and hides it once filtered to Internal.
            Assert.Contains(setup.ExamName, CoursesTests.Column(exams, "Exam Name"));
            Ui.Set(exams, "cmbExamType", "Internal");
            Ui.Click(exams, "btnRefresh");
            Assert.DoesNotContain(setup.ExamName, CoursesTests.Column(exams, "Exam Name"));
            exams.Close();

            rptMarkList card = App.Open<rptMarkList>("classProgressCardToolStripMenuItem");
            setup.Choose(card, null);
            Ui.Click(card, "btnRefresh");
            // Totals run per student and then per subject: Anna's S1 and S2, then Ben's S1 and S2.
            Assert.Equal(new[] { "75.00", "88.00", "75.00", "50.00" }, CoursesTests.Column(card, "Total"));
            card.Close();

            // Only Anna passed every subject: 163 of 200.
            rptRankList ranks = App.Open<rptRankList>("rankListToolStripMenuItem");
            setup.Choose(ranks, null);
            Ui.Click(ranks, "btnRefresh");
            // Single requires exactly one row; 75 + 88 = 163 of 2 × 100 gives 81.50, and only the
            // first word of Name is compared.
            DataGridViewRow first = Ui.Get<DataGridView>(ranks, "dgvReport").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new[] { "1", "Anna", "163.00", "81.50" }, new[] { first.Cells["Rank"].Value.ToString(), first.Cells["Name"].Value.ToString().Split(' ')[0], first.Cells["Total"].Value.ToString(), first.Cells["Percentage"].Value.ToString() });
            ranks.Close();

            // The individual progress card (in the tree) over these procedures: Anna's totals and percentage.
            string[] lines;
            rptIndividualMarkList individual = setup.ProgressCard(setup.Anna, out lines);
            // Anna's S1 line reads external 60 of 80, internal 15 of 20, total 75 of 100, then the
            // grade FindGrade gives for 75; the 81.5 percentage is shown as 82%.
            Assert.Contains(lines, l => l.EndsWith("|60|80|15|20|75|100|" + individual.FindGrade(75)));
            Assert.Contains("|||||Total: |163|200|", lines);
            Assert.Contains("Percentage: |82%|||||||", lines);
            individual.Close();
        }

        [Fact]
        public void ProgressCard_TotalsAnExamOfTwentyOneSubjects()
        {
            // Only Anna gets marks, one pair per subject, each 15 + 60 = 75, so the card totals 21
            // × 75 = 1575 of 21 × 100 = 2100.
            Setup setup = new Setup(21);
            frmMarkEntry form = App.Open<frmMarkEntry>("examMarkEntryToolStripMenuItem");
            for (int i = 1; i <= 21; i++)
            {
                setup.EnterMarks(form, "S" + i, 15, 60);
            }
            form.Close();
            string[] lines;
            setup.ProgressCard(setup.Anna, out lines).Close();
            Assert.Contains("|||||Total: |1575|2100|", lines);
        }
    }
}
