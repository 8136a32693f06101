/*
 * Records transport fees paid by passengers and lists every collection in a grid. One
 * VehicleFeeCollectionSP instance serves every read and write. feeId decides the mode: "" means a
 * new entry that Save adds, while a grid click loads a stored record and sets feeId so that Save
 * edits it. While feeId is "", choosing a passenger fills in the fee that the settings give for
 * their boarding point. btnClear_Click resets the fields and reloads the grid and passenger list,
 * and it runs after each load, save and delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Transport fees received from a passenger for a month of the current academic year. Picking
    /// a passenger proposes the fee that the settings give for the boarding point (its own fare,
    /// or the settings' VehicleFee when the fee is not set boarding point wise).
    /// </summary>
    public partial class frmTransportFeeCollection : Form
    {
        VehicleFeeCollectionSP feeSP = new VehicleFeeCollectionSP();
        string feeId = "";

        public frmTransportFeeCollection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text that does not parse gives 0. For example, "150.50" gives 150.50, but "12a" or ""
        /// gives 0, so a bad fee is saved as zero.
        /// </summary>
        static decimal Dec(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0;
        }

        void frmTransportFeeCollection_Load(object sender, EventArgs e)
        {
            DataTable currencies = new CurrencySP().CurrencyViewAll();
            // The currency list is bound only when the table has at least two columns: column 1 is
            // shown and column 0 is the value.
            if (currencies.Columns.Count > 1)
                ClassPicker.Bind(cmbCurrency, currencies, currencies.Columns[1].ColumnName, currencies.Columns[0].ColumnName);
            btnClear_Click(sender, e);
        }

        void cmbAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fee is not proposed during an edit, so loading a stored record keeps its saved
            // fee. This works because dgvFeeCollection_CellClick sets feeId before it sets the
            // passenger.
            if (feeId != "" || cmbAllocation.SelectedIndex < 0)
                return;
            // This cast needs cmbAllocation to be bound to a DataTable that has a
            // BoardingPointName column.
            DataRow row = ((DataRowView)cmbAllocation.SelectedItem).Row;
            txtVehicleFee.Text = feeSP.VehicleFeeGetBySettings(row["BoardingPointName"].ToString()).ToString();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAllocation.SelectedIndex < 0 || cmbMonth.Text == "")
            {
                // The month is checked first, so if both fields are missing the message names the
                // month.
                MessageBox.Show((cmbMonth.Text == "" ? "Month" : "Passenger") + " is required.", "Campus Automation");
                return;
            }
            VehicleFeeCollectionInfo info = new VehicleFeeCollectionInfo();
            info.VehicleFeeCollectionId = feeId;
            info.VehicleAllocationId = ClassPicker.Value(cmbAllocation);
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.CurrencyId = ClassPicker.Value(cmbCurrency);
            info.AccountId = "";
            info.AccountType = cmbAccountType.Text;
            info.Month = cmbMonth.Text;
            info.CollectedDate = dtpCollectedDate.Value.Date;
            info.VehicleFee = Dec(txtVehicleFee.Text);
            info.ReceiptNumber = txtReceiptNumber.Text;
            info.Description = txtDescription.Text;
            if (feeId == "")
                feeSP.VehicleFeeCollectionAdd(info);
            else
                feeSP.VehicleFeeCollectionEdit(info);
            btnClear_Click(sender, e);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (feeId == "" || MessageBox.Show("Delete this fee collection?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            feeSP.VehicleFeeCollectionDelete(feeId);
            btnClear_Click(sender, e);
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            feeId = "";
            dgvFeeCollection.DataSource = feeSP.VehicleFeeCollectionViewAll();
            ClassPicker.Bind(cmbAllocation, new VehicleAllocationSP().VehicleAllocationViewAll(), "Passenger", "VehicleAllocationId");
            // Months 1 to 12 map to list indexes 0 to 11; for example, March (3) selects index 2,
            // "March".
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
            cmbAccountType.SelectedIndex = 0;
            dtpCollectedDate.Value = DateTime.Today;
            // The text fields are blanked last, so any fee proposed while the passenger list was
            // rebound above is cleared.
            txtVehicleFee.Text = txtReceiptNumber.Text = txtDescription.Text = "";
        }

        void dgvFeeCollection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The first grid column must hold the collection id. The full record is fetched by
            // that id instead of being read from the grid cells.
            VehicleFeeCollectionInfo info = feeSP.VehicleFeeCollectionView(dgvFeeCollection.Rows[e.RowIndex].Cells[0].Value.ToString());
            feeId = info.VehicleFeeCollectionId;
            cmbAllocation.SelectedValue = info.VehicleAllocationId;
            cmbCurrency.SelectedValue = info.CurrencyId;
            // FindStringExact returns -1 when no item matches, and setting that index leaves the
            // combo with no selection.
            cmbAccountType.SelectedIndex = cmbAccountType.FindStringExact(info.AccountType);
            cmbMonth.SelectedIndex = cmbMonth.FindStringExact(info.Month);
            dtpCollectedDate.Value = info.CollectedDate;
            txtVehicleFee.Text = info.VehicleFee.ToString();
            txtReceiptNumber.Text = info.ReceiptNumber;
            txtDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
