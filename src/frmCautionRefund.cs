/*
 * Keeps three string fields as the form's state: strId for the refund being edited, and
 * strCollectionId and strStudentId for the collection it refunds. Clicking a pending row sets the
 * collection and student for a new refund. Clicking a refund row loads that refund for editing.
 * Save adds the refund when strId is empty and edits it otherwise. Clear resets all three fields
 * and reloads both grids, and it runs on load and after every save or delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Refunds of refundable fees (caution deposits and the like): the collections of the academic
    /// year not refunded yet, and the refunds made. Picking a collection and saving refunds it.
    /// </summary>
    public partial class frmCautionRefund : Form
    {
        FeeRefundSP feeRefundSP = new FeeRefundSP();
        /// <summary>The refund being edited (empty for a new one) and the picked collection.</summary>
        string strId = "", strCollectionId = "", strStudentId = "";

        public frmCautionRefund()
        {
            InitializeComponent();
        }

        private void frmCautionRefund_Load(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            // With strId empty the next Save adds a new refund, and with strCollectionId empty
            // Save refuses until a pending row is picked again.
            strId = strCollectionId = strStudentId = "";
            txtDescription.Text = "";
            dtpDate.Value = DateTime.Today;
            // The pending grid covers the range from AcademicYearInfo._fromDate to _toDate, and
            // the other arguments are passed as they stand.
            dgvPending.DataSource = feeRefundSP.StudentListForFeeRefundInAllCase("All", "", "", "", AcademicYearInfo._fromDate, AcademicYearInfo._toDate);
            dgvFeeRefund.DataSource = feeRefundSP.FeeRefundViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This check also stops a Save right after Clear, because Clear empties the picked
            // collection.
            if (strCollectionId == "")
            {
                MessageBox.Show("Choose a collected fee from the list.", "Campus Automation");
                return;
            }
            FeeRefundInfo info = new FeeRefundInfo();
            info.FeeRefundId = strId;
            info.FeeCollectionId = strCollectionId;
            info.StudentId = strStudentId;
            info.Date = dtpDate.Value.Date;
            info.Description = txtDescription.Text.Trim();
            // strId is empty after a pending-row click or Clear, and it is filled only by a
            // refund-row click.
            if (strId == "")
                feeRefundSP.FeeRefundAdd(info);
            else
                feeRefundSP.FeeRefundEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens, and no message is shown, unless a refund was loaded and the user
            // answers Yes.
            if (strId != "" && MessageBox.Show("Delete this refund?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                feeRefundSP.FeeRefundDelete(strId);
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

        private void dgvPending_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)dgvPending.Rows[e.RowIndex].DataBoundItem;
            // Picking a pending row after loading a refund drops the loaded id, so Save then adds
            // a new refund instead of editing. The date and description keep whatever is on
            // screen.
            strId = "";
            strCollectionId = row["FeeCollectionId"].ToString();
            strStudentId = row["StudentId"].ToString();
        }

        private void dgvFeeRefund_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The refund id is taken from the first cell of the clicked row, so the grid's first
            // column must hold it.
            FeeRefundInfo info = feeRefundSP.FeeRefundView(dgvFeeRefund.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.FeeRefundId;
            strCollectionId = info.FeeCollectionId;
            strStudentId = info.StudentId;
            dtpDate.Value = info.Date;
            txtDescription.Text = info.Description;
        }
    }
}
