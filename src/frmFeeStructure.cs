/*
 * Edits a fee structure for a course and currency, and the installments of its fee heads, through
 * the form's combo boxes and two grids. The fields strId and strInstallmentId carry the selection
 * between handlers: a click on the structure grid sets the first, and a click on the installment
 * grid sets the second. Save writes the header first, then finds or creates the fee head's line,
 * then writes the installment, and last recounts the line's installments. Clear resets the whole
 * form, while ClearLine resets only the installment fields and keeps the structure loaded, so
 * several installments can be added one after another.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fee structures of the year's courses. Save stores the structure and, when a fee head is
    /// chosen, one installment of that head for a semester (the head joins the structure on its
    /// first installment; its installment count follows). Delete removes the picked installment,
    /// or else the structure; neither once fees were collected against it.
    /// </summary>
    public partial class frmFeeStructure : Form
    {
        FeeStructureSP feeStructureSP = new FeeStructureSP();
        FeeStructureDetailsSP detailsSP = new FeeStructureDetailsSP();
        InstallmentDetailsSP installmentSP = new InstallmentDetailsSP();
        /// <summary>Ids of the structure and the installment being edited; empty for new ones.</summary>
        string strId = "", strInstallmentId = "";

        public frmFeeStructure()
        {
            InitializeComponent();
            // Each course change reloads the semester list for that course. Setting the course in
            // code, as the structure grid click does, fills the semesters too.
            cmbCourse.SelectedIndexChanged += delegate { FeeComboFill.Semesters(cmbCourseSemester, FeeComboFill.Value(cmbCourse)); };
        }

        private void frmFeeStructure_Load(object sender, EventArgs e)
        {
            FeeComboFill.Courses(cmbCourse);
            FeeComboFill.Currencies(cmbCurrency);
            FeeComboFill.FeeHeads(cmbFeeHead);
            Clear();
        }

        private void Clear()
        {
            strId = "";
            txtFeeStructureName.Text = txtDescription.Text = "";
            ClassPicker.Unselect(cmbCourse, cmbCurrency);
            ClearLine();
            // The structure grid lists only the structures of the current academic year.
            dgvFeeStructure.DataSource = feeStructureSP.FeeStructureViewAll(AcademicYearInfo._academicYearId);
        }

        private void ClearLine()
        {
            strInstallmentId = "";
            ClassPicker.Unselect(cmbFeeHead, cmbCourseSemester);
            chkRefund.Checked = false;
            txtAmount.Text = txtFineAmount.Text = "";
            dtpFineDate.Value = DateTime.Today;
            // The installment grid stays empty until a structure is loaded; it then lists every
            // installment of that structure for the chosen course.
            dgvInstallment.DataSource = strId == "" ? null : feeStructureSP.FeeStructureAllDtlsByCourseIdAndFeeStructureId(FeeComboFill.Value(cmbCourse), strId);
        }

        /// <summary>The structure's line for the fee head, or null.</summary>
        private DataRow Detail(string feeHeadId)
        {
            // The lines are read again on each call, so a line added a moment earlier is found.
            // Column 1 holds the fee head id, and the first line that matches is returned.
            foreach (DataRow dr in detailsSP.FeeStructureDetailsViewAllByFeeStructureId(strId).Rows)
                if (dr[1].ToString() == feeHeadId)
                    return dr;
            return null;
        }

        /// <summary>Sets the line's installment count to the installments it has; a line left with none goes.</summary>
        private void CountInstallments(string detailId, bool refund)
        {
            FeeStructureDetailsInfo info = detailsSP.FeeStructureDetailsView(detailId);
            // The count comes from the installment rows that exist now, not from adding or
            // subtracting one. Because of this, adding, editing, moving or deleting an installment
            // all end in a correct count.
            info.NumberOfInstallment = installmentSP.InstallmentDetailsViewAllByFeeStructureDetailsId(info.FeeStructureDetailsId).Rows.Count;
            info.Refund = refund;
            // A count of zero means the last installment was removed or moved away, so the line
            // itself is deleted and no empty fee head stays in the structure.
            if (info.NumberOfInstallment == 0)
                detailsSP.FeeStructureDetailsDelete(info.FeeStructureDetailsId);
            else
                detailsSP.FeeStructureDetailsEdit(info);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount = 0, fine = 0;
            if (cmbCourse.SelectedIndex == -1 || cmbCurrency.SelectedIndex == -1 || txtFeeStructureName.Text.Trim() == "")
            {
                MessageBox.Show("Choose the course and the currency and enter the fee structure.", "Campus Automation");
                return;
            }
            // The installment fields are checked only when a fee head is chosen; with no fee head,
            // Save stores just the header. The fine may be left blank and is then saved as 0, but
            // any text entered there must parse as a decimal.
            if (cmbFeeHead.SelectedIndex != -1 && (cmbCourseSemester.SelectedIndex == -1 || !decimal.TryParse(txtAmount.Text, out amount)
                || (txtFineAmount.Text.Trim() != "" && !decimal.TryParse(txtFineAmount.Text, out fine))))
            {
                MessageBox.Show("Choose the semester and enter the amount of the installment.", "Campus Automation");
                return;
            }
            if (feeStructureSP.FeeStructureNameCheckExistency(txtFeeStructureName.Text.Trim(), strId))
            {
                MessageBox.Show("This fee structure already exists.", "Campus Automation");
                return;
            }
            FeeStructureInfo info = new FeeStructureInfo();
            info.FeeStructureId = strId;
            info.CourseId = FeeComboFill.Value(cmbCourse);
            info.CurrencyId = FeeComboFill.Value(cmbCurrency);
            info.FeeStructureName = txtFeeStructureName.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
            {
                feeStructureSP.FeeStructureAdd(info);
                // The add does not give back the new id, so it is found by scanning the course's
                // structures for the saved name, and the last match wins. The name check above is
                // what keeps this lookup pointing at the new row.
                foreach (DataRow dr in feeStructureSP.FeestructureNameAccCourseId(info.CourseId).Rows)
                    if (dr[1].ToString() == info.FeeStructureName)
                        strId = dr[0].ToString();
            }
            else
                feeStructureSP.FeeStructureEdit(info);
            if (cmbFeeHead.SelectedIndex != -1)
            {
                string feeHeadId = FeeComboFill.Value(cmbFeeHead);
                if (Detail(feeHeadId) == null)
                {
                    FeeStructureDetailsInfo detailInfo = new FeeStructureDetailsInfo();
                    detailInfo.FeeStructureDetailsId = "";
                    detailInfo.FeeHeadId = feeHeadId;
                    detailInfo.FeeStructureId = strId;
                    detailInfo.Refund = chkRefund.Checked;
                    detailInfo.Description = "";
                    detailsSP.FeeStructureDetailsAdd(detailInfo);
                }
                // The line is fetched again after a possible add, so that column 0 gives the id of
                // a line that was just created.
                DataRow detail = Detail(feeHeadId);
                InstallmentDetailsInfo installment = new InstallmentDetailsInfo();
                installment.FeeInstallmentId = strInstallmentId;
                installment.FeeStructureDetailsId = detail[0].ToString();
                installment.CourseSemesterId = FeeComboFill.Value(cmbCourseSemester);
                installment.Amount = amount;
                installment.FineDate = dtpFineDate.Value.Date;
                installment.FineAmount = fine;
                installment.Description = "";
                // The installment's current line is read before the edit, because the edit may
                // move the installment to another fee head. For example, moving one of head A's
                // two installments to head B leaves A at 1 and raises B's count.
                string oldDetailId = strInstallmentId == "" ? "" : installmentSP.InstallmentDetailsView(strInstallmentId).FeeStructureDetailsId;
                if (strInstallmentId == "")
                    installmentSP.InstallmentDetailsAdd(installment);
                else
                    installmentSP.InstallmentDetailsEdit(installment);
                // The checkbox value overwrites the refund flag of the line that receives the
                // installment.
                CountInstallments(detail[0].ToString(), chkRefund.Checked);
                if (oldDetailId != "" && oldDetailId != detail[0].ToString())
                    CountInstallments(oldDetailId, detailsSP.FeeStructureDetailsView(oldDetailId).Refund);
            }
            MessageBox.Show("Saved.", "Campus Automation");
            dgvFeeStructure.DataSource = feeStructureSP.FeeStructureViewAll(AcademicYearInfo._academicYearId);
            // Only the installment fields are cleared here, so strId stays set and the next Save
            // adds to the same structure.
            ClearLine();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (strInstallmentId != "")
            {
                if (installmentSP.InstallmentCheckExistency(strInstallmentId))
                    MessageBox.Show("Fees were collected against this installment.", "Campus Automation");
                else if (MessageBox.Show("Delete this installment?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The line is read before the delete, because the installment can no longer be
                    // viewed once it is gone, and its line id is needed for the recount.
                    FeeStructureDetailsInfo detail = detailsSP.FeeStructureDetailsView(installmentSP.InstallmentDetailsView(strInstallmentId).FeeStructureDetailsId);
                    installmentSP.InstallmentDetailsDelete(strInstallmentId);
                    CountInstallments(detail.FeeStructureDetailsId, detail.Refund);
                    ClearLine();
                }
            }
            else if (strId != "")
            {
                // The check runs before the confirmation, so a structure in use is refused without
                // asking.
                if (feeStructureSP.FeeStructureCheckExistency(strId))
                    MessageBox.Show("Students or collected fees use this fee structure.", "Campus Automation");
                else if (MessageBox.Show("Delete this fee structure?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    feeStructureSP.FeeStructureDelete(strId);
                    Clear();
                }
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

        private void dgvFeeStructure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Cell 0 holds the structure id, and the full record is loaded from it rather than
            // from the grid cells.
            FeeStructureInfo info = feeStructureSP.FeeStructureView(dgvFeeStructure.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.FeeStructureId;
            cmbCourse.SelectedValue = info.CourseId;
            cmbCurrency.SelectedValue = info.CurrencyId;
            txtFeeStructureName.Text = info.FeeStructureName;
            txtDescription.Text = info.Description;
            // ClearLine runs after strId is set, so the installment grid shows the newly chosen
            // structure.
            ClearLine();
        }

        private void dgvInstallment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            InstallmentDetailsInfo info = installmentSP.InstallmentDetailsView(dgvInstallment.Rows[e.RowIndex].Cells[0].Value.ToString());
            FeeStructureDetailsInfo detail = detailsSP.FeeStructureDetailsView(info.FeeStructureDetailsId);
            strInstallmentId = info.FeeInstallmentId;
            // The fee head and refund come from the installment's line, because the installment
            // itself stores only the line id.
            cmbFeeHead.SelectedValue = detail.FeeHeadId;
            chkRefund.Checked = detail.Refund;
            cmbCourseSemester.SelectedValue = info.CourseSemesterId;
            txtAmount.Text = info.Amount.ToString("0.00");
            // A DateTimePicker rejects any value before its 1/1/1753 minimum, so a fine date in
            // that range is shown as today.
            dtpFineDate.Value = info.FineDate.Year > 1753 ? info.FineDate : DateTime.Today;
            txtFineAmount.Text = info.FineAmount.ToString("0.00");
        }
    }
}
