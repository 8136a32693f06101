/*
 * Lists all institutes in a grid and edits one institute's details in the text boxes, saving them
 * through InstituteSP without touching the logo. Load fills the grid and then loads the institute
 * in use, and a grid click loads another row by the id in its first cell. The instituteId field
 * joins these paths: ShowInstitute sets it, and Save adds a new institute when it is empty and
 * edits otherwise. Both the read in ShowInstitute and the write in Save put the static
 * InstituteInfo._instituteId back to its earlier value afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Create Institute and Edit Institute: the institute in use (InstituteInfo._instituteId) is
    /// shown for editing; Clear empties the fields. Save adds one while none exists, else edits
    /// (the logo is kept).
    /// </summary>
    public partial class frmCreateInstitute : Form
    {
        InstituteSP instituteSP = new InstituteSP();
        /// <summary>
        /// Id of the institute on screen. It is empty until ShowInstitute loads a row, and Clear
        /// empties it only while the grid has no rows.
        /// </summary>
        string instituteId = "";

        public frmCreateInstitute()
        {
            InitializeComponent();
        }

        private void frmCreateInstitute_Load(object sender, EventArgs e)
        {
            FillGrid();
            // Nothing is loaded when the grid is empty. When no institute is in use yet, the id
            // falls back to "1".
            if (dgvInstitute.Rows.Count > 0)
                ShowInstitute(InstituteInfo._instituteId ?? "1");
        }

        void FillGrid()
        {
            dgvInstitute.DataSource = instituteSP.InstituteViewAll();
            // The view's logo column is hidden because this screen saves through the WithoutLogo
            // calls and never edits the logo.
            if (dgvInstitute.Columns.Contains("Logo"))
                dgvInstitute.Columns["Logo"].Visible = false;
        }

        void ShowInstitute(string id)
        {
            string current = InstituteInfo._instituteId;
            InstituteInfo info = instituteSP.InstituteView(id);
            // InstituteId is static: reading a row must not change the institute in use.
            InstituteInfo._instituteId = current;
            // A null name means no institute came back for this id, so the fields and instituteId
            // keep their earlier values.
            if (info.InstituteName == null)
                return;
            instituteId = id;
            txtInstituteName.Text = info.InstituteName;
            txtPlace.Text = info.Place;
            txtAddress.Text = info.Address;
            txtPostalCode.Text = info.PostalCode;
            txtCountryName.Text = info.CountryName;
            txtPhoneNumber1.Text = info.PhoneNumber1;
            txtPhoneNumber2.Text = info.PhoneNumber2;
            txtFax.Text = info.Fax;
            txtWebsite.Text = info.Website;
            txtEmail.Text = info.Email;
            txtSector.Text = info.Sector;
            txtUniversityName.Text = info.UniversityName;
            dtpInstituteStartingDate.Value = info.InstituteStartingDate;
            txtMinimumWorkingDays.Text = info.MinimumWorkingDays.ToString();
            txtDescription.Text = info.Description;
        }

        private void dgvInstitute_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has row index -1 and is ignored. Otherwise the row's first cell holds
            // the id passed to ShowInstitute.
            if (e.RowIndex >= 0)
                ShowInstitute(dgvInstitute.Rows[e.RowIndex].Cells[0].Value.ToString());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtInstituteName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the institute name.", "Campus Automation");
                return;
            }
            // The static id is kept here so it can be restored after the add or edit below, just
            // as ShowInstitute restores it after a read.
            string current = InstituteInfo._instituteId;
            InstituteInfo info = new InstituteInfo();
            info.InstituteId = instituteId;
            // The currency comes from the static InstituteInfo._currencyId, not from a field on
            // this form.
            info.CurrencyId = InstituteInfo._currencyId;
            info.InstituteName = txtInstituteName.Text.Trim();
            info.Place = txtPlace.Text;
            info.Address = txtAddress.Text;
            info.PostalCode = txtPostalCode.Text;
            info.CountryName = txtCountryName.Text;
            info.PhoneNumber1 = txtPhoneNumber1.Text;
            info.PhoneNumber2 = txtPhoneNumber2.Text;
            info.Fax = txtFax.Text;
            info.Website = txtWebsite.Text;
            info.Email = txtEmail.Text;
            info.Sector = txtSector.Text;
            info.UniversityName = txtUniversityName.Text;
            // .Date drops the time part of the picker's value.
            info.InstituteStartingDate = dtpInstituteStartingDate.Value.Date;
            int days;
            // When the text is not a whole number, days stays 0, so "abc" or "12.5" saves 0
            // working days without any message.
            int.TryParse(txtMinimumWorkingDays.Text, out days);
            info.MinimumWorkingDays = days;
            info.Description = txtDescription.Text;
            if (instituteId == "")
                instituteSP.InstituteAddWithoutLogo(info);
            else
                instituteSP.InstituteEditWithoutLogo(info);
            InstituteInfo._instituteId = current;
            MessageBox.Show("Institute saved.", "Campus Automation");
            FillGrid();
            // With an institute in place the main window offers Select instead of Create.
            if (MDICampusAutomation.MdiObt != null)
                MDICampusAutomation.MdiObt.EnableOrDesable();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only while no institute exists does Save add one (Create Institute is locked by
            // Demo()); with one in place the screen edits it.
            if (dgvInstitute.Rows.Count == 0)
                instituteId = "";
            // Only the form's direct child controls are walked, so a text box placed inside
            // another container is not cleared.
            foreach (Control control in Controls)
                if (control is TextBox)
                    control.Text = "";
            dtpInstituteStartingDate.Value = DateTime.Today;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
