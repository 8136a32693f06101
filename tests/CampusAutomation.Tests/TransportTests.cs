/*
 * Exercises the transport screens end to end. Each test calls Ui.Reset, builds its own records
 * either directly through the SP classes (NewTrip) or by typing into the vehicle master form, and
 * then checks three things: the values the screens show, the message boxes recorded in
 * Ui.Messages, and what the SP classes read back. Settings rewrites the shared settings row and
 * returns the row as it was, and each test that calls it restores that row in a finally block.
 * Tests run one at a time because the assembly attribute beside Ui disables xUnit parallelization,
 * and both the single settings row and the one Messages list rely on that.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>
    /// Transport: the master (vehicles, routes, boarding points, allocation), leaving and fee
    /// collection screens, driven from the main window's menu, and the transport reports.
    /// </summary>
    public class TransportTests
    {
        /// <summary>
        /// Holds the ids read back after each add, plus the passenger name that later finds the
        /// passenger's rows in grids and reports.
        /// </summary>
        class Trip
        {
            /// <summary>
            /// Name is the generated person name, not an id.
            /// </summary>
            public string Vehicle, Point, Allocation, Name;
        }

        /// <summary>A vehicle with one route and boarding point (fare 400) and one passenger on it (made through the SP classes).</summary>
        static Trip NewTrip(bool staff)
        {
            Trip t = new Trip();
            string vehicle = Data.Unique("Bus");
            new VehicleSP().VehicleAdd(new VehicleInfo { VehicleId = "", VehicleName = vehicle, DriverName = "D", Capacity = 5, Description = "" });
            // Each add is given an empty id, so the new record's id is read back by name; the next
            // record needs it as its parent.
            t.Vehicle = new VehicleSP().CheckVehicleName(vehicle);
            new VehicleRouteSP().VehicleRouteAdd(new VehicleRouteInfo { VehicleRouteId = "", VehicleId = t.Vehicle, RouteName = "East", Description = "" });
            string route = new VehicleRouteSP().CheckRouteName(t.Vehicle, "East");
            new RouteBoardingPointSP().RouteBoardingPointAdd(new RouteBoardingPointInfo { RouteBoardingPointId = "", VehicleRouteId = route, BoardingPointName = vehicle + "Stop", Amount = 400, Description = "" });
            t.Point = new RouteBoardingPointSP().RouteBoardingPointViewByName(vehicle + "Stop", route);
            // t.Name is assigned inside the conditional, so the same generated name both creates
            // the person and later locates the allocation row.
            string id = staff ? Data.Staff(t.Name = Data.Unique("Stf")) : Data.Student(null, t.Name = Data.Unique("Stu"), "Resident");
            // Exactly one of StudentId and StaffId carries the person's id; the other is left as
            // an empty string.
            new VehicleAllocationSP().VehicleAllocationAdd(new VehicleAllocationInfo { VehicleAllocationId = "", StudentId = staff ? "" : id, StaffId = staff ? id : "", RouteBoardingPointId = t.Point, AllocationDate = DateTime.Today, Allocation = true, Description = "" });
            // The allocation id comes from the row whose Passenger column matches t.Name.
            t.Allocation = Residents.IdOf(new VehicleAllocationSP().VehicleAllocationViewAll(), "Passenger", t.Name);
            return t;
        }

        /// <summary>Sets the settings row's BoardingPointwise and VehicleFee; returns the row as it was.</summary>
        static SettingsInfo Settings(bool boardingPointwise, decimal vehicleFee)
        {
            SettingsSP settingsSP = new SettingsSP();
            // The settings id is the first column of the first row of SettingsViewAll; the row
            // read here is the one callers pass back to SettingsEdit to undo both changes.
            SettingsInfo old = settingsSP.SettingsView(settingsSP.SettingsViewAll().Rows[0][0].ToString());
            SettingsInfo info = settingsSP.SettingsView(old.SettingsId);
            info.BoardingPointwise = boardingPointwise;
            info.VehicleFee = vehicleFee;
            settingsSP.SettingsEdit(info);
            return old;
        }

        /// <summary>
        /// The passenger type is picked by index (0 for a student, 1 for staff in the tests below).
        /// The passenger and boarding point are picked by id, and then the allocation is saved; any
        /// refusal appears in Ui.Messages.
        /// </summary>
        static void Allocate(Form form, int type, string person, string point)
        {
            Residents.Pick(form, "cmbPassengerType", type);
            Residents.Pick(form, "cmbPassenger", person);
            Residents.Pick(form, "cmbAllocationBoardingPoint", point);
            Ui.Click(form, "btnSaveAllocation");
        }

        [Fact]
        public void MasterScreen_BuildsVehicleRouteAndBoardingPointAndSeatsPassengersUpToCapacity()
        {
            // Clears messages left by earlier tests, so Last() and the exact list check further
            // down see only this test's boxes.
            Ui.Reset();
            string vehicle = Data.Unique("Bus"), point = vehicle + "Gate";
            string student = Data.Unique("Stu"), studentId = Data.Student(null, student, "Resident"), staff = Data.Staff(Data.Unique("Stf"));
            Trip other = NewTrip(false);
            // Boarding-point fares are switched on so txtAmount stays editable and the 500 fare
            // entered below is stored.
            SettingsInfo old = Settings(true, 0);
            try
            {
                frmVehicleMaster form = Residents.Open<frmVehicleMaster>("vehicleMasterToolStripMenuItem");
                // Saving with an empty name must raise the required message and add nothing.
                Ui.Click(form, "btnSaveVehicle");
                Assert.Equal("Vehicle name is required.", Ui.Messages.Last());
                Ui.Set(form, "txtVehicleName", vehicle);
                // A capacity of 1 sets up the full-vehicle refusals below.
                Ui.Set(form, "txtCapacity", "1");
                Ui.Click(form, "btnSaveVehicle");
                string vehicleId = new VehicleSP().VehicleIdAccVehicleName(vehicle);
                // Clicking the grid row loads the vehicle, so the next save edits it; reading
                // DriverName back by id confirms the edit.
                Residents.ClickRow(form, "dgvVehicle", vehicle);
                Ui.Set(form, "txtDriverName", "Ravi");
                Ui.Click(form, "btnSaveVehicle");
                Assert.Equal("Ravi", new VehicleSP().VehicleView(vehicleId).DriverName);

                Residents.Pick(form, "cmbRouteVehicle", vehicleId);
                Ui.Set(form, "txtRouteName", "North");
                Ui.Click(form, "btnSaveRoute");
                string routeId = new VehicleRouteSP().CheckRouteName(vehicleId, "North");
                Residents.Pick(form, "cmbBoardingRoute", routeId);
                Ui.Set(form, "txtBoardingPointName", point);
                Ui.Set(form, "txtAmount", "500");
                Ui.Click(form, "btnSaveBoardingPoint");
                string pointId = new RouteBoardingPointSP().RouteBoardingPointViewByName(point, routeId);
                Assert.Equal(500m, new RouteBoardingPointSP().RouteBoardingPointView(pointId).Amount);

                // Capacity 1: the student gets the seat, the staff member is refused.
                Allocate(form, 0, studentId, pointId);
                // With its one seat taken by the student, the staff member is refused.
                Allocate(form, 1, staff, pointId);
                Assert.Equal("The vehicle is full.", Ui.Messages.Last());
                // nor may a passenger of another vehicle be moved onto it
                Ui.Messages.Clear();
                Residents.ClickRow(form, "dgvAllocation", other.Name);
                Residents.Pick(form, "cmbAllocationBoardingPoint", pointId);
                Ui.Click(form, "btnSaveAllocation");
                // Comparing the whole list proves the move raised only this message and nothing
                // else.
                Assert.Equal(new[] { "The vehicle is full." }, Ui.Messages);
                // Single shows that neither the refused staff member nor the other trip's
                // passenger was seated; a student passenger is listed as the name followed by "
                // Resident".
                Assert.Equal(student + " Resident", new VehicleSP().TransportGetAllDetailsByVehicleId(vehicleId).Rows.Cast<DataRow>().Single()["Passenger"]);

                Residents.ClickRow(form, "dgvVehicle", vehicle);
                Ui.Click(form, "btnDeleteVehicle");
                // Deletion is refused while the vehicle has passengers, and the vehicle is still
                // readable afterwards.
                Assert.Equal("The vehicle has passengers and cannot be deleted.", Ui.Messages.Last());
                Assert.Equal(vehicle, new VehicleSP().VehicleView(vehicleId).VehicleName);

                Assert.Single(Residents.Report("vehicleListToolStripMenuItem").Rows.Cast<DataRow>().Where(r => r["Vehicle"].ToString() == vehicle));
                // The report in the tree: "Vehicle wise", then the vehicle; row 0 holds the captions.
                Form students = Residents.Open<Form>("vehicleStudentsToolStripMenuItem");
                Residents.Pick(students, "cmbSearch", 1);
                Residents.Pick(students, "cmbVehicleName", vehicleId);
                DataGridView grid = Ui.Get<DataGridView>(students, "dgvReport");
                // Two rows are expected: the caption row 0 and one passenger, so grid[1, 1] is
                // column 1 of that passenger row.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(student + " Resident", grid[1, 1].Value);
                // Clear after "All", whose vehicle list was never filled, empties the grid.
                Form all = Residents.Open<Form>("vehicleStudentsToolStripMenuItem");
                Residents.Pick(all, "cmbSearch", 0);
                Assert.NotEmpty(Ui.Get<DataGridView>(all, "dgvReport").Rows);
                Ui.Click(all, "btnClear");
                Assert.Empty(Ui.Get<DataGridView>(all, "dgvReport").Rows);
            }
            finally
            {
                // Puts back the settings row even when an assertion above failed.
                new SettingsSP().SettingsEdit(old);
            }
        }

        [Fact]
        public void FeeScreen_TakesTheFareOrTheFlatFeeAsTheSettingsSayAndReportsPaidAndDue()
        {
            Ui.Reset();
            Trip t = NewTrip(false);
            // Boarding-point mode is on, so the fee field shows the point's 400 fare rather than
            // the flat 250.
            SettingsInfo old = Settings(true, 250);
            try
            {
                frmTransportFeeCollection form = Residents.Open<frmTransportFeeCollection>("vehicleFeeCollectionToolStripMenuItem");
                Residents.Pick(form, "cmbAllocation", t.Allocation);
                Assert.Equal(400m, decimal.Parse(Ui.Get<TextBox>(form, "txtVehicleFee").Text));

                Settings(false, 250);
                frmVehicleMaster master = Residents.Open<frmVehicleMaster>("vehicleMasterToolStripMenuItem");
                // In flat-fee mode, the master screen locks the amount field and fills it with
                // VehicleFee.
                Assert.False(Ui.Get<TextBox>(master, "txtAmount").Enabled);
                Assert.Equal(250m, decimal.Parse(Ui.Get<TextBox>(master, "txtAmount").Text));
                form = Residents.Open<frmTransportFeeCollection>("vehicleFeeCollectionToolStripMenuItem");
                Residents.Pick(form, "cmbAllocation", t.Allocation);
                Assert.Equal(250m, decimal.Parse(Ui.Get<TextBox>(form, "txtVehicleFee").Text));
                // Month is picked by index 2, the same index the reports below are filtered by.
                Residents.Pick(form, "cmbMonth", 2);
                Ui.Set(form, "txtReceiptNumber", "T" + t.Name);
                Ui.Click(form, "btnSave");
                // A non-empty result from CheckReceiptNumber shows the receipt was stored.
                Assert.NotEqual("", new VehicleFeeCollectionSP().CheckReceiptNumber("T" + t.Name));

                Assert.Equal(250m, Convert.ToDecimal(Residents.Report("vehicleFeeCollectionToolStripMenuItem1", "cmbVehicle", t.Vehicle).Rows.Cast<DataRow>().Single()["Fee"]));
                // For month 2, the dues report lists nothing unpaid; with chkPaid it lists the one
                // payment; month 3 still shows 250 due.
                Assert.Empty(Residents.Report("vehicleFeeCollectionDuesToolStripMenuItem", "cmbVehicle", t.Vehicle, "cmbMonth", 2).Rows);
                Assert.Single(Residents.Report("vehicleFeeCollectionDuesToolStripMenuItem", "cmbVehicle", t.Vehicle, "cmbMonth", 2, "chkPaid", true).Rows);
                Assert.Equal(250m, Convert.ToDecimal(Residents.Report("vehicleFeeCollectionDuesToolStripMenuItem", "cmbVehicle", t.Vehicle, "cmbMonth", 3).Rows.Cast<DataRow>().Single()["Fee Due"]));
            }
            finally
            {
                new SettingsSP().SettingsEdit(old);
            }
        }

        [Fact]
        public void LeavingScreen_EndsTheTripFreesTheSeatAndShowsInVacature()
        {
            Ui.Reset();
            // A staff passenger is used so the staff report and passenger type 1 apply. This test
            // leaves the settings row alone and needs no finally block.
            Trip t = NewTrip(true);
            Assert.Equal(t.Name, Residents.Report("vehicleStaffsToolStripMenuItem", "cmbVehicle", t.Vehicle).Rows.Cast<DataRow>().Single()[0]);
            frmVehicleLeaving form = Residents.Open<frmVehicleLeaving>("vehicleLeavingToolStripMenuItem");
            Residents.Pick(form, "cmbAllocation", t.Allocation);
            Ui.Set(form, "txtDescription", "moved");
            Ui.Click(form, "btnSave");
            // After leaving, the vehicle has no passengers and the allocation's flag reads false.
            Assert.Empty(new VehicleSP().TransportGetAllDetailsByVehicleId(t.Vehicle).Rows);
            Assert.False(new VehicleAllocationSP().VehicleAllocationView(t.Allocation).Allocation);
            // The vacature report, filtered to staff (type 1), lists the freed seat.
            Assert.Single(Residents.Report("vehicleVacatureToolStripMenuItem", "cmbVehicle", t.Vehicle, "cmbPassengerType", 1).Rows);

            // Editing reads the record back through VehicleLeavingView.
            form = Residents.Open<frmVehicleLeaving>("vehicleLeavingToolStripMenuItem");
            // Clicking the leaving row loads the saved record, so the save below edits it instead
            // of adding another.
            Residents.ClickRow(form, "dgvLeaving", t.Name);
            Assert.Equal("moved", Ui.Get<TextBox>(form, "txtDescription").Text);
            Ui.Set(form, "txtDescription", "moved away");
            Ui.Click(form, "btnSave");
            // The leaving id is found by the Passenger column matching the generated name.
            string leavingId = Residents.IdOf(new VehicleLeavingSP().VehicleLeavingViewAll(), "Passenger", t.Name);
            Assert.Equal("moved away", new VehicleLeavingSP().VehicleLeavingView(leavingId).Description);
        }
    }
}
