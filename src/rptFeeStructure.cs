/*
 * Shows a course's fee installments in a grid. Choosing a course reloads the fee structure list
 * for that course, and Refresh then fetches either every structure of the course or only the
 * chosen one.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The installments of a course's fee structures (or of one structure when chosen).
    /// </summary>
    public partial class rptFeeStructure : Form
    {
        FeeStructureSP feeStructureSP = new FeeStructureSP();

        public rptFeeStructure()
        {
            InitializeComponent();
            // This is hooked up after InitializeComponent so that the combos already exist. Each
            // course change rebinds cmbFeeStructure to that course's structures.
            cmbCourse.SelectedIndexChanged += delegate { FeeComboFill.Bind(cmbFeeStructure, feeStructureSP.FeestructureNameAccCourseId(FeeComboFill.Value(cmbCourse)), 1, 0); };
        }

        private void rptFeeStructure_Load(object sender, EventArgs e)
        {
            FeeComboFill.Courses(cmbCourse);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // When no fee structure is selected, the report covers the whole course.
            if (cmbCourse.SelectedIndex == -1)
                MessageBox.Show("Choose the course.", "Campus Automation");
            else if (cmbFeeStructure.SelectedIndex == -1)
                dgvReport.DataSource = feeStructureSP.FeeStructureAllDtlsByCourseId(FeeComboFill.Value(cmbCourse));
            else
                dgvReport.DataSource = feeStructureSP.FeeStructureAllDtlsByCourseIdAndFeeStructureId(FeeComboFill.Value(cmbCourse), FeeComboFill.Value(cmbFeeStructure));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
