/*
 * Records disciplinary actions for either students or staff. Callers choose by calling show(true)
 * or show(false) instead of Show, because Load reads isStudent to pick the person list. Students()
 * reshapes the student table into Id and PersonName columns whatever its column names are, while
 * staff come straight from the active staff list. The grid shows all entries filtered to the
 * chosen kind of person, and a row click loads an entry and sets desciplineId so that Save edits
 * instead of adding. Saving a Dismiss for a staff member also writes the entry date as that staff
 * member's termination date.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Discipline entries (DesciplineSP) of students, show(true), or of staff, show(false): the chosen
    /// person, the action taken and its fine or suspension; the saved entries in the grid (click a row
    /// to edit it). Dismissing a staff member records the entry's date as the staff termination date.
    /// </summary>
    public partial class frmStaffStudentDiscipline : Form
    {
        /// <summary>
        /// Set by show before the form is shown; if left at false, the form works on staff.
        /// </summary>
        bool isStudent;
        /// <summary>
        /// Empty while no entry is loaded; Save then adds, and Delete does nothing.
        /// </summary>
        string desciplineId = "";

        public frmStaffStudentDiscipline()
        {
            InitializeComponent();
        }

        public void show(bool isStudent)
        {
            this.isStudent = isStudent;
            lblPerson.Text = isStudent ? "Student" : "Staff";
            Show();
        }

        /// <summary>The students with a Name column, whatever the layout of StudentViewAll.</summary>
        static DataTable Students()
        {
            DataTable dt = new StudentSP().StudentViewAll();
            DataColumn id = null, first = null, middle = null, last = null, anyName = null;
            foreach (DataColumn column in dt.Columns)
            {
                // Spaces are removed and case lowered, so "Student Id", "StudentID" and
                // "studentid" all match. id and anyName keep the first match, while the three name
                // parts keep the last.
                string name = column.ColumnName.Replace(" ", "").ToLower();
                if (name == "studentid" && id == null) id = column;
                if (name == "firstname") first = column;
                if (name == "middlename") middle = column;
                if (name == "lastname") last = column;
                if (name.Contains("name") && anyName == null) anyName = column;
            }
            // A table with no columns is returned unchanged, so the combo box has nothing to list.
            if (dt.Columns.Count == 0) return dt;
            dt.Columns.Add("Id");
            dt.Columns.Add("PersonName");
            foreach (DataRow row in dt.Rows)
            {
                // Falls back to the first column when no student id column is found.
                row["Id"] = row[id ?? dt.Columns[0]];
                // With a first-name column the parts are joined and doubled spaces folded: first
                // "F", empty middle, last "L" gives "F  L", then "F L". Without one, the first
                // column whose name contains "name" is used as is, else the id column, else the
                // first column.
                row["PersonName"] = first != null ? (row[first] + " " + (middle == null ? "" : row[middle] + " ") + (last == null ? "" : row[last])).Replace("  ", " ").Trim()
                    : row[anyName ?? id ?? dt.Columns[0]].ToString();
            }
            return dt;
        }

        private void frmStaffStudentDiscipline_Load(object sender, EventArgs e)
        {
            if (isStudent)
            {
                cmbPerson.DataSource = Students();
                cmbPerson.DisplayMember = "PersonName";
                cmbPerson.ValueMember = "Id";
            }
            else
            {
                cmbPerson.DataSource = new StaffSP().StaffViewAllActive();
                cmbPerson.DisplayMember = "StaffName";
                cmbPerson.ValueMember = "StaffId";
            }
            cmbStaffInCharge.DataSource = new StaffSP().StaffViewAllActive();
            cmbStaffInCharge.DisplayMember = "StaffName";
            cmbStaffInCharge.ValueMember = "StaffId";
            cmbActionTaken.Items.AddRange(new object[] { "Suspension", "Dismiss", "Fine", "Warning" });
            Clear();
        }

        void LoadGrid()
        {
            DataView view = new DesciplineSP().DesciplineViewAll().DefaultView;
            // The filter names StudentId and StaffId, so it is set only when the table has
            // columns. A row is kept when its id for the current kind is neither null nor empty.
            if (view.Table.Columns.Count > 0)
                view.RowFilter = isStudent ? "ISNULL(StudentId, '') <> ''" : "ISNULL(StaffId, '') <> ''";
            dgvDiscipline.DataSource = view;
            // DesciplineId stays in the grid, hidden, because the row click reads it.
            foreach (DataGridViewColumn column in dgvDiscipline.Columns)
                column.Visible = column.Name == "Name" || column.Name == "DesciplineDate" || column.Name == "ActionTaken"
                    || column.Name == "FineAmount" || column.Name == "Paid" || column.Name == "Description";
        }

        void Clear()
        {
            desciplineId = "";
            ClassPicker.Unselect(cmbPerson);
            ClassPicker.Unselect(cmbActionTaken);
            ClassPicker.Unselect(cmbStaffInCharge);
            // Chained assignment sets all three pickers to today.
            dtpDesciplineDate.Value = dtpSuspensionFrom.Value = dtpSuspensionTo.Value = DateTime.Today;
            txtFineAmount.Text = "0";
            chkPaid.Checked = false;
            txtDescription.Text = "";
            LoadGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbPerson.SelectedValue == null || cmbActionTaken.Text == "")
            {
                MessageBox.Show("Select the " + lblPerson.Text.ToLower() + " and the action taken", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DesciplineInfo info = new DesciplineInfo();
            info.DesciplineId = desciplineId;
            // Only the id for the form's kind of person is filled; the other is sent as an empty
            // string, which the grid filter tests.
            info.StudentId = isStudent ? cmbPerson.SelectedValue.ToString() : "";
            info.StaffId = isStudent ? "" : cmbPerson.SelectedValue.ToString();
            info.StaffInCharge = cmbStaffInCharge.SelectedValue == null ? "" : cmbStaffInCharge.SelectedValue.ToString();
            info.DesciplineDate = dtpDesciplineDate.Value.Date;
            info.ActionTaken = cmbActionTaken.Text;
            info.SuspensionFrom = dtpSuspensionFrom.Value.Date;
            info.SuspensionTo = dtpSuspensionTo.Value.Date;
            decimal fine;
            // Text that does not parse, such as "abc", saves as 0; "12.5" saves as 12.5 under a
            // culture that uses a dot.
            info.FineAmount = decimal.TryParse(txtFineAmount.Text, out fine) ? fine : 0;
            info.Paid = chkPaid.Checked;
            info.Description = txtDescription.Text;
            // Both flags passed to add and edit carry this one value, which is true only for
            // "Suspension".
            bool suspension = info.ActionTaken == "Suspension";
            DesciplineSP desciplineSP = new DesciplineSP();
            if (desciplineId == "")
                desciplineSP.DesciplineAdd(info, suspension, suspension);
            else
                desciplineSP.DesciplineEdit(info, suspension, suspension);
            // Runs after both adds and edits, so changing an existing staff entry to Dismiss also
            // sets the termination date.
            if (!isStudent && info.ActionTaken == "Dismiss")
                desciplineSP.StaffEditTerminationDate(info.StaffId, info.DesciplineDate);
            Clear();
        }

        private void dgvDiscipline_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DesciplineInfo info = new DesciplineSP().DesciplineView(dgvDiscipline.Rows[e.RowIndex].Cells["DesciplineId"].Value.ToString());
            desciplineId = info.DesciplineId;
            cmbPerson.SelectedValue = isStudent ? info.StudentId : info.StaffId;
            dtpDesciplineDate.Value = info.DesciplineDate;
            cmbActionTaken.Text = info.ActionTaken;
            ClassPicker.Choose(cmbStaffInCharge, info.StaffInCharge);
            // A DateTime.MinValue date, which the picker cannot hold, is shown as today instead.
            dtpSuspensionFrom.Value = info.SuspensionFrom == DateTime.MinValue ? DateTime.Today : info.SuspensionFrom;
            dtpSuspensionTo.Value = info.SuspensionTo == DateTime.MinValue ? DateTime.Today : info.SuspensionTo;
            // Two decimals are always shown, so 12.5 reloads as "12.50".
            txtFineAmount.Text = info.FineAmount.ToString("0.00");
            chkPaid.Checked = info.Paid;
            txtDescription.Text = info.Description;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (desciplineId == "") return;
            if (MessageBox.Show("Delete this entry?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new DesciplineSP().DesciplineDelete(desciplineId);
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
