/*
 * Keeps a register of phone calls within the academic year's dates, using one set of fields to
 * add, edit or delete. The strId field sets the mode: Clear empties it, a grid click fills it from
 * the stored record, and Save adds a call when it is empty and edits one otherwise. Clear runs
 * after every save or delete, so the list is reloaded and the form returns to adding.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Phone calls of the current academic year, incoming or outgoing: save, edit, delete, and
    /// the list of calls.
    /// </summary>
    public partial class frmPhoneRegister : Form
    {
        PhoneRegisterSP phoneRegisterSP = new PhoneRegisterSP();
        /// <summary>Id of the call being edited; empty for a new one.</summary>
        string strId = "";

        public frmPhoneRegister()
        {
            InitializeComponent();
        }

        private void frmPhoneRegister_Load(object sender, EventArgs e)
        {
            // The statuses must exist before Clear, which selects index 0, "Incoming".
            cmbPhoneStatus.Items.AddRange(new object[] { "Incoming", "Outgoing" });
            Clear();
        }

        private void Clear()
        {
            strId = "";
            txtReferencePersonName.Text = txtPhoneNumber.Text = txtRemarks.Text = txtDescription.Text = "";
            cmbPhoneStatus.SelectedIndex = 0;
            dtpPhoneRegisterDate.Value = DateTime.Today;
            // Lists only calls between the academic year's start and end dates.
            dgvPhoneRegister.DataSource = phoneRegisterSP.PhoneRegisterViewAll(AcademicYearInfo._fromDate, AcademicYearInfo._toDate);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name and number are required; remarks and description may be empty.
            if (txtReferencePersonName.Text.Trim() == "" || txtPhoneNumber.Text.Trim() == "")
            {
                MessageBox.Show("Enter the person's name and the phone number.", "Campus Automation");
                return;
            }
            PhoneRegisterInfo info = new PhoneRegisterInfo();
            info.PhoneRegisterId = strId;
            info.ReferencePersonName = txtReferencePersonName.Text.Trim();
            // Only the date part is stored; any time of day is dropped.
            info.PhoneRegisterDate = dtpPhoneRegisterDate.Value.Date;
            info.PhoneStatus = cmbPhoneStatus.Text;
            info.PhoneNumber = txtPhoneNumber.Text.Trim();
            info.Remarks = txtRemarks.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
                phoneRegisterSP.PhoneRegisterAdd(info);
            else
                phoneRegisterSP.PhoneRegisterEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strId != "" && MessageBox.Show("Delete this call?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                phoneRegisterSP.PhoneRegisterDelete(strId);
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

        private void dgvPhoneRegister_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            // Column 0 holds the call's id; the full record is loaded from the store rather than
            // read from the grid cells.
            PhoneRegisterInfo info = phoneRegisterSP.PhoneRegisterView(dgvPhoneRegister.Rows[e.RowIndex].Cells[0].Value.ToString());
            // From here on, Save edits this call instead of adding a new one.
            strId = info.PhoneRegisterId;
            txtReferencePersonName.Text = info.ReferencePersonName;
            dtpPhoneRegisterDate.Value = info.PhoneRegisterDate;
            cmbPhoneStatus.Text = info.PhoneStatus;
            txtPhoneNumber.Text = info.PhoneNumber;
            txtRemarks.Text = info.Remarks;
            txtDescription.Text = info.Description;
        }
    }
}
