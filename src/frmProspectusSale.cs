/*
 * Records prospectus sales for the academic year in AcademicYearInfo._academicYearId. One
 * ProspectusSaleSP instance serves every handler. Clear resets the inputs and calls LoadGrid,
 * which reloads both the sales grid and the prospectus type list. Clicking a grid row loads a sale
 * and sets strId, and Save then edits that sale instead of adding a new one. Delete acts only when
 * a sale is loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Prospectus sales of the current academic year: save, edit, delete, and the list of sales.
    /// </summary>
    public partial class frmProspectusSale : Form
    {
        ProspectusSaleSP prospectusSaleSP = new ProspectusSaleSP();
        /// <summary>Id of the sale being edited; empty for a new sale.</summary>
        string strId = "";

        public frmProspectusSale()
        {
            InitializeComponent();
        }

        private void frmProspectusSale_Load(object sender, EventArgs e)
        {
            // The account combo shows AccountName and holds AccountId as its value, which Save
            // reads through SelectedValue.
            cmbAccount.DataSource = new AccountSP().AccountViewAll();
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            // The account type list is fixed to these two entries and added once at load. Clear
            // only unselects it.
            cmbAccountType.Items.AddRange(new object[] { "Government", "Management" });
            Clear();
        }

        private void LoadGrid()
        {
            // Only sales of the current academic year are listed.
            dgvProspectusSale.DataSource = prospectusSaleSP.ProspectusSaleViewAll(AcademicYearInfo._academicYearId);
            // The type list is cleared before it is refilled, so repeated Clear calls add no
            // duplicates. The combo keeps the default editable style, so a type not in the list
            // can be typed and is saved from Text.
            DataTable dtbl = prospectusSaleSP.ProspectusViewAllDistinct();
            cmbProspectusType.Items.Clear();
            foreach (DataRow dr in dtbl.Rows)
                cmbProspectusType.Items.Add(dr[0].ToString());
        }

        private void Clear()
        {
            strId = "";
            txtFormNumber.Text = txtAmount.Text = txtFirstName.Text = txtMiddleName.Text = txtLastName.Text = "";
            txtPhoneNumber.Text = txtDescription.Text = cmbProspectusType.Text = "";
            ClassPicker.Unselect(cmbAccountType);
            ClassPicker.Unselect(cmbAccount);
            dtpSaleDate.Value = DateTime.Today;
            LoadGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // The form number and first name are required once trimmed, so "  " counts as empty.
            if (txtFormNumber.Text.Trim() == "" || txtFirstName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the form number and the first name.", "Campus Automation");
                return;
            }
            // The amount must parse as a decimal: "150" and "12.50" pass, while "" or "abc" stop
            // the save.
            if (!decimal.TryParse(txtAmount.Text, out amount))
            {
                MessageBox.Show("Enter the amount.", "Campus Automation");
                return;
            }
            ProspectusSaleInfo info = new ProspectusSaleInfo();
            info.ProspectusSaleId = strId;
            // SelectedValue is null when no account is chosen, so an empty id is stored.
            info.AccountId = cmbAccount.SelectedValue == null ? "" : cmbAccount.SelectedValue.ToString();
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.AccountType = cmbAccountType.Text;
            info.ProspectusType = cmbProspectusType.Text.Trim();
            info.FormNumber = txtFormNumber.Text.Trim();
            info.Amount = amount;
            info.SaleDate = dtpSaleDate.Value.Date;
            info.PhoneNumber = txtPhoneNumber.Text.Trim();
            info.FirstName = txtFirstName.Text.Trim();
            info.MiddleName = txtMiddleName.Text.Trim();
            info.LastName = txtLastName.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            // An empty strId means a new sale; otherwise the loaded sale is edited.
            if (strId == "")
                prospectusSaleSP.ProspectusSaleAdd(info);
            else
                prospectusSaleSP.ProspectusSaleEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Because of short-circuit evaluation, no prompt appears when no sale is loaded.
            if (strId != "" && MessageBox.Show("Delete this sale?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                prospectusSaleSP.ProspectusSaleDelete(strId);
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

        private void dgvProspectusSale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The first grid column is taken as the sale id, and the full record is fetched with
            // it.
            ProspectusSaleInfo info = prospectusSaleSP.ProspectusSaleView(dgvProspectusSale.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.ProspectusSaleId;
            ClassPicker.Choose(cmbAccount, info.AccountId);
            cmbAccountType.Text = info.AccountType;
            cmbProspectusType.Text = info.ProspectusType;
            txtFormNumber.Text = info.FormNumber;
            // The amount is shown with two decimals, for example 150 becomes "150.00", which
            // TryParse in Save reads back unchanged.
            txtAmount.Text = info.Amount.ToString("0.00");
            dtpSaleDate.Value = info.SaleDate;
            txtPhoneNumber.Text = info.PhoneNumber;
            txtFirstName.Text = info.FirstName;
            txtMiddleName.Text = info.MiddleName;
            txtLastName.Text = info.LastName;
            txtDescription.Text = info.Description;
        }
    }
}
