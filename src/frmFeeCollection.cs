/*
 * Fee collection runs off three linked class combos and two grids bound to the chosen division.
 * The five id fields are the state the handlers share. A row picked in the due grid fills them for
 * a new collection, with strId empty. A row picked in the collected grid fills them from the
 * stored record, with strId set, which makes save edit and lets delete act. After a save or
 * delete, ClearEntry resets the fields, issues a fresh receipt number and reloads both grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fee collection for one class (course, semester, division): the fees still due from its
    /// students, and those collected. Picking a due fee and saving records it under the next free
    /// receipt number, in the structure's currency, to the fee head's account.
    /// </summary>
    public partial class frmFeeCollection : Form
    {
        FeeCollectionSP feeCollectionSP = new FeeCollectionSP();
        /// <summary>The collection being edited (empty for a new one) and the picked fee.</summary>
        string strId = "", strStudentId = "", strInstallmentId = "", strCurrencyId = "", strAccountId = "";

        public frmFeeCollection()
        {
            InitializeComponent();
            // Each combo fills the next one, and a division change resets the entry so both grids
            // show that division's fees.
            cmbCourse.SelectedIndexChanged += delegate { FeeComboFill.Semesters(cmbCourseSemester, FeeComboFill.Value(cmbCourse)); };
            cmbCourseSemester.SelectedIndexChanged += delegate { FeeComboFill.Divisions(cmbSemesterDivision, FeeComboFill.Value(cmbCourseSemester)); };
            cmbSemesterDivision.SelectedIndexChanged += delegate { ClearEntry(); };
        }

        private void frmFeeCollection_Load(object sender, EventArgs e)
        {
            cmbPaymentMode.Items.AddRange(new object[] { "Cash", "Cheque", "DD" });
            cmbAccountType.Items.AddRange(new object[] { "Government", "Management" });
            FeeComboFill.Courses(cmbCourse);
            ClearEntry();
        }

        /// <summary>One more than the receipts issued, stepping past numbers already taken.</summary>
        public string NextReceiptNumber()
        {
            // Example: if the count is 40 and receipt 41 already exists, 41 is skipped and 42 is
            // checked next; the first number not found is returned as text.
            decimal number = feeCollectionSP.FeeCollectionReceiptNoCount() + 1;
            while (feeCollectionSP.receiptNumberCheckExistency(number.ToString()))
                number++;
            return number.ToString();
        }

        private void ClearEntry()
        {
            // An empty strId puts the form in add mode, and an empty strInstallmentId makes save
            // refuse until a fee is picked.
            strId = strStudentId = strInstallmentId = strCurrencyId = strAccountId = "";
            txtPaidAmount.Text = txtFineAmount.Text = txtCheckDraftNumber.Text = txtDescription.Text = "";
            txtReceiptNumber.Text = NextReceiptNumber();
            dtpCollectionDate.Value = DateTime.Today;
            cmbPaymentMode.SelectedIndex = cmbAccountType.SelectedIndex = 0;
            string division = FeeComboFill.Value(cmbSemesterDivision);
            // The false flag fills the due grid and the true flag the collected grid, both for the
            // selected division.
            dgvDue.DataSource = feeCollectionSP.FeeCollectionDtlsView(division, false);
            dgvFeeCollection.DataSource = feeCollectionSP.FeeCollectionDtlsView(division, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal paid, fine = 0;
            if (strInstallmentId == "")
            {
                MessageBox.Show("Choose a fee from the list.", "Campus Automation");
                return;
            }
            // The paid amount must parse as a decimal. The fine is parsed only when something is
            // typed, otherwise it stays 0. A fine that doesn't parse also shows the paid-amount
            // message.
            if (!decimal.TryParse(txtPaidAmount.Text, out paid) || (txtFineAmount.Text.Trim() != "" && !decimal.TryParse(txtFineAmount.Text, out fine)))
            {
                MessageBox.Show("Enter the paid amount.", "Campus Automation");
                return;
            }
            FeeCollectionInfo info = new FeeCollectionInfo();
            info.FeeCollectionId = strId;
            info.StudentId = strStudentId;
            info.FeeInstallmentId = strInstallmentId;
            info.CurrencyId = strCurrencyId;
            info.PaidAmount = paid;
            info.CollectionDate = dtpCollectionDate.Value.Date;
            info.PaymentMode = cmbPaymentMode.Text;
            info.CheckDraftNumber = txtCheckDraftNumber.Text.Trim();
            info.AccountId = strAccountId;
            // A new collection takes its receipt number again at save time, so a number issued
            // since the form was cleared is stepped past and may differ from the one shown. An
            // edit keeps the number loaded from the record.
            info.ReceiptNumber = strId == "" ? NextReceiptNumber() : txtReceiptNumber.Text;
            info.AccountType = cmbAccountType.Text;
            info.Description = txtDescription.Text.Trim();
            info.FineAmount = fine;
            // An empty strId adds a collection; otherwise the loaded one is edited.
            if (strId == "")
                feeCollectionSP.FeeCollectionAdd(info);
            else
                feeCollectionSP.FeeCollectionEdit(info);
            MessageBox.Show("Saved. Receipt number " + info.ReceiptNumber + ".", "Campus Automation");
            ClearEntry();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a collection loaded from the collected grid can be deleted, and only after a
            // Yes.
            if (strId != "" && MessageBox.Show("Delete this collection?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                feeCollectionSP.FeeCollectionDelete(strId);
                ClearEntry();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearEntry();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Picks a due fee: what is still due on it and any fine become the amounts to collect.</summary>
        private void dgvDue_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked, so nothing is picked.
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)dgvDue.Rows[e.RowIndex].DataBoundItem;
            // ClearEntry runs first because it blanks the ids and amounts. Values set afterwards
            // keep the picked fee, with strId left empty so save adds a new collection.
            ClearEntry();
            strStudentId = row["StudentId"].ToString();
            strInstallmentId = row["FeeInstallmentId"].ToString();
            strCurrencyId = row["CurrencyId"].ToString();
            strAccountId = row["AccountId"].ToString();
            // Due and fine are shown with two decimals, so a due of 1500 becomes 1500.00, and
            // either can be changed before saving.
            txtPaidAmount.Text = decimal.Parse(row["Due"].ToString()).ToString("0.00");
            txtFineAmount.Text = decimal.Parse(row["Fine"].ToString()).ToString("0.00");
        }

        private void dgvFeeCollection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The grid row supplies only FeeCollectionId, and the full record is fetched by it.
            // Setting strId from it switches save to edit and lets delete act.
            FeeCollectionInfo info = feeCollectionSP.FeeCollectionView(((DataRowView)dgvFeeCollection.Rows[e.RowIndex].DataBoundItem)["FeeCollectionId"].ToString());
            strId = info.FeeCollectionId;
            strStudentId = info.StudentId;
            strInstallmentId = info.FeeInstallmentId;
            strCurrencyId = info.CurrencyId;
            strAccountId = info.AccountId;
            txtPaidAmount.Text = info.PaidAmount.ToString("0.00");
            txtFineAmount.Text = info.FineAmount.ToString("0.00");
            dtpCollectionDate.Value = info.CollectionDate;
            cmbPaymentMode.Text = info.PaymentMode;
            txtCheckDraftNumber.Text = info.CheckDraftNumber;
            cmbAccountType.Text = info.AccountType;
            txtReceiptNumber.Text = info.ReceiptNumber;
            txtDescription.Text = info.Description;
        }
    }
}
