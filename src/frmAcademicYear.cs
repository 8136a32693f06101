/*
 * Maintains academic years through a read-only grid and an entry panel. A grid click copies the
 * row into the controls and its id into academicYearId, and that id then decides whether Save
 * edits or adds and whether Delete has a target. Save and Delete both end with Clear and then
 * RefreshYears, so the id returns to "" and both the grid and the main window reflect the change.
 * The static current-year state in AcademicYearInfo is checked before a delete and reloaded after
 * an add.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Academic years: a new one with its name and dates, and the TC numbering and description
    /// of a saved one (the only fields AcademicYearEdit takes). A year that records belong to,
    /// or the year in use, is not deleted.
    /// </summary>
    public partial class frmAcademicYear : Form
    {
        AcademicYearSP academicYearSP = new AcademicYearSP();
        /// <summary>
        /// Id of the row loaded from the grid; "" means nothing is loaded, so Save adds a new year
        /// and Delete does nothing.
        /// </summary>
        string academicYearId = "";

        public frmAcademicYear()
        {
            InitializeComponent();
        }

        private void frmAcademicYear_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        void FillGrid()
        {
            dgvAcademicYear.DataSource = academicYearSP.AcademicYearViewAll();
        }

        private void dgvAcademicYear_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1, and indexing Rows with it would throw.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvAcademicYear.Rows[e.RowIndex];
            academicYearId = row.Cells["AcademicYearId"].Value.ToString();
            txtAcademicYearName.Text = row.Cells["AcademicYearName"].Value.ToString();
            // The date cells are unboxed directly, so this relies on the grid always holding
            // DateTime values in FromDate and ToDate.
            dtpFromDate.Value = (DateTime)row.Cells["FromDate"].Value;
            dtpToDate.Value = (DateTime)row.Cells["ToDate"].Value;
            txtTcPrefix.Text = row.Cells["TcPrefix"].Value.ToString();
            txtTcSuffix.Text = row.Cells["TcSuffix"].Value.ToString();
            txtTcIndex.Text = row.Cells["TcIndex"].Value.ToString();
            txtDescription.Text = row.Cells["Description"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtAcademicYearName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the academic year.", "Campus Automation");
                return;
            }
            if (academicYearId != "")
            {
                // The name and date controls still show the loaded row's values, but they are not
                // passed here, so changes to them are not written.
                academicYearSP.AcademicYearEdit(academicYearId, txtTcPrefix.Text, txtTcSuffix.Text, txtTcIndex.Text, txtDescription.Text);
            }
            else
            {
                // AcademicYearInfo's id, name, dates and flags are static (the year in use), so
                // they are read back from the database after the new year is written, or fails to be.
                string current = AcademicYearInfo._academicYearId;
                AcademicYearInfo info = new AcademicYearInfo();
                info.AcademicYearId = "";
                info.AcademicYearName = txtAcademicYearName.Text.Trim();
                // Date drops the picker's time of day, so a value of 10:30 on a day is stored as
                // midnight of that day.
                info.FromDate = dtpFromDate.Value.Date;
                info.ToDate = dtpToDate.Value.Date;
                info.TcPrefix = txtTcPrefix.Text;
                info.TcSuffix = txtTcSuffix.Text;
                info.TcIndex = txtTcIndex.Text;
                // A new year starts as neither old nor closed.
                info.OldYear = false;
                info.Closed = false;
                info.Description = txtDescription.Text;
                // If AcademicYearAdd throws, the finally block still runs, the exception then
                // leaves this handler, and the success message is not shown.
                try
                {
                    academicYearSP.AcademicYearAdd(info);
                }
                finally
                {
                    academicYearSP.AcademicYearView(current);
                }
            }
            MessageBox.Show("Academic year saved.", "Campus Automation");
            // Clear must come first so that academicYearId is "" again and the next Save adds a
            // new year.
            Clear();
            RefreshYears();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (academicYearId == "")
                return;
            // The current-year test comes first, so the reference query is skipped for the year in
            // use; any returned row blocks the delete.
            if (academicYearId == AcademicYearInfo._academicYearId || academicYearSP.AcademicYeraCheckReference(academicYearId).Rows.Count > 0)
            {
                MessageBox.Show("This academic year is in use and cannot be deleted.", "Campus Automation");
                return;
            }
            // The user is asked to confirm only after the year has passed both checks.
            if (MessageBox.Show("Delete this academic year?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            academicYearSP.AcademicYearDelete(academicYearId);
            Clear();
            RefreshYears();
        }

        /// <summary>The grid and the main window's Select AcademicYear item, which needs two years.</summary>
        void RefreshYears()
        {
            FillGrid();
            // The main window instance may be absent, in which case only the grid is refreshed.
            if (MDICampusAutomation.MdiObt != null)
                MDICampusAutomation.MdiObt.EnableOrDesable();
        }

        void Clear()
        {
            academicYearId = "";
            txtAcademicYearName.Text = txtTcPrefix.Text = txtTcSuffix.Text = txtTcIndex.Text = txtDescription.Text = "";
            // Both pickers go back to today's date.
            dtpFromDate.Value = dtpToDate.Value = DateTime.Today;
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
