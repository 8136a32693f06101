/*
 * Records and undoes a student's YearOut leaving from a class. Clear resets the form and is the
 * one refresh point: it reloads the selected division's students and the grid of that division's
 * YearOut records. Clicking a grid row stores its ids in promotionId and studentId, which turns
 * Save from adding into editing and gives Delete a record to remove; Clear empties them again.
 * Adding writes the PromotionSP record, then its details row, then marks the student Inactive, and
 * Delete reverses this by removing the record and marking the student Active.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A student's leaving recorded as YearOut: a PromotionSP record with that status from the student's
    /// class, its PromotionDetailsSP row naming the student, and the student made Inactive
    /// (StudentSP.StudentEditStatus). The grid lists the class's records; Delete undoes one.
    /// </summary>
    public partial class frmYearOut : Form
    {
        /// <summary>
        /// An empty promotionId means no grid row is chosen, so Save adds a new record; studentId
        /// is only read while promotionId is set.
        /// </summary>
        string promotionId = "", studentId = "";

        public frmYearOut()
        {
            InitializeComponent();
        }

        private void frmYearOut_Load(object sender, EventArgs e)
        {
            ClassCombo.Divisions(cmbDivision);
            // Hooked after the divisions are filled, so filling does not fire it; each later
            // division change resets the form and reloads both lists.
            cmbDivision.SelectedIndexChanged += delegate { Clear(); };
            Clear();
        }

        void Clear()
        {
            promotionId = studentId = "";
            ClassCombo.Students(cmbStudent, ClassCombo.Value(cmbDivision));
            cmbStudent.Enabled = true;
            dtpDate.Value = DateTime.Today;
            txtDescription.Text = "";
            dgvYearOut.DataSource = new PromotionSP().PromotionViewYearOut(ClassCombo.Value(cmbDivision));
            // The id columns stay in the data source, where the row click reads them, but are
            // hidden from view.
            foreach (DataGridViewColumn column in dgvYearOut.Columns)
                column.Visible = column.Name != "PromotionId" && column.Name != "StudentId";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // While editing, the student combo is unselected and disabled, so the student comes
            // from the clicked row instead.
            string division = ClassCombo.Value(cmbDivision), student = promotionId == "" ? ClassCombo.Value(cmbStudent) : studentId;
            if (division == "" || student == "")
            {
                MessageBox.Show("Select the class and the student", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The duplicate check runs only when adding; edits skip it.
            if (promotionId == "" && new PromotionDetailsSP().YearOutStudentCount(division, student) > 0)
            {
                MessageBox.Show("This student's year out from the class is already recorded", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PromotionInfo info = new PromotionInfo();
            info.PromotionId = promotionId;
            info.SemesterDivisionIdFrom = division;
            info.SemesterDivisionIdTo = "";
            info.PromotionDate = dtpDate.Value.Date;
            info.StudentStatus = "YearOut";
            info.Description = txtDescription.Text;
            PromotionSP promotionSP = new PromotionSP();
            if (promotionId != "")
            {
                // An edit passes only the promotion record; the details row and the student's
                // status are left as they were.
                promotionSP.PromotionEdit(info);
            }
            else
            {
                promotionSP.PromotionAdd(info);
                PromotionDetailsInfo details = new PromotionDetailsInfo();
                details.PromotionDetailsId = "";
                // The new record's id is read back as the first row that PromotionViewByDivisionId
                // returns for the division.
                details.PromotionId = promotionSP.PromotionViewByDivisionId(division).Rows[0]["PromotionId"].ToString();
                details.StudentId = student;
                new PromotionDetailsSP().PromotionDetailsAdd(details);
                new StudentSP().StudentEditStatus(student, "Inactive");
            }
            Clear();
        }

        private void dgvYearOut_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is a click on the column header.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvYearOut.Rows[e.RowIndex];
            promotionId = row.Cells["PromotionId"].Value.ToString();
            studentId = row.Cells["StudentId"].Value.ToString();
            ClassPicker.Unselect(cmbStudent);
            cmbStudent.Enabled = false;
            dtpDate.Value = (DateTime)row.Cells["Date"].Value;
            txtDescription.Text = row.Cells["Reason"].Value.ToString();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (promotionId == "") return;
            if (MessageBox.Show("Delete this record? The student becomes a current student of the class again.", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new PromotionSP().PromotionDelete(promotionId);
                new StudentSP().StudentEditStatus(studentId, "Active");
                Clear();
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
