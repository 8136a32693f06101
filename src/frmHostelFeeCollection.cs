/*
 * Records hostel fee payments against a resident's allocation: it adds a new payment or edits one
 * picked from the grid. feeId carries the mode: it is empty while adding, and a grid click loads a
 * record and sets it, so the next save edits instead. While adding, picking a resident fills in
 * the hostel fee, and also the fine when the collection date's day is past the hostel's due day.
 * Save and delete both end by calling btnClear_Click, which empties feeId, reloads the grid and
 * the resident list, and resets the inputs to today's month and date.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Hostel fees received from a resident for a month of the current academic year. Picking a
    /// resident proposes the hostel's fee, and its fine when the collection date is past the
    /// hostel's due day.
    /// </summary>
    public partial class frmHostelFeeCollection : Form
    {
        HostelFeeCollectionSP feeSP = new HostelFeeCollectionSP();
        /// <summary>
        /// Id of the loaded record; empty while a new payment is being entered.
        /// </summary>
        string feeId = "";

        public frmHostelFeeCollection()
        {
            InitializeComponent();
        }

        static decimal Dec(string text)
        {
            decimal value;
            // Blank or unparsable text counts as 0, so an empty mess fee saves as 0, and
            // (int)Dec("10.7") in the due-day check gives 10.
            return decimal.TryParse(text, out value) ? value : 0;
        }

        void frmHostelFeeCollection_Load(object sender, EventArgs e)
        {
            DataTable currencies = new CurrencySP().CurrencyViewAll();
            // The currency list is bound only when the table has at least two columns, showing
            // column 1 and using column 0 as the value.
            if (currencies.Columns.Count > 1)
                ClassPicker.Bind(cmbCurrency, currencies, currencies.Columns[1].ColumnName, currencies.Columns[0].ColumnName);
            btnClear_Click(sender, e);
        }

        void cmbAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a record is loaded, so its stored fee and fine stay as saved, and also
            // when nothing is picked (index -1).
            if (feeId != "" || cmbAllocation.SelectedIndex < 0)
                return;
            DataRow row = ((DataRowView)cmbAllocation.SelectedItem).Row;
            txtHostelFee.Text = row["HostelFee"].ToString();
            int dueDay = (int)Dec(row["DueDay"].ToString());
            // Example: a due day of 10 with a collection date on the 15th gives the hostel's fine;
            // a date on the 10th itself, or a due day of 0, gives 0.
            txtFine.Text = dueDay > 0 && dtpCollectionDate.Value.Day > dueDay ? row["FineAmount"].ToString() : "0";
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAllocation.SelectedIndex < 0 || cmbMonth.Text == "")
            {
                // When both fields are missing, only the month is named.
                MessageBox.Show((cmbMonth.Text == "" ? "Month" : "Resident") + " is required.", "Campus Automation");
                return;
            }
            HostelFeeCollectionInfo info = new HostelFeeCollectionInfo();
            info.HostelFeeCollectionId = feeId;
            info.HostelAllocationId = ClassPicker.Value(cmbAllocation);
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.CurrencyId = ClassPicker.Value(cmbCurrency);
            info.AccountId = "";
            info.AccountType = cmbAccountType.Text;
            info.Month = cmbMonth.Text;
            info.CollectionDate = dtpCollectionDate.Value.Date;
            info.MessFee = Dec(txtMessFee.Text);
            info.HostelFee = Dec(txtHostelFee.Text);
            info.Fine = Dec(txtFine.Text);
            info.ReceiptNumber = txtReceiptNumber.Text;
            info.Description = txtDescription.Text;
            if (feeId == "")
                feeSP.HostelFeeCollectionAdd(info);
            else
                feeSP.HostelFeeCollectionEdit(info);
            btnClear_Click(sender, e);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (feeId == "" || MessageBox.Show("Delete this fee collection?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            feeSP.HostelFeeCollectionDelete(feeId);
            btnClear_Click(sender, e);
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            feeId = "";
            dgvFeeCollection.DataSource = feeSP.HostelFeeCollectionViewAll();
            ClassPicker.Bind(cmbAllocation, new HostelAllocationSP().HostelAllocationViewAll(), "Resident", "HostelAllocationId");
            // Picks by position, e.g. index 2 in March, so the month items are expected in
            // calendar order starting at index 0.
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
            cmbAccountType.SelectedIndex = 0;
            dtpCollectionDate.Value = DateTime.Today;
            txtMessFee.Text = txtHostelFee.Text = txtFine.Text = txtReceiptNumber.Text = txtDescription.Text = "";
        }

        void dgvFeeCollection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelFeeCollectionInfo info = feeSP.HostelFeeCollectionView(dgvFeeCollection.Rows[e.RowIndex].Cells[0].Value.ToString());
            // feeId is set before the resident, so the selection-changed handler returns early and
            // does not overwrite the loaded fee and fine.
            feeId = info.HostelFeeCollectionId;
            cmbAllocation.SelectedValue = info.HostelAllocationId;
            cmbCurrency.SelectedValue = info.CurrencyId;
            cmbAccountType.SelectedIndex = cmbAccountType.FindStringExact(info.AccountType);
            // FindStringExact gives -1 when the saved text is not an item, which leaves the box
            // with no selection.
            cmbMonth.SelectedIndex = cmbMonth.FindStringExact(info.Month);
            dtpCollectionDate.Value = info.CollectionDate;
            txtMessFee.Text = info.MessFee.ToString();
            txtHostelFee.Text = info.HostelFee.ToString();
            txtFine.Text = info.Fine.ToString();
            txtReceiptNumber.Text = info.ReceiptNumber;
            txtDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
