/*
 * Records leaving dates for hostel allocations: it adds a leaving or edits one picked from the
 * grid, and leavingId stays empty while adding. LoadAll refreshes the grid and fills the resident
 * list with the allocations whose Status is true, plus the one whose id is passed in. Save and
 * delete both end with btnClear_Click, which empties leavingId and reloads the lists with no extra
 * allocation kept.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A resident leaving the hostel: saving a leaving ends the allocation (it no longer counts
    /// against the room's beds), deleting it makes the allocation active again. The list offers the
    /// active allocations and the one being edited.
    /// </summary>
    public partial class frmHostelLeaving : Form
    {
        HostelLeavingSP leavingSP = new HostelLeavingSP();
        string leavingId = "";

        public frmHostelLeaving()
        {
            InitializeComponent();
        }

        void frmHostelLeaving_Load(object sender, EventArgs e)
        {
            btnClear_Click(sender, e);
        }

        void LoadAll(string current)
        {
            dgvLeaving.DataSource = leavingSP.HostelLeavingViewAll();
            DataTable allocations = new HostelAllocationSP().HostelAllocationViewAll();
            // Select() returns an array, so rows can be deleted while looping over it. row[0] is
            // compared as the allocation id, so an allocation whose Status is false stays listed
            // only when its id equals current.
            foreach (DataRow row in allocations.Select())
            {
                if (!Convert.ToBoolean(row["Status"]) && row[0].ToString() != current)
                    row.Delete();
            }
            // AcceptChanges removes the rows marked as deleted from the table before it is bound.
            allocations.AcceptChanges();
            // Clearing DataSource first lets the display and value members be set before the new
            // table is bound.
            cmbAllocation.DataSource = null;
            cmbAllocation.DisplayMember = "Resident";
            cmbAllocation.ValueMember = "HostelAllocationId";
            cmbAllocation.DataSource = allocations;
            ClassPicker.Unselect(cmbAllocation);
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAllocation.SelectedIndex < 0)
            {
                MessageBox.Show("Resident is required.", "Campus Automation");
                return;
            }
            HostelLeavingInfo info = new HostelLeavingInfo();
            info.HostelLeavingId = leavingId;
            info.HostelAllocationId = cmbAllocation.SelectedValue.ToString();
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.LeavingDate = dtpLeavingDate.Value.Date;
            info.Description = txtDescription.Text;
            if (leavingId == "")
                leavingSP.HostelLeavingAdd(info);
            else
                leavingSP.HostelLeavingEdit(info);
            btnClear_Click(sender, e);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (leavingId == "" || MessageBox.Show("Delete this leaving?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            leavingSP.HostelLeavingDelete(leavingId);
            btnClear_Click(sender, e);
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            leavingId = "";
            LoadAll("");
            dtpLeavingDate.Value = DateTime.Today;
            txtDescription.Text = "";
        }

        void dgvLeaving_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelLeavingInfo info = leavingSP.HostelLeavingView(dgvLeaving.Rows[e.RowIndex].Cells[0].Value.ToString());
            leavingId = info.HostelLeavingId;
            // The list is rebuilt with this allocation kept, because an allocation whose Status is
            // false would otherwise be missing and SelectedValue could not pick it.
            LoadAll(info.HostelAllocationId);
            cmbAllocation.SelectedValue = info.HostelAllocationId;
            dtpLeavingDate.Value = info.LeavingDate;
            txtDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
