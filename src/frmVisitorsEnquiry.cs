/*
 * Keeps a record of visitors, each optionally linked to a student and a staff member. On load the
 * student and staff combos are bound, with the display column picked by name or position, and then
 * Clear resets the inputs. Clear also reloads the grid with the visits between
 * AcademicYearInfo._fromDate and _toDate. strId holds the visit picked in the grid, and Save
 * branches on it between add and edit. Save and Delete both finish in Clear, so the grid reflects
 * the change and the form returns to a new entry.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Visitors of the current academic year, each with whom they came to see (a student or a
    /// staff member, both optional): save, edit, delete, and the list of visits.
    /// </summary>
    public partial class frmVisitorsEnquiry : Form
    {
        VisitorsEnquirySP visitorsEnquirySP = new VisitorsEnquirySP();
        /// <summary>Id of the visit being edited; empty for a new one.</summary>
        string strId = "";

        public frmVisitorsEnquiry()
        {
            InitializeComponent();
        }

        private void frmVisitorsEnquiry_Load(object sender, EventArgs e)
        {
            DataTable dtbl = new StudentSP().StudentViewAll();
            // The display column is "FirstName" when present, otherwise column 1; a table with one
            // column leaves the combo unbound.
            if (dtbl.Columns.Count > 1)
                FillCombo(cmbStudent, dtbl, dtbl.Columns.Contains("FirstName") ? "FirstName" : dtbl.Columns[1].ColumnName);
            dtbl = new StaffSP().StaffViewAllActive();
            // Staff names are shown from column 2, so the staff table needs at least three
            // columns.
            if (dtbl.Columns.Count > 2)
                FillCombo(cmbStaff, dtbl, dtbl.Columns[2].ColumnName);
            Clear();
        }

        /// <summary>Column 0 is the id; nothing is chosen after binding.</summary>
        private void FillCombo(ComboBox cmb, DataTable dtbl, string display)
        {
            cmb.DataSource = dtbl;
            cmb.DisplayMember = display;
            // Column 0 is the value, so SelectedValue gives the id that Save stores.
            cmb.ValueMember = dtbl.Columns[0].ColumnName;
            ClassPicker.Unselect(cmb);
        }

        private void Clear()
        {
            strId = "";
            txtVisitorsName.Text = txtAddress.Text = txtPhoneNumber.Text = txtEnquiryDescription.Text = txtDescription.Text = "";
            ClassPicker.Unselect(cmbStudent, cmbStaff);
            dtpVisitorsEnquiryDate.Value = DateTime.Today;
            // The list is reread on every clear, limited to the current academic year's date
            // range.
            dgvVisitorsEnquiry.DataSource = visitorsEnquirySP.VisitorsEnquiryViewAll(AcademicYearInfo._fromDate, AcademicYearInfo._toDate);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtVisitorsName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the visitor's name.", "Campus Automation");
                return;
            }
            VisitorsEnquiryInfo info = new VisitorsEnquiryInfo();
            info.VisitorsEnquiryId = strId;
            // No selection saves "", so both links stay optional.
            info.StudentId = cmbStudent.SelectedIndex == -1 ? "" : cmbStudent.SelectedValue.ToString();
            info.StaffId = cmbStaff.SelectedIndex == -1 ? "" : cmbStaff.SelectedValue.ToString();
            info.VisitorsEnquiryDate = dtpVisitorsEnquiryDate.Value.Date;
            info.VisitorsName = txtVisitorsName.Text.Trim();
            info.Address = txtAddress.Text.Trim();
            info.PhoneNumber = txtPhoneNumber.Text.Trim();
            info.EnquiryDescription = txtEnquiryDescription.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            // An empty strId adds a new visit; otherwise the picked visit is edited.
            if (strId == "")
                visitorsEnquirySP.VisitorsEnquiryAdd(info);
            else
                visitorsEnquirySP.VisitorsEnquiryEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no visit is picked or the answer is not Yes.
            if (strId != "" && MessageBox.Show("Delete this visit?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                visitorsEnquirySP.VisitorsEnquiryDelete(strId);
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

        private void dgvVisitorsEnquiry_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Cell 0 holds the visit id, and the full record is read back from the store rather
            // than from the grid cells.
            VisitorsEnquiryInfo info = visitorsEnquirySP.VisitorsEnquiryView(dgvVisitorsEnquiry.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.VisitorsEnquiryId;
            ClassPicker.Choose(cmbStudent, info.StudentId);
            ClassPicker.Choose(cmbStaff, info.StaffId);
            dtpVisitorsEnquiryDate.Value = info.VisitorsEnquiryDate;
            txtVisitorsName.Text = info.VisitorsName;
            txtAddress.Text = info.Address;
            txtPhoneNumber.Text = info.PhoneNumber;
            txtEnquiryDescription.Text = info.EnquiryDescription;
            txtDescription.Text = info.Description;
        }
    }
}
