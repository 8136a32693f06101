/*
 * Maintains four linked parts: vehicles, their routes, the boarding points on a route and the
 * passengers allocated to a boarding point. Each part keeps its own id field, where empty means a
 * new record, and its own save, delete, clear and grid-click handlers. After every save or delete,
 * LoadAll refreshes all four grids and the three parent combos, so new records become choices in
 * the part below. The boarding-point table loaded there is kept in points, where saving an
 * allocation looks up the boarding point's vehicle for the seat check. Load reads the settings
 * once, and those values then drive the amount box in every later boarding-point save and clear.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Vehicles with their routes and boarding points, and the students and staff allocated to a
    /// boarding point. Each part saves (adds, or edits the row picked in its grid), deletes and
    /// clears on its own. The settings row decides the fare: with BoardingPointwise each boarding
    /// point has its own, otherwise every boarding point takes the settings' VehicleFee.
    /// </summary>
    public partial class frmVehicleMaster : Form
    {
        VehicleSP vehicleSP = new VehicleSP();
        VehicleRouteSP routeSP = new VehicleRouteSP();
        RouteBoardingPointSP pointSP = new RouteBoardingPointSP();
        VehicleAllocationSP allocationSP = new VehicleAllocationSP();
        /// <summary>
        /// Ids of the records picked in each grid; each is reset to "" by its part's clear handler.
        /// </summary>
        string vehicleId = "", routeId = "", pointId = "", allocationId = "";
        /// <summary>
        /// allocationActive carries the picked allocation's flag through an edit unchanged and
        /// starts true for new ones; boardingPointwise stays true when there is no settings row.
        /// </summary>
        bool allocationActive = true, boardingPointwise = true;
        decimal vehicleFee = 0;
        /// <summary>
        /// The same table bound to dgvBoardingPoint, read by btnSaveAllocation_Click to find a
        /// boarding point's VehicleId.
        /// </summary>
        DataTable points;

        public frmVehicleMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty or unparsable text gives 0: "12.5" gives 12.5, "abc" gives 0.
        /// </summary>
        static decimal Dec(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// Whitespace-only text counts as missing; true means the message was shown and the caller
        /// should stop.
        /// </summary>
        static bool Missing(Control control, string what)
        {
            if (control.Text.Trim() != "")
                return false;
            MessageBox.Show(what + " is required.", "Campus Automation");
            return true;
        }

        // The delete checks answer "Free" when no active passenger uses the record.
        static bool InUse(string status, string what)
        {
            // Returns true, meaning stop, when the status is not "Free" or the user does not
            // answer Yes; "Free" plus Yes gives false and the delete goes ahead.
            if (status != "Free")
                MessageBox.Show("The " + what + " has passengers and cannot be deleted.", "Campus Automation");
            return status != "Free" || MessageBox.Show("Delete this " + what + "?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes;
        }

        /// <summary>
        /// Column 0 of each grid is taken as the record id.
        /// </summary>
        static string RowId(DataGridView dgv, int row)
        {
            return dgv.Rows[row].Cells[0].Value.ToString();
        }

        void frmVehicleMaster_Load(object sender, EventArgs e)
        {
            DataTable settings = new SettingsSP().SettingsViewAll();
            if (settings.Rows.Count > 0)
            {
                // Column 1 turns boarding-point fares off only when its text is exactly "False";
                // any other text, empty included, leaves them on. Column 2 goes through Dec, so
                // bad text gives a fee of 0.
                boardingPointwise = settings.Rows[0][1].ToString() != "False";
                vehicleFee = Dec(settings.Rows[0][2].ToString());
            }
            txtAmount.Enabled = boardingPointwise;
            // Must run after the settings are read, because it fills txtAmount from
            // boardingPointwise and vehicleFee.
            btnClearBoardingPoint_Click(sender, e);
            LoadAll();
            // When this changes the index, SelectedIndexChanged fires and binds cmbPassenger to
            // the matching list.
            cmbPassengerType.SelectedIndex = 0;
        }

        void LoadAll()
        {
            dgvVehicle.DataSource = vehicleSP.VehicleViewAll();
            ClassPicker.Bind(cmbRouteVehicle, vehicleSP.VehicleNameViewAll(), "VehicleName", "VehicleId");
            dgvRoute.DataSource = routeSP.VehicleRouteViewAll();
            ClassPicker.Bind(cmbBoardingRoute, routeSP.VehicleRouteViewAll(), "Route", "VehicleRouteId");
            // Kept in the field for the allocation seat check as well as shown in the grid.
            points = pointSP.RouteBoardingPointViewAll();
            dgvBoardingPoint.DataSource = points;
            ClassPicker.Bind(cmbAllocationBoardingPoint, pointSP.RouteBoardingPointViewAll(), "BoardingPoint", "RouteBoardingPointId");
            dgvAllocation.DataSource = allocationSP.VehicleAllocationViewAll();
        }

        void btnSaveVehicle_Click(object sender, EventArgs e)
        {
            if (Missing(txtVehicleName, "Vehicle name"))
                return;
            VehicleInfo info = new VehicleInfo();
            info.VehicleId = vehicleId;
            info.VehicleName = txtVehicleName.Text.Trim();
            info.DriverName = txtDriverName.Text;
            // Parsed as decimal and truncated: "40.9" gives 40, and bad text gives 0.
            info.Capacity = (int)Dec(txtCapacity.Text);
            info.Description = txtVehicleDescription.Text;
            if (vehicleId == "")
                vehicleSP.VehicleAdd(info);
            else
                vehicleSP.VehicleEdit(info);
            btnClearVehicle_Click(sender, e);
            LoadAll();
        }

        void btnDeleteVehicle_Click(object sender, EventArgs e)
        {
            // The status is fetched only when a vehicle is picked; InUse then blocks or confirms.
            if (vehicleId == "" || InUse(vehicleSP.BoardingPointCheckStatusForDeleteByVehicleId(vehicleId), "vehicle"))
                return;
            vehicleSP.deleteallVehicleMaster(vehicleId);
            btnClearVehicle_Click(sender, e);
            LoadAll();
        }

        void btnClearVehicle_Click(object sender, EventArgs e)
        {
            vehicleId = "";
            txtVehicleName.Text = txtDriverName.Text = txtCapacity.Text = txtVehicleDescription.Text = "";
        }

        void dgvVehicle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            VehicleInfo info = vehicleSP.VehicleView(RowId(dgvVehicle, e.RowIndex));
            vehicleId = info.VehicleId;
            txtVehicleName.Text = info.VehicleName;
            txtDriverName.Text = info.DriverName;
            txtCapacity.Text = info.Capacity.ToString();
            txtVehicleDescription.Text = info.Description;
        }

        void btnSaveRoute_Click(object sender, EventArgs e)
        {
            if (Missing(cmbRouteVehicle, "Vehicle") || Missing(txtRouteName, "Route name"))
                return;
            VehicleRouteInfo info = new VehicleRouteInfo();
            info.VehicleRouteId = routeId;
            info.VehicleId = ClassPicker.Value(cmbRouteVehicle);
            info.RouteName = txtRouteName.Text.Trim();
            info.Description = txtRouteDescription.Text;
            if (routeId == "")
                routeSP.VehicleRouteAdd(info);
            else
                routeSP.VehicleRouteEdit(info);
            btnClearRoute_Click(sender, e);
            LoadAll();
        }

        void btnDeleteRoute_Click(object sender, EventArgs e)
        {
            if (routeId == "" || InUse(vehicleSP.BoardingPointCheckStatusForDeleteByRouteId(routeId), "route"))
                return;
            vehicleSP.VehicleDeleteAllTableByRouteId(routeId);
            btnClearRoute_Click(sender, e);
            LoadAll();
        }

        void btnClearRoute_Click(object sender, EventArgs e)
        {
            routeId = "";
            ClassPicker.Unselect(cmbRouteVehicle);
            txtRouteName.Text = txtRouteDescription.Text = "";
        }

        void dgvRoute_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            VehicleRouteInfo info = routeSP.VehicleRouteView(RowId(dgvRoute, e.RowIndex));
            routeId = info.VehicleRouteId;
            cmbRouteVehicle.SelectedValue = info.VehicleId;
            txtRouteName.Text = info.RouteName;
            txtRouteDescription.Text = info.Description;
        }

        void btnSaveBoardingPoint_Click(object sender, EventArgs e)
        {
            if (Missing(cmbBoardingRoute, "Route") || Missing(txtBoardingPointName, "Boarding point"))
                return;
            RouteBoardingPointInfo info = new RouteBoardingPointInfo();
            info.RouteBoardingPointId = pointId;
            info.VehicleRouteId = ClassPicker.Value(cmbBoardingRoute);
            info.BoardingPointName = txtBoardingPointName.Text.Trim();
            // With boarding-point fares the typed amount is parsed, so bad text saves 0; otherwise
            // vehicleFee is saved whatever the box holds.
            info.Amount = boardingPointwise ? Dec(txtAmount.Text) : vehicleFee;
            info.Description = txtBoardingDescription.Text;
            if (pointId == "")
                pointSP.RouteBoardingPointAdd(info);
            else
                pointSP.RouteBoardingPointEdit(info);
            btnClearBoardingPoint_Click(sender, e);
            LoadAll();
        }

        void btnDeleteBoardingPoint_Click(object sender, EventArgs e)
        {
            if (pointId == "" || InUse(vehicleSP.BoardingPointCheckStatusForDeleteByBoardingPoint(pointId), "boarding point"))
                return;
            pointSP.RouteBoardingPointDelete(pointId);
            btnClearBoardingPoint_Click(sender, e);
            LoadAll();
        }

        void btnClearBoardingPoint_Click(object sender, EventArgs e)
        {
            pointId = "";
            ClassPicker.Unselect(cmbBoardingRoute);
            txtBoardingPointName.Text = txtBoardingDescription.Text = "";
            // With a fixed fee the disabled box shows the amount that will be saved.
            txtAmount.Text = boardingPointwise ? "" : vehicleFee.ToString();
        }

        void dgvBoardingPoint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            RouteBoardingPointInfo info = pointSP.RouteBoardingPointView(RowId(dgvBoardingPoint, e.RowIndex));
            pointId = info.RouteBoardingPointId;
            cmbBoardingRoute.SelectedValue = info.VehicleRouteId;
            txtBoardingPointName.Text = info.BoardingPointName;
            // A stored amount is shown only with boarding-point fares; with a fixed fee the
            // settings value is shown instead.
            txtAmount.Text = boardingPointwise ? info.Amount.ToString() : vehicleFee.ToString();
            txtBoardingDescription.Text = info.Description;
        }

        void cmbPassengerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "Staff" binds the active staff list; any other choice binds
            // students.
            if (cmbPassengerType.Text == "Staff")
                ClassPicker.Bind(cmbPassenger, new StaffSP().StaffViewAllActive(), "StaffName", "StaffId");
            else
                ClassPicker.Bind(cmbPassenger, new StudentSP().StudentViewAll(), "StudentName", "StudentId");
        }

        void btnSaveAllocation_Click(object sender, EventArgs e)
        {
            if (Missing(cmbPassenger, "Passenger") || Missing(cmbAllocationBoardingPoint, "Boarding point"))
                return;
            // A passenger not on the vehicle yet (new, or moved from another) needs a seat: the vehicle's active passengers must be fewer than its capacity.
            string vehicle = points.Select("RouteBoardingPointId = '" + ClassPicker.Value(cmbAllocationBoardingPoint).Replace("'", "''") + "'")[0]["VehicleId"].ToString();
            DataTable passengers = vehicleSP.TransportGetAllDetailsByVehicleId(vehicle);
            // Finding the allocation's own id among the vehicle's passengers means it already
            // holds a seat there. With capacity 40 and 40 rows, a new allocation (id "", which
            // matches no row) is refused, while editing one of those 40 passes.
            if (passengers.Select("VehicleAllocationId = '" + allocationId + "'").Length == 0 && passengers.Rows.Count >= vehicleSP.VehicleView(vehicle).Capacity)
            {
                MessageBox.Show("The vehicle is full.", "Campus Automation");
                return;
            }
            // Exactly one of StudentId and StaffId is filled and the other is saved as "".
            bool staff = cmbPassengerType.Text == "Staff";
            VehicleAllocationInfo info = new VehicleAllocationInfo();
            info.VehicleAllocationId = allocationId;
            info.StudentId = staff ? "" : ClassPicker.Value(cmbPassenger);
            info.StaffId = staff ? ClassPicker.Value(cmbPassenger) : "";
            info.RouteBoardingPointId = ClassPicker.Value(cmbAllocationBoardingPoint);
            info.AllocationDate = dtpAllocationDate.Value.Date;
            info.Allocation = allocationActive;
            info.Description = txtAllocationDescription.Text;
            if (allocationId == "")
                allocationSP.VehicleAllocationAdd(info);
            else
                allocationSP.VehicleAllocationEdit(info);
            btnClearAllocation_Click(sender, e);
            LoadAll();
        }

        void btnDeleteAllocation_Click(object sender, EventArgs e)
        {
            // Passing "Free" skips any status check and only asks for confirmation.
            if (allocationId == "" || InUse("Free", "allocation"))
                return;
            allocationSP.VehicleAllocationDelete(allocationId);
            btnClearAllocation_Click(sender, e);
            LoadAll();
        }

        void btnClearAllocation_Click(object sender, EventArgs e)
        {
            allocationId = "";
            // The next new allocation starts active.
            allocationActive = true;
            ClassPicker.Unselect(cmbPassenger);
            ClassPicker.Unselect(cmbAllocationBoardingPoint);
            dtpAllocationDate.Value = DateTime.Today;
            txtAllocationDescription.Text = "";
        }

        void dgvAllocation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            VehicleAllocationInfo info = allocationSP.VehicleAllocationView(RowId(dgvAllocation, e.RowIndex));
            allocationId = info.VehicleAllocationId;
            allocationActive = info.Allocation;
            // An empty StudentId marks a staff allocation.
            bool staff = info.StudentId == "";
            // Setting the type first raises SelectedIndexChanged, which rebinds cmbPassenger to
            // the right list before the passenger id is selected in it; in the other order the id
            // would be looked up in the wrong list.
            cmbPassengerType.SelectedIndex = staff ? 1 : 0;
            cmbPassenger.SelectedValue = staff ? info.StaffId : info.StudentId;
            cmbAllocationBoardingPoint.SelectedValue = info.RouteBoardingPointId;
            dtpAllocationDate.Value = info.AllocationDate;
            txtAllocationDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
