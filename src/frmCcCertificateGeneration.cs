/*
 * Shows the students of the division chosen in the course, semester and division lists, and prints
 * a conduct certificate for the selected student. A change in the picker reloads the grid. Print
 * checks that a student is selected and opens the preview. The page handler then fetches that
 * student and draws the certificate with the class name and the conduct text.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The conduct certificate of the student chosen in a division, shown in a print preview.</summary>
    public partial class frmCcCertificateGeneration : Form
    {
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        ClassPicker picker;

        public frmCcCertificateGeneration()
        {
            InitializeComponent();
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
            picker.Changed += delegate
            {
                // When no division is chosen, the grid is given null instead of a student table.
                StudentScreens.Show(dgvStudents, picker.DivisionId == "" ? null : new StudentSP().StudentViewAllBySemesterDivisionId(picker.DivisionId),
                    "StudentId", "SemesterDivisionId", "FeeStructureId", "AcademicYearId", "CourseId", "CourseSemesterId");
            };
            // The handler is hooked once here, so every preview draws through
            // printDoc1_PrintPages.
            printDoc1.PrintPages += printDoc1_PrintPages;
        }

        private void frmCcCertificateGeneration_Load(object sender, EventArgs e)
        {
            picker.Load();
            txtConduct.Text = "good";
        }

        string StudentId
        {
            // Returns "" when the grid has no current row, which both blocks printing and is what
            // the page handler would look up.
            get { return dgvStudents.CurrentRow == null ? "" : StudentScreens.Cell(dgvStudents, dgvStudents.CurrentRow.Index, "StudentId"); }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (StudentId == "")
            {
                StudentScreens.Msg("Select a student.");
                return;
            }
            CertificatePrint.Preview(printDoc1, "Conduct Certificate");
        }

        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            // drawn on the print thread of PrintC.PrintDoc, where an exception would end the program
            try
            {
                // The student and the conduct text are read at draw time, so they reflect the
                // selection when the page is drawn.
                CertificatePrint.DrawCc(e.Graphics, new StudentSP().StudentView(StudentId), picker.ClassName, txtConduct.Text);
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
