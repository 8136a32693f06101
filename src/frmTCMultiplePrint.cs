/*
 * Lists the year's TCs with a tickable Print column, previews the ticked ones together, then marks
 * each as printed and reloads the list. btnPrint_Click fills the selected list of TC ids before
 * the preview. printDoc1_PrintPages reads that same list to draw one TC per page, so the list must
 * be complete before Preview is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>The TCs of the academic year: the ticked ones are shown in one print preview, a TC a page, and marked printed.</summary>
    public partial class frmTCMultiplePrint : Form
    {
        TCGenerationSP tcSP = new TCGenerationSP();
        PrintC.PrintDoc printDoc1 = new PrintC.PrintDoc();
        /// <summary>
        /// TC ids ticked at the last Print click, in grid order.
        /// </summary>
        List<string> selected = new List<string>();

        public frmTCMultiplePrint()
        {
            InitializeComponent();
            printDoc1.PrintPages += printDoc1_PrintPages;
        }

        private void frmTCMultiplePrint_Load(object sender, EventArgs e)
        {
            LoadTcs();
        }

        void LoadTcs()
        {
            DataTable table = tcSP.TcGeneratedStudentByAcademicYear(AcademicYearInfo._academicYearId);
            // The Print column is placed at position 0 so it shows first. Every row is set to
            // false because a newly added column leaves existing rows DBNull.
            table.Columns.Add("Print", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in table.Rows) r["Print"] = false;
            StudentScreens.Show(dgvTC, table, "TcId", "StudentId", "AccademicYearId", "Description", "LastAttendedDate");
            // The grid is made editable, then every column except Print is locked, so only the
            // ticks can change.
            dgvTC.ReadOnly = false;
            foreach (DataGridViewColumn c in dgvTC.Columns) c.ReadOnly = c.Name != "Print";
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable table = dgvTC.DataSource as DataTable;
            if (table != null)
                foreach (DataRow r in table.Rows) r["Print"] = chkSelectAll.Checked;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress; otherwise the last tick may not yet be in
            // its DataRow.
            dgvTC.EndEdit();
            selected.Clear();
            DataTable table = dgvTC.DataSource as DataTable;
            // The is bool test skips rows whose Print value is DBNull as well as false ones.
            if (table != null)
                foreach (DataRow r in table.Rows)
                    if (r["Print"] is bool && (bool)r["Print"]) selected.Add(r["TcId"].ToString());
            if (selected.Count == 0)
            {
                StudentScreens.Msg("Tick the TCs to print.");
                return;
            }
            CertificatePrint.Preview(printDoc1, "Transfer Certificates");
            // Marking happens after Preview returns, and the reload then clears all ticks.
            foreach (string id in selected) tcSP.TCGenerationEditPrint(id, true);
            LoadTcs();
        }

        private void printDoc1_PrintPages(object sender, ref PrintPageEventArgs e)
        {
            for (int i = 0; i < selected.Count; i++)
            {
                // Each TC after the first starts a new page, so three ticked TCs give three pages.
                if (i > 0) printDoc1.NextPage();
                DataTable table = tcSP.TCGenerationView(selected[i]);
                // A TC that fails to draw leaves its page blank, and the loop goes on with the
                // next one.
                try
                {
                    if (table.Rows.Count > 0) CertificatePrint.DrawTc(e.Graphics, table.Rows[0]);
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
