/*
 * Drives the student screens (registration, fee collection, re-admission, class register, ID
 * cards, TC issue, conduct certificate) and the student reports, checking what each stored through
 * the SP classes. Most tests call NewClass for a fresh academic year with its own TC numbering and
 * a new class, so their students are the only ones in that division. Register fills the
 * registration screen and returns the new StudentId, read back by admission number. Printing is
 * checked twice: Pages raises the form's PrintDocument events by reflection onto a bitmap to count
 * pages, and Preview clicks btnPrint with a Ui.OtherDialog hook that closes the preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Student records: registration, re-admission, class register, ID cards, certificates, TC and reports.</summary>
    public class StudentTests
    {
        /// <summary>
        /// "t6" plus the last eight digits of the tick count, appended to names and numbers so this
        /// run's records differ from those of earlier runs.
        /// </summary>
        static readonly string Tag = "t6" + DateTime.Now.Ticks % 100000000;

        /// <summary>A class (Data.Class) of a new academic year with its TC numbering, or of the year given; returns { course, semester, division, year }.</summary>
        static string[] NewClass(string year = null)
        {
            App.Main.ToString(); // the main window sets the academic year as it loads
            // With no year given, a new one is added, running from six months before today to six
            // months after, with TC prefix "TC", index "100" and suffix "/T". The assignment
            // inside the initializer also sets year to the new id.
            if (year == null)
                new AcademicYearSP().AcademicYearAdd(new AcademicYearInfo { AcademicYearId = year = Data.Unique("ay"), AcademicYearName = "Y" + year, FromDate = DateTime.Today.AddMonths(-6),
                    ToDate = DateTime.Today.AddMonths(6), TcSuffix = "/T", TcPrefix = "TC", TcIndex = "100", Description = "" });
            // The chosen year is written after the main window has loaded, so screens opened next
            // use it.
            AcademicYearInfo._academicYearId = year;
            // The course, semester and division ids from Data.Class, with the year id appended as
            // element 3.
            return Data.Class().Concat(new[] { year }).ToArray();
        }

        /// <summary>
        /// Selects the class's course, semester and division by value, in that order.
        /// </summary>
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
            // Raises DataGridView's protected OnCellClick by reflection, so whatever CellClick
            // handler the form attached runs, whatever its name; the row is the first whose column
            // text equals value.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// Pages that a screen's print document draws, driven page by page on a bitmap as a preview
        /// does (Mono's PrintDocument.Print wants an installed printer).
        /// </summary>
        static int Pages(Form f)
        {
            var doc = Ui.Get<System.Drawing.Printing.PrintDocument>(f, "printDoc1");
            Action<string, EventArgs> raise = (name, e) => typeof(System.Drawing.Printing.PrintDocument).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(doc, new object[] { e });
            // The page rectangle is passed as both margin and page bounds, matching the bitmap
            // drawn on.
            var page = new Rectangle(0, 0, 826, 1169);
            int pages = 0;
            using (var bitmap = new Bitmap(826, 1169))
            using (var g = Graphics.FromImage(bitmap))
            {
                // Events are raised in a print job's order: begin once, one page event per page
                // until HasMorePages is false, then end.
                raise("OnBeginPrint", new System.Drawing.Printing.PrintEventArgs());
                System.Drawing.Printing.PrintPageEventArgs e;
                do
                {
                    e = new System.Drawing.Printing.PrintPageEventArgs(g, page, page, new System.Drawing.Printing.PageSettings());
                    raise("OnPrintPage", e);
                    pages++;
                } while (e.HasMorePages && pages < 50);
                raise("OnEndPrint", new System.Drawing.Printing.PrintEventArgs());
            }
            return pages;
        }

        /// <summary>Clicks the print button; the preview dialog that opens is closed. True when it opened.</summary>
        static bool Preview(Form f)
        {
            bool shown = false;
            // The hook closes a PrintPreviewDialog and records that it opened, returning true for
            // it and false for any other dialog.
            Ui.OtherDialog = d => { if (!(d is PrintPreviewDialog)) return false; shown = true; d.Close(); return true; };
            Ui.Click(f, "btnPrint");
            // Cleared afterwards so later dialogs are not caught by this hook.
            Ui.OtherDialog = null;
            return shown;
        }

        /// <summary>
        /// Refreshes with the filters already set on the form and returns the bound table.
        /// </summary>
        static DataTable Report(Form f)
        {
            Ui.Click(f, "btnRefresh");
            return (DataTable)Ui.Get<DataGridView>(f, "dgvReport").DataSource;
        }

        /// <summary>Registers a student through the screen (as a user fills it) and returns the new id.</summary>
        static string Register(string[] cls, string first, Image photo = null)
        {
            // The admission number is "A" + first, which is how the id is found at the end, so
            // first must be unique.
            var f = App.Open<frmStudentRegistration>("registrationToolStripMenuItem");
            Pick(f, cls);
            Ui.Set(f, "txtAdmissionNumber", "A" + first);
            Ui.Set(f, "txtFirstName", first);
            Ui.Set(f, "txtLastName", "Kumar");
            Ui.Set(f, "txtPermanentAddress", "12 Hill Road, Town");
            // photo may be null, registering a student without a picture.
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
            // Saving an empty form is refused.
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
            // The two grid rows added to the bound tables are saved with the student.
            Ui.Click(f, "btnSave");
            Assert.Equal("Saved successfully.", Ui.Messages.Last());

            StudentSP sp = new StudentSP();
            string id = sp.GetAddmissionnumber(adm).Rows[0]["StudentId"].ToString();
            StudentInfo s = sp.StudentView(id);
            // Gender is stored as a bool, and "Female" reads back as false. A new student is
            // "Active" and is in the chosen division.
            Assert.Equal(new object[] { "Anu", cls[2], false, true, 125000.50m, "Active" }, new object[] { s.FirstName, s.SemesterDivisionId, s.Gender, s.HostelOpted, s.AnualIncome, s.Status });
            // The stored photo converts back to an image through StudentScreens.ToImage.
            Assert.NotNull(StudentScreens.ToImage(s.Photo));
            Assert.Equal(91.5m, decimal.Parse(new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows[0]["Percentage"].ToString()));
            Assert.Equal("SSLC Book", new StudentDocumentsSP().StudentDocumentsView(new StudentDocumentsSP().StudentDocumentViewByStudentId(id).Rows[0][0].ToString()).DocumentName);
            // Registering also adds one class register entry for the student in the division.
            Assert.Equal(1, new ClassRegisterSP().ClassregisterCountCheck(id, cls[2]));

            // a second student may not take the same admission number; editing keeps the photo and details
            Ui.Set(f, "txtAdmissionNumber", adm);
            Ui.Set(f, "txtFirstName", "Other");
            Pick(f, cls);
            Ui.Click(f, "btnSave");
            // The same admission number is refused for another student.
            Assert.Equal("Admission number already exists.", Ui.Messages.Last());
            Ui.Click(f, "btnClear");
            // Clear and then a row click load the saved student into the form for editing.
            ClickRow(f, "dgvStudents", "StudentId", id);
            Assert.Equal("Anu", Ui.Get<TextBox>(f, "txtFirstName").Text);
            Ui.Set(f, "txtMiddleName", "Rose");
            // With the picture box emptied before the edit save, the stored photo is still kept,
            // and the qualification count stays at one instead of doubling.
            Ui.Get<PictureBox>(f, "picPhoto").Image = null;
            Ui.Click(f, "btnSave");
            s = sp.StudentView(id);
            Assert.Equal("Rose", s.MiddleName);
            Assert.NotNull(s.Photo);
            Assert.Equal(1, new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows.Count);

            ClickRow(f, "dgvStudents", "StudentId", id);
            // Deleting removes the student and its qualifications.
            Ui.Click(f, "btnDelete");
            Assert.Equal(0, sp.GetAddmissionnumber(adm).Rows.Count);
            Assert.Equal(0, new StudentQualificationSP().StudentQualificationViewByStudentId(id).Rows.Count);
            f.Close();
        }
        /// <summary>Types a value into the last (empty) row of a grid, as a user does.</summary>
        static void Type(DataGridView dgv, string column, string text)
        {
            // Focus, a current cell and BeginEdit are needed before EditingControl exists; EndEdit
            // commits the text into the grid.
            dgv.Focus();
            // The last row is the grid's empty new row.
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            dgv.EndEdit();
        }

        [Fact]
        public void RegistrationGridsTakeTheNextStudentsRowsAfterASave()
        {
            Ui.Reset();
            string[] cls = NewClass();
            var f = App.Open<frmStudentRegistration>("registrationToolStripMenuItem");
            DataGridView qualifications = Ui.Get<DataGridView>(f, "dgvQualification");
            foreach (string first in new[] { "Gra" + Tag, "Grb" + Tag })
            {
                Pick(f, cls);
                Ui.Set(f, "txtAdmissionNumber", "A" + first);
                Ui.Set(f, "txtFirstName", first);
                Type(qualifications, "CourseName", "Plus Two " + first);
                Ui.Click(f, "btnSave");
                Assert.Equal("Saved successfully.", Ui.Messages.Last());
                // After each save the grid keeps only its empty new row, so the first student's
                // qualification is not carried into the second student's save.
                Assert.Equal(1, qualifications.Rows.Count);
            }
            string b = new StudentSP().GetAddmissionnumber("AGrb" + Tag).Rows[0]["StudentId"].ToString();
            Assert.Equal("Plus Two Grb" + Tag, new StudentQualificationSP().StudentQualificationViewByStudentId(b).Rows[0]["CourseName"]);
            ClickRow(f, "dgvStudents", "StudentId", b);
            // Loading b shows its one qualification followed by the empty new row.
            Assert.Equal(new[] { "Plus Two Grb" + Tag, "" }, qualifications.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CourseName"].Value)));
            f.Close();
        }

        [Fact]
        public void RegisteredStudentOwesItsFeeStructureAndPaysItsBalance()
        {
            Ui.Reset();
            string[] cls = NewClass();
            string fs = "FS" + Tag + "reg";
            // A fee structure for the course with one fee head detail of one installment of 20000
            // for the class's semester; the fine date lies far beyond any date used here.
            new FeeStructureSP().FeeStructureAdd(new FeeStructureInfo { FeeStructureId = fs, CourseId = cls[0], CurrencyId = "", FeeStructureName = "Regular " + Tag, Description = "" });
            new FeeStructureDetailsSP().FeeStructureDetailsAdd(new FeeStructureDetailsInfo { FeeStructureDetailsId = "FD" + Tag + "reg", FeeHeadId = "", FeeStructureId = fs, NumberOfInstallment = 1 });
            new InstallmentDetailsSP().InstallmentDetailsAdd(new InstallmentDetailsInfo { FeeInstallmentId = "I" + Tag + "reg", FeeStructureDetailsId = "FD" + Tag + "reg", CourseSemesterId = cls[1], Amount = 20000m, FineDate = new DateTime(2999, 1, 1) });
            var f = App.Open<frmStudentRegistration>("registrationToolStripMenuItem");
            Pick(f, cls);
            // The fee structure chosen on the screen is stored on the student.
            Ui.Get<ComboBox>(f, "cmbFeeStructure").SelectedValue = fs;
            Ui.Set(f, "txtAdmissionNumber", "AFee" + Tag);
            Ui.Set(f, "txtFirstName", "Fee" + Tag);
            Ui.Click(f, "btnSave");
            f.Close();
            string id = new StudentSP().GetAddmissionnumber("AFee" + Tag).Rows[0]["StudentId"].ToString();
            Assert.Equal(fs, new StudentSP().StudentView(id).FeeStructureId);

            var collection = App.Open<frmFeeCollection>("feeCollectionToolStripMenuItem");
            Ui.Get<ComboBox>(collection, "cmbCourse").SelectedValue = cls[0];
            Ui.Get<ComboBox>(collection, "cmbCourseSemester").SelectedValue = cls[1];
            Ui.Get<ComboBox>(collection, "cmbSemesterDivision").SelectedValue = cls[2];
            // First pass: 20000 is proposed and 15000 is paid. Second pass: the proposed amount is
            // the balance 20000 - 15000 = 5000, paid in full.
            foreach (string owed in new[] { "20000.00", "5000.00" })
            {
                ClickRow(collection, "dgvDue", "StudentId", id);
                Assert.Equal(owed, Ui.Get<TextBox>(collection, "txtPaidAmount").Text);
                if (owed == "20000.00")
                    Ui.Set(collection, "txtPaidAmount", "15000");
                Ui.Click(collection, "btnSave");
            }
            // Once fully paid, the student is no longer listed as due.
            Assert.Empty(Ui.Get<DataGridView>(collection, "dgvDue").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["StudentId"].Value.ToString() == id));
            collection.Close();
        }

        [Fact]
        public void ReadmissionTakesBackStudentWhoLeft()
        {
            Ui.Reset();
            // to is a second class in the same year, cls[3], so readmission moves the student
            // between divisions of one year.
            string[] cls = NewClass(), to = NewClass(cls[3]);
            string id = Register(cls, Tag + "re");
            // The student is marked Inactive, as one who has left.
            new StudentSP().StudentEditStatus(id, "Inactive");
            var f = App.Open<frmStudentReadmission>("reAdmissionToolStripMenuItem");
            Ui.Click(f, "btnSave");
            // Saving with no student or division chosen is refused.
            Assert.Equal("Select the student and the division.", Ui.Messages.Last());
            ClickRow(f, "dgvStudents", "StudentId", id);
            Pick(f, to);
            Ui.Click(f, "btnSave");
            f.Close();
            StudentInfo s = new StudentSP().StudentView(id);
            // Readmission sets the student Active, sets the Readmission flag and moves the student
            // to the new division.
            Assert.Equal(new object[] { "Active", true, to[2] }, new object[] { s.Status, s.Readmission, s.SemesterDivisionId });
            // The class register lists the student only in the new division.
            Assert.Equal(1, new ClassRegisterSP().ClassRegisterViewAllTrueAccSemId(to[2]).Rows.Count);
            Assert.Equal(0, new ClassRegisterSP().ClassRegisterViewAllTrueAccSemId(cls[2]).Rows.Count);
            var r = App.Open<rptReAdmittedStudents>("readmissionToolStripMenuItem1");
            Assert.Contains(Report(r).Rows.Cast<DataRow>(), row => row["StudentId"].ToString() == id);
            r.Close();
        }

        [Fact]
        public void ClassRegisterNumbersRollsAndIdCardsPrintThem()
        {
            Ui.Reset();
            string[] cls = NewClass();
            // Zed registers first, with a photo, and Abe second without one.
            string zed = Register(cls, "Zed" + Tag, new Bitmap(30, 40)), abe = Register(cls, "Abe" + Tag);
            var f = App.Open<frmClassRegister>("classRegisterToolStripMenuItem");
            Pick(f, cls);
            Ui.Set(f, "txtPrefix", "R");
            Ui.Set(f, "txtSuffix", "/A");
            // A non-numeric starting index is refused.
            Ui.Set(f, "txtStartingIndex", "x");
            Ui.Click(f, "btnSave");
            Assert.Equal("Select the division and enter the starting index.", Ui.Messages.Last());
            Ui.Set(f, "txtStartingIndex", "5");
            Ui.Click(f, "btnSave");
            f.Close();
            Assert.Equal(5, new ClassRegisterSettingSP().ClassRegisterSettingsView(cls[2]).StartingIndex);
            var rolls = new ClassRegisterSP().ClassRegisterViewAllTrueAccSemId(cls[2]).Rows.Cast<DataRow>().ToDictionary(r => r["StudentId"].ToString(), r => r["RollNumber"].ToString());
            // Rolls are prefix + index + suffix from 5 upward, in name order: Abe gets R5/A and
            // Zed R6/A, though Zed registered first.
            Assert.Equal(new[] { "R5/A", "R6/A" }, new[] { rolls[abe], rolls[zed] });
            var r2 = App.Open<rptStudentClassWise>("classRegisterToolStripMenuItem1");
            Pick(r2, cls);
            Assert.Equal(new[] { "R5/A", "R6/A" }, Report(r2).Rows.Cast<DataRow>().Select(r => r["RollNumber"].ToString()));
            r2.Close();

            // bare is a course with no semesters, chosen at the end.
            string bare = "c" + Data.Unique("");
            new CourseSP().CourseAdd(new CourseInfo { CourseId = bare, AcademicYearId = AcademicYearInfo._academicYearId, CourseName = "Course " + bare, StartingDate = DateTime.Today, DiscontinuationDate = new DateTime(1753, 1, 1), NoOfSeats = 60 });
            var id = App.Open<frmIDCardGeneration>("iDCardGenerationToolStripMenuItem");
            Ui.Get<ComboBox>(id, "cmbCourse").SelectedValue = cls[0];
            Ui.Get<ComboBox>(id, "cmbSem").SelectedValue = cls[1];
            DataGridView grid = Ui.Get<DataGridView>(id, "dgvSearch");
            // Cell 1 of the ID card grid holds the roll number, in the same order.
            Assert.Equal(new[] { "R5/A", "R6/A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
            Ui.Get<CheckBox>(id, "cbxSelectAll").Checked = true;
            // The two selected cards are drawn on one page.
            Assert.Equal(1, Pages(id));
            Assert.True(Preview(id));
            // A course with no semesters leaves none of the earlier course's semesters to pick.
            Ui.Get<ComboBox>(id, "cmbCourse").SelectedValue = bare;
            Assert.Empty(Ui.Get<ComboBox>(id, "cmbSem").Items);
            id.Close();
        }

        [Fact]
        public void TcIssueNumbersCertificatesAndPrintsThem()
        {
            Ui.Reset();
            string[] cls = NewClass();
            string a = Register(cls, "Tca" + Tag), b = Register(cls, "Tcb" + Tag);
            var f = App.Open<frmTcGenerationForm>("tCIssueToolStripMenuItem1");
            // The next TC number joins the new year's prefix, index and suffix: "TC" + "100" +
            // "/T".
            Assert.Equal("TC100/T", Ui.Get<TextBox>(f, "txtTcNumber").Text);
            Pick(f, cls);
            Ui.Click(f, "btnSave");
            // Saving with no student and no reason is refused.
            Assert.Equal("Select the student and enter the reason of leaving.", Ui.Messages.Last());
            // Each save issues one TC and raises the index by one; choosing the class again
            // reloads the student list.
            foreach (string student in new[] { a, b })
            {
                ClickRow(f, "dgvStudents", "StudentId", student);
                Ui.Set(f, "txtReasonOfLeaving", "Course completed");
                Ui.Click(f, "btnSave");
                Pick(f, cls);
            }
            // The second student got TC101/T, so a got TC100/T.
            Assert.Equal("TC TC101/T saved.", Ui.Messages.Last());
            Assert.Equal("TC102/T", Ui.Get<TextBox>(f, "txtTcNumber").Text);
            // Both students leave the division's list once their TCs are issued.
            Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvStudents").Rows.Count);
            Assert.Equal("Inactive", new StudentSP().StudentView(a).Status);
            DataTable tcs = new TCGenerationSP().TcGeneratedStudentByAcademicYear(cls[3]);
            // DataTable.Select with a filter string finds a's TC among the year's TCs.
            string tcA = tcs.Select("StudentId = '" + a + "'")[0]["TcId"].ToString();
            ClickRow(f, "dgvTC", "TcId", tcA);
            Assert.Equal(1, Pages(f));
            Assert.True(Preview(f));
            // After a's TC is printed and previewed, it is stored as printed.
            Assert.Equal("True", new TCGenerationSP().TCGenerationView(tcA).Rows[0]["Printed"].ToString());
            f.Close();

            var m = App.Open<frmTCMultiplePrint>("multiplePrintingToolStripMenuItem");
            Ui.Get<CheckBox>(m, "chkSelectAll").Checked = true;
            Assert.True(Preview(m));
            // Select all prints both TCs of the year, one page each, and all of them are then
            // stored as printed.
            Assert.Equal(2, Pages(m));
            m.Close();
            Assert.All(new TCGenerationSP().TcGeneratedStudentByAcademicYear(cls[3]).Rows.Cast<DataRow>(), r => Assert.Equal("True", r["Printed"].ToString()));

            var issued = App.Open<rptTCIssuedStudents>("tCIssuedStudentsToolStripMenuItem");
            Ui.Set(issued, "txtName", "Tca" + Tag);
            // The name filter finds a's TC with the number it was issued.
            Assert.Equal("TC100/T", Report(issued).Rows.Cast<DataRow>().Single()["TcNumber"].ToString());
            issued.Close();
            // a's TC is deleted directly through the SP.
            new TCGenerationSP().TCGenerationDelete(tcA);
            f = App.Open<frmTcGenerationForm>("tCIssueToolStripMenuItem1");
            Assert.Equal("TC102/T", Ui.Get<TextBox>(f, "txtTcNumber").Text); // TC101/T is still held
            f.Close();
            var pending = App.Open<rptTCIssuePendingList>("tCIssuePendingListToolStripMenuItem");
            Pick(pending, cls);
            // With its TC deleted, a is pending again, and b, whose TC remains, is not.
            Assert.Equal(new[] { a }, Report(pending).Rows.Cast<DataRow>().Select(r => r["StudentId"].ToString()));
            pending.Close();
            // Deleting the TC also sets a back to Active.
            Assert.Equal("Active", new StudentSP().StudentView(a).Status);
        }

        [Fact]
        public void ConductCertificateOfChosenStudentPrints()
        {
            Ui.Reset();
            string[] cls = NewClass();
            string a = Register(cls, "Cc" + Tag);
            var f = App.Open<frmCcCertificateGeneration>("cCGenerationToolStripMenuItem");
            Ui.Click(f, "btnPrint");
            // Printing with no student chosen is refused.
            Assert.Equal("Select a student.", Ui.Messages.Last());
            Pick(f, cls);
            ClickRow(f, "dgvStudents", "StudentId", a);
            Assert.Equal(1, Pages(f));
            Assert.True(Preview(f));
            f.Close();
        }

        [Fact]
        public void StudentReportsListTheirRows()
        {
            Ui.Reset();
            string[] cls = NewClass();
            string a = Register(cls, "Rp" + Tag), old = Register(cls, "Old" + Tag);
            new StudentSP().StudentEditStatus(old, "Inactive");
            var list = App.Open<rptStudentList>("studentlistToolStripMenuItem");
            // cmbSearch chooses the field that txtValue is matched against.
            Ui.Get<ComboBox>(list, "cmbSearch").SelectedItem = "Name";
            Ui.Set(list, "txtValue", "Rp" + Tag);
            DataRow row = Report(list).Rows.Cast<DataRow>().Single();
            // Column 0 holds the first and last name, and column 1 the admission number.
            Assert.Equal(new object[] { "Rp" + Tag + " Kumar", "ARp" + Tag }, new[] { row[0], row[1] });
            Ui.Get<ComboBox>(list, "cmbSearch").SelectedItem = "Gender";
            // Register sets no gender, yet a is listed under "Male".
            Ui.Set(list, "txtValue", "Male");
            Assert.Contains(Report(list).Rows.Cast<DataRow>(), r => r["StudentId"].ToString() == a);
            // With status Inactive and the Male filter kept, the active a is no longer listed.
            Ui.Get<ComboBox>(list, "cmbStatus").SelectedItem = "Inactive";
            Assert.DoesNotContain(Report(list).Rows.Cast<DataRow>(), r => r["StudentId"].ToString() == a);
            list.Close();

            var oldList = App.Open<rptOldStudentList>("oldStudentListToolStripMenuItem");
            Ui.Get<ComboBox>(oldList, "cmbSearch").SelectedItem = "All";
            Ui.Click(oldList, "btnRefresh");
            // Cell 2 holds the admission number; null cells compare as empty text.
            Assert.Contains(Ui.Get<DataGridView>(oldList, "dgvReport").Rows.Cast<DataGridViewRow>(), r => (r.Cells[2].Value ?? "").ToString() == "AOld" + Tag);
            Assert.StartsWith("Old StudentList", oldList.Text);
            Assert.True(Ui.Get<DataGridView>(oldList, "dgvReport").Visible && Ui.Get<CheckedListBox>(oldList, "cblxStudentList").Visible);
            Ui.Get<ComboBox>(oldList, "cmbSearch").SelectedItem = "Admissionnumberwise";
            Ui.Set(oldList, "txtname", "AOld" + Tag);
            Ui.Click(oldList, "btnRefresh");
            // The admission number search shows a first row holding the heading text "Admission
            // Number", followed by the student.
            Assert.Equal(new[] { "Admission Number", "AOld" + Tag }, Ui.Get<DataGridView>(oldList, "dgvReport").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            Ui.Get<ComboBox>(oldList, "cmbSearch").SelectedItem = "Genderwise";
            Ui.Get<ComboBox>(oldList, "cmbgender").SelectedItem = "Female";
            Ui.Click(oldList, "btnRefresh");
            // The Female filter leaves out the old student.
            Assert.DoesNotContain(Ui.Get<DataGridView>(oldList, "dgvReport").Rows.Cast<DataGridViewRow>(), r => (r.Cells[2].Value ?? "").ToString() == "AOld" + Tag);
            Ui.Click(oldList, "btnExport");
            // Export shows a message containing this text.
            Assert.Contains("buy full version", Ui.Messages.Last());
            oldList.Close();

            // A qualification and a document are added for a directly through the SP classes, for
            // the two reports below.
            StudentQualificationInfo q = new StudentQualificationInfo { StudentId = a, CourseName = "Plus Two", PreviousInstitue = "GHS", BoardOrUniversity = "State", YearOfPassing = "2024", Percentage = 80, Description = "" };
            new StudentQualificationSP().StudentQualificationAdd(q);
            new StudentDocumentsSP().StudentDocumentsAdd(new StudentDocumentsInfo { StudentId = a, DocumentName = "TC", Status = true, Description = "" });
            var qr = App.Open<rptStudentQualification>("qualificationToolStripMenuItem");
            Ui.Get<ComboBox>(qr, "cmbStudent").SelectedValue = a;
            // The qualification report for a shows the course just added.
            Assert.Equal("Plus Two", Report(qr).Rows[0]["CourseName"].ToString());
            qr.Close();
            var dr = App.Open<rptStudentDocuments>("documentToolStripMenuItem");
            Assert.Contains(Report(dr).Rows.Cast<DataRow>(), r => r["StudentId"].ToString() == a && r["DocumentName"].ToString() == "TC");
            dr.Close();
        }
    }
}
