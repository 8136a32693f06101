/*
 * Lets the user pick the working academic year from a list, then updates the suffix of the main
 * window's title and closes.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Select AcademicYear: the chosen year becomes the one that AcademicYearInfo's static fields
    /// carry for every other screen.
    /// </summary>
    public partial class frmSelectInstitute : Form
    {
        AcademicYearSP academicYearSP = new AcademicYearSP();

        public frmSelectInstitute()
        {
            InitializeComponent();
        }

        private void frmSelectInstitute_Load(object sender, EventArgs e)
        {
            cmbAcademicYear.DataSource = academicYearSP.AcademicYearViewAll();
            cmbAcademicYear.DisplayMember = "AcademicYearName";
            cmbAcademicYear.ValueMember = "AcademicYearId";
            // A null stored id is replaced by an empty string before it is matched against the
            // AcademicYearId values.
            cmbAcademicYear.SelectedValue = AcademicYearInfo._academicYearId ?? "";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, for example when the list is empty.
            if (cmbAcademicYear.SelectedValue == null)
            {
                MessageBox.Show("Choose an academic year.", "Campus Automation");
                return;
            }
            // The returned value is not kept; the title and the message below read
            // AcademicYearInfo._academicYearName after this call.
            academicYearSP.AcademicYearView(cmbAcademicYear.SelectedValue.ToString());
            MDICampusAutomation main = MDICampusAutomation.MdiObt;
            // Only the text after the last " (" is replaced: "Main (A)" gives index 4 and becomes
            // "Main (B)", while a title without " (" is left as it is.
            int bracket = main.Text.LastIndexOf(" (");
            if (bracket >= 0)
                main.Text = main.Text.Substring(0, bracket) + " (" + AcademicYearInfo._academicYearName + ")";
            MessageBox.Show("Academic year " + AcademicYearInfo._academicYearName + " selected.", "Campus Automation");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
