/*
 * Keeps the list of grades with their percentage ranges, and lets the user add, edit and delete
 * them through one set of text boxes and a grid. The field gradeId links the two: a click on a
 * grid row loads that grade and sets the field, and every save, delete or clear resets the field
 * to empty, so the next Save adds a new grade.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Grade master: a grade for each range of percentages (both bounds inclusive), as the progress
    /// cards look them up.
    /// </summary>
    public partial class frmGradeMaster : Form
    {
        GradeMasterSP gradeMasterSP = new GradeMasterSP();
        /// <summary>
        /// Empty while a new grade is being entered; it holds the loaded grade's id while one is
        /// being edited.
        /// </summary>
        string gradeId = "";

        public frmGradeMaster()
        {
            InitializeComponent();
        }

        void ClearFields()
        {
            gradeId = "";
            txtGradeName.Text = txtDescription.Text = txtPercentageFrom.Text = txtPercentageTo.Text = "";
            dgvGrade.DataSource = gradeMasterSP.GradeMasterViewAll();
            // The column count is checked because the grid has no columns until the data source
            // supplies some. The first column holds the id and is hidden.
            if (dgvGrade.Columns.Count > 0)
            {
                dgvGrade.Columns[0].Visible = false;
            }
        }

        private void frmGradeMaster_Load(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal from, to;
            // The grade name is required, and both bounds must parse as decimals; otherwise
            // nothing is saved.
            if (txtGradeName.Text.Trim() == "" || !decimal.TryParse(txtPercentageFrom.Text, out from) || !decimal.TryParse(txtPercentageTo.Text, out to))
            {
                MessageBox.Show("Enter the grade and its percentage range.", "Campus Automation");
                return;
            }
            GradeMasterInfo gradeMasterInfo = new GradeMasterInfo();
            gradeMasterInfo.GradeId = gradeId;
            gradeMasterInfo.GradeName = txtGradeName.Text.Trim();
            gradeMasterInfo.PercentageFrom = from;
            gradeMasterInfo.PercentageTo = to;
            gradeMasterInfo.Description = txtDescription.Text.Trim();
            if (gradeId == "")
            {
                gradeMasterSP.GradeMasterAdd(gradeMasterInfo);
            }
            else
            {
                gradeMasterSP.GradeMasterEdit(gradeMasterInfo);
            }
            // Clearing after the save leaves the form in add mode and reloads the grid, so the
            // change shows.
            ClearFields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete does nothing unless a grade has been loaded from the grid.
            if (gradeId != "" && MessageBox.Show("Delete this grade?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gradeMasterSP.GradeMasterDelete(gradeId);
                ClearFields();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvGrade_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // The hidden cell 0 holds the id, and the full record is then loaded from the store.
            GradeMasterInfo gradeMasterInfo = gradeMasterSP.GradeMasterView(dgvGrade.Rows[e.RowIndex].Cells[0].Value.ToString());
            gradeId = gradeMasterInfo.GradeId;
            txtGradeName.Text = gradeMasterInfo.GradeName;
            txtPercentageFrom.Text = gradeMasterInfo.PercentageFrom.ToString();
            txtPercentageTo.Text = gradeMasterInfo.PercentageTo.ToString();
            txtDescription.Text = gradeMasterInfo.Description;
        }
    }
}
