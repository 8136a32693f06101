/*
 * Keeps dated reminders. The grid lists them all, a row click loads one into the editor, and Save,
 * Delete and Clear act on the record that strId names. strId is the shared state: when it is empty
 * Save adds, and otherwise it edits. Each change ends in Clear, which empties strId again.
 */
using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Reminders: a date and what to remember. Save, edit, delete, and the list of reminders.
    /// </summary>
    public partial class frmReminder : Form
    {
        ReminderSP reminderSP = new ReminderSP();
        /// <summary>Id of the reminder being edited; empty for a new one.</summary>
        string strId = "";

        public frmReminder()
        {
            InitializeComponent();
        }

        private void frmReminder_Load(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            strId = "";
            txtReminderDescription.Text = txtDescription.Text = "";
            dtpReminderDate.Value = DateTime.Today;
            dgvReminder.DataSource = reminderSP.ReminderViewAll();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtReminderDescription.Text.Trim() == "")
            {
                MessageBox.Show("Enter the reminder.", "Campus Automation");
                return;
            }
            ReminderInfo info = new ReminderInfo();
            info.ReminderId = strId;
            // .Date drops the time part, so a picker value of 10:30 on a given day is stored as
            // midnight of that day.
            info.ReminderDate = dtpReminderDate.Value.Date;
            info.ReminderDescription = txtReminderDescription.Text.Trim();
            info.Description = txtDescription.Text.Trim();
            if (strId == "")
                reminderSP.ReminderAdd(info);
            else
                reminderSP.ReminderEdit(info);
            MessageBox.Show("Saved.", "Campus Automation");
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens until a row has been loaded, because strId is empty for a new
            // reminder; the confirmation is only asked after that.
            if (strId != "" && MessageBox.Show("Delete this reminder?", "Campus Automation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                reminderSP.ReminderDelete(strId);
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

        private void dgvReminder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no record behind it.
            if (e.RowIndex < 0)
                return;
            // The first cell is taken as the reminder id, and the full record is fetched again by
            // that id rather than read from the grid's cells.
            ReminderInfo info = reminderSP.ReminderView(dgvReminder.Rows[e.RowIndex].Cells[0].Value.ToString());
            strId = info.ReminderId;
            dtpReminderDate.Value = info.ReminderDate;
            txtReminderDescription.Text = info.ReminderDescription;
            txtDescription.Text = info.Description;
        }
    }
}
