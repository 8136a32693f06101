/*
 * Records passengers leaving the vehicle they are allocated to, and lists every recorded leaving
 * in the grid. LoadAll refills both the grid and the passenger combo. The combo is built from the
 * allocations table, keeping active rows plus the one allocation id passed in. leavingId holds the
 * leaving picked in the grid, and Save and Delete branch on it. Save, Delete and Load all end in
 * btnClear_Click, which resets that id and reloads both lists, so the combo follows each change.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// A passenger leaving the vehicle: saving a leaving ends the allocation (it no longer counts
    /// against the vehicle's seats), deleting it makes the allocation active again. The list offers the
    /// active allocations and the one being edited.
    /// </summary>
    public partial class frmVehicleLeaving : Form
    {
        VehicleLeavingSP leavingSP = new VehicleLeavingSP();
        /// <summary>
        /// Empty while a new leaving is being entered; set only by a grid click.
        /// </summary>
        string leavingId = "";

        public frmVehicleLeaving()
        {
            InitializeComponent();
        }

        void frmVehicleLeaving_Load(object sender, EventArgs e)
        {
            // Load goes through the clear handler, so the first fill and every later reset take
            // the same path.
            btnClear_Click(sender, e);
        }

        /// <summary>
        /// current is an allocation id that stays in the combo even when its Allocation flag is
        /// false; pass "" to offer only active allocations.
        /// </summary>
        void LoadAll(string current)
        {
            dgvLeaving.DataSource = leavingSP.VehicleLeavingViewAll();
            DataTable allocations = new VehicleAllocationSP().VehicleAllocationViewAll();
            // Select() returns an array of the rows, so the loop walks that array rather than the
            // table it is deleting from.
            foreach (DataRow row in allocations.Select())
            {
                // Column 0 is taken as the allocation id: with current "7", an inactive row 7
                // stays, an inactive row 8 is deleted and every active row stays.
                if (!Convert.ToBoolean(row["Allocation"]) && row[0].ToString() != current)
                    row.Delete();
            }
            // Commits the deletions so the marked rows leave the table before it is bound.
            allocations.AcceptChanges();
            // Detaching first lets the display and value members be set before the new table is
            // attached.
            cmbAllocation.DataSource = null;
            cmbAllocation.DisplayMember = "Passenger";
            cmbAllocation.ValueMember = "VehicleAllocationId";
            cmbAllocation.DataSource = allocations;
            ClassPicker.Unselect(cmbAllocation);
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAllocation.SelectedIndex < 0)
            {
                MessageBox.Show("Passenger is required.", "Campus Automation");
                return;
            }
            VehicleLeavingInfo info = new VehicleLeavingInfo();
            info.VehicleLeavingId = leavingId;
            info.VehicleAllocationId = cmbAllocation.SelectedValue.ToString();
            info.AcademicYearId = AcademicYearInfo._academicYearId;
            info.LeavingDate = dtpLeavingDate.Value.Date;
            info.Description = txtDescription.Text;
            // An empty id adds a new leaving; otherwise the picked one is edited.
            if (leavingId == "")
                leavingSP.VehicleLeavingAdd(info);
            else
                leavingSP.VehicleLeavingEdit(info);
            btnClear_Click(sender, e);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            // The short-circuit shows no question when nothing is picked; anything but Yes
            // cancels.
            if (leavingId == "" || MessageBox.Show("Delete this leaving?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            leavingSP.VehicleLeavingDelete(leavingId);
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
            VehicleLeavingInfo info = leavingSP.VehicleLeavingView(dgvLeaving.Rows[e.RowIndex].Cells[0].Value.ToString());
            leavingId = info.VehicleLeavingId;
            // The list is rebuilt with this leaving's allocation kept in it before SelectedValue
            // is set, because an allocation that is no longer active would otherwise have no item
            // to select.
            LoadAll(info.VehicleAllocationId);
            cmbAllocation.SelectedValue = info.VehicleAllocationId;
            dtpLeavingDate.Value = info.LeavingDate;
            txtDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
