/*
 * Maintains the staff register: a form of personal and job details with an optional photo, saved
 * through StaffSP and listed in a grid of all staff. staffId and photo are the form's state. An
 * empty staffId means the next Save adds a staff member, and photo holds the image bytes that Save
 * sends, filled either by choosing a file or by loading a record. Clicking a grid row loads that
 * staff member into the controls. Clear runs after load, save and delete; it empties the controls,
 * rebinds the designation list and refreshes the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Staff registration: a staff member's details with department, designation and photo
    /// (StaffSP), the saved staff in the grid (click a row to edit it).
    /// </summary>
    public partial class frmStaffRegistration : Form
    {
        /// <summary>
        /// Empty while no staff member is loaded, and Save then adds one; otherwise Save edits this
        /// id. Delete acts only when it is set.
        /// </summary>
        string staffId = "";
        /// <summary>
        /// Null when there is no photo; Save then calls the WithoutPhoto variants of add and edit.
        /// </summary>
        byte[] photo;

        public frmStaffRegistration()
        {
            InitializeComponent();
        }

        private void frmStaffRegistration_Load(object sender, EventArgs e)
        {
            cmbDepartment.DataSource = new DepartmentSP().DepartmentViewAll();
            // The display and value columns are bound only when the department table has more than
            // one column.
            if (cmbDepartment.DataSource != null && ((DataTable)cmbDepartment.DataSource).Columns.Count > 1)
            {
                cmbDepartment.DisplayMember = "Department Name";
                cmbDepartment.ValueMember = "Department Id";
            }
            cmbEmployeeType.Items.AddRange(new object[] { "Teaching Staff", "Non-teaching Staff" });
            cmbJobType.Items.AddRange(new object[] { "Permanent", "Temporary" });
            cmbGender.Items.AddRange(new object[] { "Male", "Female" });
            // The browse button is built here and placed 4 pixels right of txtPhoto at the same
            // top, so it follows wherever txtPhoto sits.
            Button btnBrowse = new Button { Name = "btnBrowse", Text = "...", Size = new Size(30, 21), Location = new Point(txtPhoto.Right + 4, txtPhoto.Top) };
            btnBrowse.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        txtPhoto.Text = dialog.FileName;
                }
            };
            Controls.Add(btnBrowse);
            // Both browsing and typing a path end here. The file is read and shown only when the
            // text names an existing file, so half-typed or empty text leaves the current photo as
            // it is.
            txtPhoto.TextChanged += delegate
            {
                if (File.Exists(txtPhoto.Text))
                    ShowPhoto(File.ReadAllBytes(txtPhoto.Text));
            };
            Clear();
        }

        void ShowPhoto(byte[] bytes)
        {
            // Save sends whatever is stored here. Passing null removes both the picture and the
            // stored photo.
            photo = bytes;
            pbxPhoto.Image = null;
            if (bytes != null)
                pbxPhoto.Image = Image.FromStream(new MemoryStream(bytes));
        }

        void LoadGrid()
        {
            dgvStaff.DataSource = new StaffSP().StaffViewAll();
            foreach (DataGridViewColumn column in dgvStaff.Columns)
                column.Visible = column.Name == "StaffName" || column.Name == "Designation" || column.Name == "EmployeeType"
                    || column.Name == "JobType" || column.Name == "MobileNumber" || column.Name == "JoiningDate";
        }

        void Clear()
        {
            staffId = "";
            // Walks only the form's direct controls. Emptying txtPhoto fires its TextChanged
            // handler, but an empty path fails File.Exists, so nothing is loaded.
            foreach (Control control in Controls)
            {
                if (control is TextBox) control.Text = "";
                if (control is ComboBox) ClassPicker.Unselect((ComboBox)control);
                if (control is CheckBox) ((CheckBox)control).Checked = false;
                if (control is DateTimePicker) ((DateTimePicker)control).Value = DateTime.Today;
            }
            // Rebound on every Clear so the list is read again after each save. The text is
            // blanked afterwards because binding selects the first item.
            cmbDesignation.DataSource = new StaffSP().StaffDesignation();
            cmbDesignation.DisplayMember = "designation";
            cmbDesignation.Text = "";
            ShowPhoto(null);
            LoadGrid();
            txtStaffName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtStaffName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the staff name", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtStaffName.Focus();
                return;
            }
            StaffInfo info = new StaffInfo();
            info.StaffId = staffId;
            info.DepartmentId = cmbDepartment.SelectedValue == null ? "" : cmbDepartment.SelectedValue.ToString();
            info.StaffName = txtStaffName.Text.Trim();
            info.Designation = cmbDesignation.Text.Trim();
            info.DateOfBirth = dtpDateOfBirth.Value.Date;
            info.EmployeeType = cmbEmployeeType.Text;
            info.JobType = cmbJobType.Text;
            info.Address = txtAddress.Text;
            info.Country = txtCountry.Text;
            info.PostalCode = txtPostalCode.Text;
            info.Nationality = txtNationality.Text;
            info.EmailId = txtEmailId.Text;
            info.MobileNumber = txtMobileNumber.Text;
            info.PhoneNumber = txtPhoneNumber.Text;
            // Only the text "Female" stores false. "Male" and an empty choice both store true, so
            // a record saved with no gender picked reloads as "Male".
            info.Gender = cmbGender.Text != "Female";
            info.JoiningDate = dtpJoiningDate.Value.Date;
            // The picker's date is always sent. Whether it counts is carried by chkTerminated,
            // which is passed as a separate argument to the add and edit calls.
            info.TerminationDate = dtpTerminationDate.Value.Date;
            info.Photo = photo;
            info.HostelOpted = chkHostelOpted.Checked;
            info.TransportOpted = chkTransportOpted.Checked;
            info.Description = txtDescription.Text;
            StaffSP staffSP = new StaffSP();
            if (staffId == "")
            {
                if (photo != null) staffSP.StaffAdd(info, chkTerminated.Checked);
                else staffSP.StaffAddWithoutPhoto(info, chkTerminated.Checked);
            }
            else
            {
                if (photo != null) staffSP.StaffEdit(info, chkTerminated.Checked);
                else staffSP.StaffEditWithoutPhoto(info, chkTerminated.Checked);
            }
            MessageBox.Show("Saved successfully", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Clear();
        }

        private void dgvStaff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Fetches the full record by the row's hidden StaffId column.
            StaffInfo info = new StaffSP().StaffView(dgvStaff.Rows[e.RowIndex].Cells["StaffId"].Value.ToString());
            staffId = info.StaffId;
            txtStaffName.Text = info.StaffName;
            ClassPicker.Choose(cmbDepartment, info.DepartmentId);
            cmbDesignation.Text = info.Designation;
            dtpDateOfBirth.Value = info.DateOfBirth;
            cmbEmployeeType.Text = info.EmployeeType;
            cmbJobType.Text = info.JobType;
            txtAddress.Text = info.Address;
            txtCountry.Text = info.Country;
            txtPostalCode.Text = info.PostalCode;
            txtNationality.Text = info.Nationality;
            txtEmailId.Text = info.EmailId;
            txtMobileNumber.Text = info.MobileNumber;
            txtPhoneNumber.Text = info.PhoneNumber;
            cmbGender.Text = info.Gender ? "Male" : "Female";
            dtpJoiningDate.Value = info.JoiningDate;
            // DateTime.MinValue marks a staff member with no termination date. The picker cannot
            // hold that value, so it shows today while the box is unchecked.
            chkTerminated.Checked = info.TerminationDate != DateTime.MinValue;
            dtpTerminationDate.Value = chkTerminated.Checked ? info.TerminationDate : DateTime.Today;
            chkHostelOpted.Checked = info.HostelOpted;
            chkTransportOpted.Checked = info.TransportOpted;
            txtDescription.Text = info.Description;
            // Clears any path left from an earlier browse. The empty text fails File.Exists in the
            // handler, so the stored photo set on the next line stays shown.
            txtPhoto.Text = "";
            ShowPhoto(info.Photo);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (staffId == "") return;
            StaffSP staffSP = new StaffSP();
            // Any answer other than "0" from the reference check blocks the delete before the user
            // is asked.
            if (staffSP.StaffExistanceToDelete(staffId) != "0")
            {
                MessageBox.Show("This staff member has records that refer to it and cannot be deleted", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Delete this staff member?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                staffSP.StaffDelete(staffId);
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
