/*
 * Lists candidates for re-admission in the current academic year, filtered by name when one is
 * typed. The user clicks a grid row to pick the student and uses ClassPicker's three combo boxes
 * to pick the target division. Save switches off the student's current class-register entry and
 * rewrites the student record with the new division and date. It then reactivates a register entry
 * for that division or adds one. Save depends on studentId, which the grid click sets and Clear
 * empties.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Takes back a student who has left (status Inactive): the student is active again in the
    /// chosen division from the re-admission date, marked re-admitted in this academic year, and
    /// entered in that division's class register.
    /// </summary>
    public partial class frmStudentReadmission : Form
    {
        StudentSP studentSP = new StudentSP();
        ClassPicker picker;
        /// <summary>
        /// Empty until a grid row is clicked; Save refuses to run while it is empty.
        /// </summary>
        string studentId = "";

        public frmStudentReadmission()
        {
            InitializeComponent();
            // Built after InitializeComponent so the three combo boxes it wraps already exist.
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
        }

        private void frmStudentReadmission_Load(object sender, EventArgs e)
        {
            picker.Load();
            Clear();
        }

        void Clear()
        {
            studentId = "";
            txtName.Text = "";
            picker.Clear();
            dtpAdmissionDate.Value = DateTime.Today;
            LoadStudents();
        }

        void LoadStudents()
        {
            // A blank or whitespace-only name lists every candidate for the academic year;
            // otherwise the trimmed text filters by name.
            DataTable table = txtName.Text.Trim() == ""
                ? studentSP.StudentViewAllForReadmissionByAccYr(AcademicYearInfo._academicYearId)
                : studentSP.StudentViewAllByStudentNameForReadmission(txtName.Text.Trim(), AcademicYearInfo._academicYearId);
            StudentScreens.Show(dgvStudents, table, "StudentId", "SemesterDivisionId", "FeeStructureId", "AcademicYearId", "CourseId", "CourseSemesterId");
        }

        private void dgvStudents_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the clicked row's StudentId for Save; clicking another row replaces it.
            studentId = StudentScreens.Cell(dgvStudents, e.RowIndex, "StudentId");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadStudents();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (studentId == "" || picker.DivisionId == "")
            {
                StudentScreens.Msg("Select the student and the division.");
                return;
            }
            // The stored record is read first so the edit below sends back the stored values for
            // each field this form does not set.
            StudentInfo info = studentSP.StudentView(studentId);
            ClassRegisterSP registerSP = new ClassRegisterSP();
            // Uses the division stored before the change, so the old entry is the one switched
            // off; it must run before SemesterDivisionId is overwritten.
            registerSP.ClassRegisterEditStatus(false, studentId, info.SemesterDivisionId);
            info.SemesterDivisionId = picker.DivisionId;
            info.AdmissionDate = dtpAdmissionDate.Value.Date;
            info.Status = "Active";
            info.Readmission = true;
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            studentSP.StudentEditWithoutPhoto(info);
            // When a register row already exists for the new division, for example when the
            // student returns to their former class, which the call above just switched off, it is
            // switched back on instead of duplicated; otherwise a current-class row with a blank
            // roll number is added.
            if (registerSP.ClassregisterCountCheck(studentId, info.SemesterDivisionId) > 0)
                registerSP.ClassRegisterEditStatus(true, studentId, info.SemesterDivisionId);
            else
            {
                ClassRegisterInfo register = new ClassRegisterInfo();
                register.StudentId = studentId;
                register.SemesterDivisionId = info.SemesterDivisionId;
                register.RollNumber = "";
                register.CurrentClass = true;
                register.Description = "Re-admitted";
                registerSP.ClassRegisterAdd(register);
            }
            StudentScreens.Msg("Re-admitted successfully.");
            Clear();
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
