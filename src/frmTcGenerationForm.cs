/*
 * Picking a course, semester and division through ClassPicker lists that division's students.
 * Clicking a student sets studentId for a new TC, while clicking a listed TC loads it and sets
 * tcId, which turns Save into an edit. Clear resets both ids, the fields and the printed flag,
 * fetches the next TC number and reloads both grids. It runs after every save, delete and print.
 * The print handler reads the TC named by tcId, so tcId must still be set while the preview is
 * shown.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Issues the transfer certificate of a student of the chosen division (those without one are
    /// listed), numbered from the academic year's TC prefix, index and suffix; the student is then
    /// no longer active. The year's TCs are listed below to edit, delete or print (preview).
    /// </summary>
    public partial class frmTcGenerationForm : Form
    {
        TCGenerationSP tcSP = new TCGenerationSP();
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        /// <summary>
        /// Wraps the three combos; its Changed event reloads the student grid.
        /// </summary>
        ClassPicker picker;
        /// <summary>
        /// Empty values mean no student picked and no TC loaded. An empty tcId makes Save add.
        /// </summary>
        string studentId = "", tcId = "";
        /// <summary>
        /// Printed flag of the loaded TC, saved back unchanged on edit so that editing doesn't
        /// reset it.
        /// </summary>
        bool printed;

        public frmTcGenerationForm()
        {
            InitializeComponent();
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
            picker.Changed += delegate { LoadStudents(); };
            // The number comes only from TCNumberView or from a loaded TC, never from typing.
            txtTcNumber.ReadOnly = true;
            printDoc1.PrintPages += printDoc1_PrintPages;
        }

        private void frmTcGenerationForm_Load(object sender, EventArgs e)
        {
            picker.Load();
            Clear();
        }

        void LoadStudents()
        {
            // With no division chosen, the grid gets a null source.
            StudentScreens.Show(dgvStudents, picker.DivisionId == "" ? null : new StudentSP().StudentViewAllForTcGenerationByCourseWise(picker.DivisionId),
                "StudentId", "SemesterDivisionId", "FeeStructureId", "AcademicYearId", "CourseId", "CourseSemesterId");
        }

        void Clear()
        {
            studentId = tcId = "";
            printed = false;
            // Only the form's direct child controls are reset. Controls inside panels or group
            // boxes are not reached by this loop.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
                if (c is CheckBox) ((CheckBox)c).Checked = false;
                if (c is DateTimePicker) ((DateTimePicker)c).Value = DateTime.Today;
            }
            // Set after the loop, which unticked every checkbox, so a new TC defaults to
            // qualified.
            chkQualified.Checked = true;
            txtTcNumber.Text = tcSP.TCNumberView(AcademicYearInfo._academicYearId);
            LoadStudents();
            StudentScreens.Show(dgvTC, tcSP.TcGeneratedStudentByAcademicYear(AcademicYearInfo._academicYearId),
                "TcId", "StudentId", "AccademicYearId", "Description", "Printed", "FeeDue", "Qualified", "LastAttendedDate");
        }

        private void dgvStudents_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored while a TC is loaded, so an edited TC keeps its own student. Clearing allows
            // picking again.
            if (tcId == "") studentId = StudentScreens.Cell(dgvStudents, e.RowIndex, "StudentId");
        }

        private void dgvTC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string id = StudentScreens.Cell(dgvTC, e.RowIndex, "TcId");
            // Nothing is loaded when no id comes back or when the TC no longer exists.
            if (id == "") return;
            DataTable table = tcSP.TCGenerationView(id);
            if (table.Rows.Count == 0) return;
            DataRow r = table.Rows[0];
            tcId = id;
            studentId = r["StudentId"].ToString();
            // Flags are compared as text. A true value gives "True", while false or DBNull gives
            // something else and so reads as false.
            printed = r["Printed"].ToString() == "True";
            txtTcNumber.Text = r["TcNumber"].ToString();
            dtpIssuedDate.Value = (DateTime)r["IssuedDate"];
            dtpLastAttendedDate.Value = (DateTime)r["LastAttendedDate"];
            dtpDateOfLeaving.Value = (DateTime)r["DateOfLeaving"];
            txtReasonOfLeaving.Text = r["ReasonOfLeaving"].ToString();
            chkQualified.Checked = r["Qualified"].ToString() == "True";
            txtProceedingInstitute.Text = r["ProceedingInstitute"].ToString();
            txtLastExamination.Text = r["LastExamination"].ToString();
            txtDescription.Text = r["Description"].ToString();
            chkFeeDue.Checked = r["FeeDue"].ToString() == "True";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reason of leaving is the only required text; the other fields may be blank.
            if (studentId == "" || txtReasonOfLeaving.Text.Trim() == "")
            {
                StudentScreens.Msg("Select the student and enter the reason of leaving.");
                return;
            }
            TCGenerationInfo info = new TCGenerationInfo();
            info.TcId = tcId;
            info.StudentId = studentId;
            info.AccademicYearId = AcademicYearInfo._academicYearId;
            // The number is saved as displayed, whether Clear fetched it or it was loaded from an
            // existing TC.
            info.TcNumber = txtTcNumber.Text;
            // .Date drops the time of day, so 14:30 on a day is stored as midnight of that day.
            info.IssuedDate = dtpIssuedDate.Value.Date;
            info.LastAttendedDate = dtpLastAttendedDate.Value.Date;
            info.DateOfLeaving = dtpDateOfLeaving.Value.Date;
            info.ReasonOfLeaving = txtReasonOfLeaving.Text.Trim();
            info.Qualified = chkQualified.Checked;
            info.ProceedingInstitute = txtProceedingInstitute.Text;
            info.LastExamination = txtLastExamination.Text;
            info.Description = txtDescription.Text;
            info.Printed = printed;
            info.FeeDue = chkFeeDue.Checked;
            if (tcId == "") tcSP.TCGenerationAdd(info); else tcSP.TCGenerationEdit(info);
            // The message uses info.TcNumber because Clear below replaces the text box.
            StudentScreens.Msg("TC " + info.TcNumber + " saved.");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tcId == "")
            {
                StudentScreens.Msg("Select a TC to delete.");
                return;
            }
            if (!StudentScreens.Confirm("Do you want to delete?")) return;
            tcSP.TCGenerationDelete(tcId);
            Clear();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (tcId == "")
            {
                StudentScreens.Msg("Select a TC to print.");
                return;
            }
            // Preview must come before Clear, since printDoc1_PrintPages reads tcId and Clear
            // empties it.
            CertificatePrint.Preview(printDoc1, "Transfer Certificate");
            // The TC is marked printed after the preview returns.
            tcSP.TCGenerationEditPrint(tcId, true);
            Clear();
        }

        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            // drawn on the print thread of PrintC.PrintDoc, where an exception would end the program
            try
            {
                DataTable table = tcSP.TCGenerationView(tcId);
                if (table.Rows.Count > 0) CertificatePrint.DrawTc(e.Graphics, table.Rows[0]);
            }
            catch (Exception)
            {
            }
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
