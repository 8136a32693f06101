/*
 * Keeps calendar plans in a form with a grid. All handlers share one CalendarPlanningSP and the
 * field strId. A grid click loads a plan and sets strId, so Save edits it and Delete removes it.
 * Clear empties strId, resets the inputs to their defaults and reloads the grid.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Holidays and events, each over a span of days: save, edit, delete, and the list of plans.
    /// </summary>
    public partial class frmCalanderPlanning : Form
    {
        /// <summary>
        /// This single data-access instance is shared by every handler.
        /// </summary>
        CalendarPlanningSP calendarPlanningSP = new CalendarPlanningSP();
        /// <summary>Id of the plan being edited; empty for a new one.</summary>
        string strId = "";

        public frmCalanderPlanning()
        {
            InitializeComponent();
        }

        private void frmCalanderPlanning_Load(object sender, EventArgs e)
        {
            // The items must be added before Clear runs, because Clear sets SelectedIndex to 0,
            // and that setting is out of range on an empty combo box.
            cmbCalendarplanningType.Items.AddRange(new object[] { "Holiday", "Event" });
            Clear();
        }

        private void Clear()
        {
            strId = "";
            txtDayDescription.Text = txtDescription.Text = "";
            // Index 0 is "Holiday", so every new plan starts as a holiday, a full day, with all
            // three dates set to today.
            cmbCalendarplanningType.SelectedIndex = 0;
            chkDayType.Checked = true;
            dtpCalendarPlanningDate.Value = dtpFromDate.Value = dtpToDate.Value = DateTime.Today;
            dgvCalendarPlanning.DataSource = calendarPlanningSP.CalendarPlanningViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDayDescription.Text.Trim() == "")
            {
                MessageBox.Show("Enter the day description.", "Campus Automation");
                return;
            }
            // Only the date parts are compared, so a span that starts and ends on the same day
            // passes. The check rejects only a to date that is earlier than the from date.
            if (dtpToDate.Value.Date < dtpFromDate.Value.Date)
            {
                MessageBox.Show("The to date is before the from date.", "Campus Automation");
                return;
            }
            CalendarPlanningInfo info = new CalendarPlanningInfo();
            info.CalendarPlanningId = strId;
            info.CalendarPlanningDate = dtpCalendarPlanningDate.Value.Date;
            // The type is stored as the item's text, "Holiday" or "Event", and not as an index.
            info.CalendarplanningType = cmbCalendarplanningType.Text;
            info.DayType = chkDayType.Checked;
            info.FromDate = dtpFromDate.Value.Date;
            info.ToDate = dtpToDate.Value.Date;
            info.DayDescription = txtDayDescription.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
                calendarPlanningSP.CalendarPlanningAdd(info);
            else
                calendarPlanningSP.CalendarPlanningEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // When no plan is loaded the && stops the check early, so no prompt is shown and
            // nothing happens.
            if (strId != "" && MessageBox.Show("Delete this plan?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                calendarPlanningSP.CalendarPlanningDelete(strId);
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

        private void dgvCalendarPlanning_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The id is read from the first grid column, so CalendarPlanningViewAll must return
            // the id as column 0.
            CalendarPlanningInfo info = calendarPlanningSP.CalendarPlanningView(dgvCalendarPlanning.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.CalendarPlanningId;
            dtpCalendarPlanningDate.Value = info.CalendarPlanningDate;
            // Setting Text selects the item whose text matches the stored type.
            cmbCalendarplanningType.Text = info.CalendarplanningType;
            chkDayType.Checked = info.DayType;
            dtpFromDate.Value = info.FromDate;
            dtpToDate.Value = info.ToDate;
            txtDayDescription.Text = info.DayDescription;
            txtDescription.Text = info.Description;
        }
    }
}
