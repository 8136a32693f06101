/*
 * Records present or absent marks for each student of one division on one date, either for the
 * whole day or for one numbered period and subject. Load reads the mode from the settings table
 * and builds the grid columns. The Load button fills the grid from the division's student list,
 * ticking each row from any saved details. Save writes or updates one master row, then adds or
 * edits one detail row per grid row. masterId links these steps: empty means no master row yet for
 * the current date, period and division.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A class's attendance for a date, for the day or, when the settings row's DailyWiseAttendance
    /// is false, for a period and subject (StudentAttendanceMasterSP, StudentAttendanceDetailsSP).
    /// Load lists the class's students with what is saved for that date (and period); Save refuses a
    /// day that WorkingDaysSP does not mark as a working day.
    /// </summary>
    public partial class frmStudentAttendence : Form
    {
        /// <summary>
        /// Starts true, so if the settings table has no rows or has fewer than six columns the form
        /// stays in whole-day mode.
        /// </summary>
        bool daily = true;
        /// <summary>
        /// Id of the master row the grid currently shows; empty until a load finds one or Save adds
        /// one, and Save uses it to choose between add and edit.
        /// </summary>
        string masterId = "";

        public frmStudentAttendence()
        {
            InitializeComponent();
        }

        private void frmStudentAttendence_Load(object sender, EventArgs e)
        {
            DataTable settings = new SettingsSP().SettingsViewAll();
            // Reads the sixth column of the first settings row by position; the value must be text
            // that bool.Parse accepts, such as True or False.
            if (settings.Rows.Count > 0 && settings.Columns.Count > 5)
                daily = bool.Parse(settings.Rows[0].ItemArray[5].ToString());
            // Subject and period apply only in per-period mode, so those inputs are hidden when
            // daily is true.
            cmbSubject.Visible = lblSubject.Visible = txtPeriod.Visible = lblPeriod.Visible = !daily;
            ClassCombo.Divisions(cmbDivision);
            // A new division reloads the subject list in per-period mode and empties the grid, so
            // rows loaded for the previous division are not shown under the new one.
            cmbDivision.SelectedIndexChanged += delegate
            {
                if (!daily) ClassCombo.Subjects(cmbSubject, ClassCombo.Value(cmbDivision));
                dgvAttendance.Rows.Clear();
            };
            // The columns are added by name, not bound, and the click handlers read cells by these
            // names; the hidden StudentId column holds the key each detail row is saved under.
            dgvAttendance.Columns.Add("StudentId", "StudentId");
            dgvAttendance.Columns.Add("Student Name", "Student");
            dgvAttendance.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Present", HeaderText = "Present" });
            dgvAttendance.Columns["StudentId"].Visible = false;
            dgvAttendance.Columns["Student Name"].ReadOnly = true;
        }

        /// <summary>
        /// Gives 0 in whole-day mode, otherwise the typed number, or -1 when the text is not an
        /// integer; for example "3" gives 3 and "abc" gives -1, which Save rejects as below 1.
        /// </summary>
        int Period()
        {
            int period;
            return daily ? 0 : int.TryParse(txtPeriod.Text, out period) ? period : -1;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Resetting first means an empty lookup leaves the form in new-record state instead of
            // keeping the previous date's master id.
            masterId = "";
            dgvAttendance.Rows.Clear();
            string division = ClassCombo.Value(cmbDivision);
            if (division == "") return;
            Dictionary<string, bool> saved = new Dictionary<string, bool>();
            // The master row is matched on date with the time dropped, period and division; only
            // the first match is used.
            DataTable master = new StudentAttendanceMasterSP().StudentAttendanceMasterViewForEdit(dtpAttendanceDate.Value.Date, Period(), division);
            if (master.Rows.Count > 0)
            {
                masterId = master.Rows[0]["StudentAttendanceMasterId"].ToString();
                if (!daily) cmbSubject.SelectedValue = master.Rows[0]["SemesterSubjectId"].ToString();
                // Builds a StudentId to Present map from the saved details so the student loop
                // below can look up each mark.
                foreach (DataRow row in new StudentAttendanceDetailsSP().StudentAttendanceDetailsViewByMasterId(masterId).Rows)
                    saved[row["StudentId"].ToString()] = bool.Parse(row["Present"].ToString());
            }
            foreach (DataRow student in ClassCombo.Students(division).Rows)
            {
                string id = student["StudentId"].ToString();
                // Students with no saved detail start as present; on a date with nothing saved,
                // every box starts ticked.
                dgvAttendance.Rows.Add(id, student["Student Name"], saved.ContainsKey(id) ? saved[id] : true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string division = ClassCombo.Value(cmbDivision);
            // Per-period mode needs a subject and a period of at least 1; whole-day mode needs
            // only the division.
            if (division == "" || (!daily && (ClassCombo.Value(cmbSubject) == "" || Period() < 1)))
            {
                MessageBox.Show(daily ? "Select the class" : "Select the class and the subject, and enter the period", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Looks the weekday name up in the working-days table; a day with no row there is
            // allowed, and only a row whose Status is false blocks the save.
            string day = dtpAttendanceDate.Value.DayOfWeek.ToString();
            DataTable workingDay = new WorkingDaysSP().WorkingDaysViewByName(day);
            if (workingDay.Rows.Count > 0 && !bool.Parse(workingDay.Rows[0]["Status"].ToString()))
            {
                MessageBox.Show(day + " is not a working day", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An unloaded grid is loaded here so a save without a prior load still writes a detail
            // row for each student.
            if (dgvAttendance.Rows.Count == 0) btnRefresh_Click(sender, e);
            StudentAttendanceMasterInfo info = new StudentAttendanceMasterInfo();
            info.StudentAttendanceMasterId = masterId;
            info.SemesterDivisionId = division;
            info.SemesterSubjectId = daily ? "" : ClassCombo.Value(cmbSubject);
            info.AcademicYearId = AcademicYearInfo._academicYearId ?? "";
            info.StudentAttendanceDate = dtpAttendanceDate.Value.Date;
            info.PeriodNumber = Period();
            info.AttendanceType = daily ? "Daily" : "Subjectwise";
            info.Description = "";
            StudentAttendanceMasterSP masterSP = new StudentAttendanceMasterSP();
            // No master row exists for this date, period and division, so one is added and its id
            // is read back with the same lookup the load uses; the detail rows below refer to that
            // id.
            if (masterId == "")
            {
                masterSP.StudentAttendanceMasterAdd(info);
                masterId = masterSP.StudentAttendanceMasterViewForEdit(info.StudentAttendanceDate, info.PeriodNumber, division).Rows[0]["StudentAttendanceMasterId"].ToString();
            }
            else
            {
                masterSP.StudentAttendanceMasterEdit(info);
            }
            StudentAttendanceDetailsSP detailsSP = new StudentAttendanceDetailsSP();
            Dictionary<string, string> detailIds = new Dictionary<string, string>();
            // Maps each student already saved under this master to their detail id, so each grid
            // row is edited in place or added, and saving twice does not duplicate details.
            foreach (DataRow row in detailsSP.StudentAttendanceDetailsViewByMasterId(masterId).Rows)
                detailIds[row["StudentId"].ToString()] = row["StudentAttendanceDetailsId"].ToString();
            foreach (DataGridViewRow row in dgvAttendance.Rows)
            {
                StudentAttendanceDetailsInfo details = new StudentAttendanceDetailsInfo();
                details.StudentAttendanceMasterId = masterId;
                details.StudentId = row.Cells["StudentId"].Value.ToString();
                // A cell with no value converts to false and is saved as absent.
                details.Present = Convert.ToBoolean(row.Cells["Present"].Value);
                details.Description = "";
                if (detailIds.TryGetValue(details.StudentId, out string detailsId))
                {
                    details.StudentAttendanceDetailsId = detailsId;
                    detailsSP.StudentAttendanceDetailsEdit(details);
                }
                else
                {
                    details.StudentAttendanceDetailsId = "";
                    detailsSP.StudentAttendanceDetailsAdd(details);
                }
            }
            MessageBox.Show("Attendance saved", "Campus Automation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted until a master row has been loaded or saved.
            if (masterId == "") return;
            if (MessageBox.Show("Delete this attendance?", "Campus Automation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new StudentAttendanceMasterSP().StudentAttendanceMasterDelete(masterId);
                // Clearing drops the deleted id, so a later Save adds a new master row instead of
                // editing the removed one.
                btnClear_Click(sender, e);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            masterId = "";
            dgvAttendance.Rows.Clear();
            txtPeriod.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
