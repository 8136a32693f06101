/*
 * Lists the class register of the division picked through linked course, semester and division
 * combos. Loading fills the combos and then refreshes at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The class register of a division: roll numbers and students (ClassRegisterSP).</summary>
    public partial class rptStudentClassWise : Form
    {
        ClassPicker picker;
        public rptStudentClassWise()
        {
            InitializeComponent();
            // Built after InitializeComponent, since the three combos must exist before the picker
            // takes them.
            picker = new ClassPicker(cmbCourse, cmbSemester, cmbDivision);
        }

        private void rptStudentClassWise_Load(object sender, EventArgs e)
        {
            picker.Load();
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // With no division picked, a null table is shown instead of running a query.
            StudentScreens.Show(dgvReport, picker.DivisionId == "" ? null : new ClassRegisterSP().ClassRegisterViewAllTrueAccSemId(picker.DivisionId),
                "ClassRegisterId", "StudentId", "SemesterDivisionId", "CurrentClass");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
