/*
 * Moves every current student of one class to another class, or passes them out when no target
 * class is picked, and lists past promotions. Load fills both class combos, then Clear resets the
 * form and reloads the grid. Save either edits the loaded record's header or, for a new promotion,
 * adds the record, reads back its id and adds one detail row per student. The field promotionId is
 * shared by Save, CellClick, Delete and Clear, and it decides between edit and add. Delete sets
 * the listed students back to Active and then removes the record.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Promotion: the current students of a class moved to the next semester or year (PromotionSP
    /// record with the students in PromotionDetailsSP; its procedure moves each student). With no
    /// class to promote to, the students pass out and become Inactive. Delete undoes a record.
    /// </summary>
    public partial class frmPromotion : Form
    {
        /// <summary>
        /// Id of the promotion loaded from the grid; empty means Save adds a new promotion and
        /// Delete does nothing.
        /// </summary>
        string promotionId = "";

        public frmPromotion()
        {
            InitializeComponent();
        }

        private void frmPromotion_Load(object sender, EventArgs e)
        {
            ClassCombo.Divisions(cmbDivisionFrom);
            ClassCombo.Divisions(cmbDivisionTo);
            Clear();
        }

        void Clear()
        {
            promotionId = "";
            ClassPicker.Unselect(cmbDivisionFrom, cmbDivisionTo);
            cmbDivisionFrom.Enabled = cmbDivisionTo.Enabled = true;
            dtpPromotionDate.Value = DateTime.Today;
            txtDescription.Text = "";
            // The grid is rebound on every Clear, so it shows each save or delete at once.
            dgvPromotion.DataSource = new PromotionSP().PromotionViewAll();
            // Every column except these six is hidden, which includes PromotionId; CellClick still
            // reads PromotionId by name from the hidden cell.
            foreach (DataGridViewColumn column in dgvPromotion.Columns)
                column.Visible = column.Name == "From Class" || column.Name == "To Class" || column.Name == "PromotionDate"
                    || column.Name == "StudentStatus" || column.Name == "Students" || column.Name == "Description";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string from = ClassCombo.Value(cmbDivisionFrom), to = ClassCombo.Value(cmbDivisionTo);
            // A from-class is required and must differ from the target class. An empty target is
            // allowed and means passing out.
            if (from == "" || from == to)
            {
                MessageBox.Show("Select the class to promote from, and another class to promote to (none for passing out)", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PromotionInfo info = new PromotionInfo();
            info.PromotionId = promotionId;
            info.SemesterDivisionIdFrom = from;
            info.SemesterDivisionIdTo = to;
            info.PromotionDate = dtpPromotionDate.Value.Date;
            // The status is derived from the target class. For example, from a class to "" gives
            // PassOut, and to any other class gives Promoted.
            info.StudentStatus = to == "" ? "PassOut" : "Promoted";
            info.Description = txtDescription.Text;
            PromotionSP promotionSP = new PromotionSP();
            // An edit only rewrites the header fields. The class combos are disabled while
            // editing, so from and to stay as loaded, and the detail rows and student statuses are
            // not touched.
            if (promotionId != "")
            {
                promotionSP.PromotionEdit(info);
                Clear();
                return;
            }
            // The student list is read before anything is written, so an empty class saves no
            // record at all.
            DataTable students = ClassCombo.Students(from);
            if (students.Rows.Count == 0)
            {
                MessageBox.Show("The class has no current students", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            promotionSP.PromotionAdd(info);
            // The new record's id is taken from the first row returned for the from-class. Each
            // detail row below is linked to that id.
            string id = promotionSP.PromotionViewByDivisionId(from).Rows[0]["PromotionId"].ToString();
            foreach (DataRow student in students.Rows)
            {
                PromotionDetailsInfo details = new PromotionDetailsInfo();
                details.PromotionDetailsId = "";
                details.PromotionId = id;
                details.StudentId = student["StudentId"].ToString();
                new PromotionDetailsSP().PromotionDetailsAdd(details);
                // Only passing out changes student status, and each student is set to Inactive
                // right after their detail row is added.
                if (to == "")
                    new StudentSP().StudentEditStatus(details.StudentId, "Inactive");
            }
            MessageBox.Show(students.Rows.Count + " students " + (to == "" ? "passed out" : "promoted"), "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Clear();
        }

        private void dgvPromotion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // A negative row index is the header row. Otherwise the full record is fetched by the
            // row's PromotionId.
            PromotionInfo info = new PromotionSP().PromotionView(dgvPromotion.Rows[e.RowIndex].Cells["PromotionId"].Value.ToString());
            promotionId = info.PromotionId;
            cmbDivisionFrom.SelectedValue = info.SemesterDivisionIdFrom;
            ClassPicker.Choose(cmbDivisionTo, info.SemesterDivisionIdTo);
            // The class pair is locked so an edit cannot move the record to other classes.
            cmbDivisionFrom.Enabled = cmbDivisionTo.Enabled = false;
            dtpPromotionDate.Value = info.PromotionDate;
            txtDescription.Text = info.Description;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (promotionId == "") return;
            if (MessageBox.Show("Delete this promotion? Its students go back to the class they came from.", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The detail rows are read before PromotionDelete runs, so the list comes from the
                // record that is about to be removed. Each student on it is set to Active.
                foreach (DataRow student in new PromotionDetailsSP().PromotiondetailsViewByPromotionId(promotionId).Rows)
                    new StudentSP().StudentEditStatus(student["StudentId"].ToString(), "Active");
                new PromotionSP().PromotionDelete(promotionId);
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
