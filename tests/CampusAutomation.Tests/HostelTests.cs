/*
 * Drives the hostel screens from the main window's menu and checks their effects through the SP
 * classes and the hostel reports. Residents holds the shared steps: Open closes every MDI child
 * except frmQuickLaunch before opening a screen, ClickRow and Pick stand in for a user's grid
 * click and combo choice, and Report opens a report, applies name and value filter pairs and
 * returns the refreshed grid's table. NewStay builds a hostel, block, one-bed room and allocated
 * student directly through the SP classes, so the leaving and fee tests start from a full room.
 * The master test instead builds everything through the screen, using Allocate to fill the
 * allocation combos.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CampusAutomation.Tests
{
    /// <summary>Helpers of the hostel and transport tests: screens, grids and reports as a user drives them.</summary>
    static class Residents
    {
        /// <summary>
        /// Closes every open MDI child except frmQuickLaunch before opening, so the new screen
        /// opens alongside the quick launch only; Report relies on this to open each report again
        /// with new filters.
        /// </summary>
        public static T Open<T>(string menuItem) where T : Form
        {
            // Year "1" is used only when no year is set; a year set earlier is left in place.
            if (AcademicYearInfo._academicYearId == null)
                AcademicYearInfo._academicYearId = "1";
            foreach (Form child in App.Main.MdiChildren)
                if (!(child is frmQuickLaunch))
                    child.Close();
            return App.Open<T>(menuItem);
        }

        /// <summary>Clicks the first grid row with a cell containing the text, as a user picks a record.</summary>
        public static void ClickRow(Form form, string grid, string text)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            // First rather than Single: the row clicked is the first whose cells contain the text
            // as a substring, so the text must match only the intended record. Convert.ToString
            // turns null cells into empty text instead of throwing.
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Contains(text))).Index;
            form.GetType().GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// An int is taken as a position, so SelectedIndex -1 clears the choice; any other value,
        /// such as an id string, is taken as a key through SelectedValue.
        /// </summary>
        public static void Pick(Form form, string combo, object value)
        {
            ComboBox cmb = Ui.Get<ComboBox>(form, combo);
            if (value is int)
                cmb.SelectedIndex = (int)value;
            else
                cmb.SelectedValue = value;
        }

        /// <summary>Opens a report from its menu item, sets its filters (combo name, value or index), refreshes and returns its rows.</summary>
        public static DataTable Report(string menuItem, params object[] filters)
        {
            Form form = Open<Form>(menuItem);
            // Filters come in pairs, control name then value, e.g. "cmbHostel", id, "chkLeft",
            // false. A bool sets the named checkbox, a name beginning "txt" gets text, and
            // anything else goes to Pick. An odd count throws when the loop reads the missing
            // value.
            for (int i = 0; i < filters.Length; i += 2)
            {
                if (filters[i + 1] is bool)
                    Ui.Get<CheckBox>(form, (string)filters[i]).Checked = (bool)filters[i + 1];
                else if (((string)filters[i]).StartsWith("txt"))
                    Ui.Set(form, (string)filters[i], (string)filters[i + 1]);
                else
                    Pick(form, (string)filters[i], filters[i + 1]);
            }
            Ui.Click(form, "btnRefresh");
            return (DataTable)Ui.Get<DataGridView>(form, "dgvReport").DataSource;
        }

        public static string IdOf(DataTable dt, string column, string text)
        {
            // Returns column 0 of the first row whose column contains the text, so it relies on
            // the id being the first column and on the text matching only the intended row.
            return dt.Rows.Cast<DataRow>().First(r => r[column].ToString().Contains(text))[0].ToString();
        }
    }

    /// <summary>
    /// Hostel: the master (hostels, blocks, rooms, allocation), leaving and fee collection screens,
    /// driven from the main window's menu, and the hostel reports over what they saved.
    /// </summary>
    public class HostelTests
    {
        /// <summary>
        /// The ids of one stay made by NewStay, and the student's name that grids and reports are
        /// searched by.
        /// </summary>
        class Stay
        {
            public string Hostel, Block, Room, Allocation, Name;
        }

        /// <summary>A hostel with one block and a one-bed room, and a student staying in it (made through the SP classes).</summary>
        static Stay NewStay(decimal fee, int dueDay, decimal fine)
        {
            Stay s = new Stay();
            string hostel = Data.Unique("Hostel");
            // HostelId is left blank, and the new id is read back by the unique hostel name.
            new HostelSP().HostelAdd(new HostelInfo { HostelId = "", HostelName = hostel, HostelType = "Boys", HostelFee = fee, DueDay = dueDay, FineAmount = fine, Description = "" });
            s.Hostel = Residents.IdOf(new HostelSP().HostelViewAll(), "HostelName", hostel);
            new HostelBlockSP().HostelBlockAdd(new HostelBlockInfo { HostelBlockId = "", HostelId = s.Hostel, BlockName = "A", Description = "" });
            // The hostel is new, so its block list has just this block, and column 0 of the first
            // row is taken as the block id.
            s.Block = new HostelBlockSP().HostelBlockViewAllByHostelId(s.Hostel).Rows[0][0].ToString();
            new HostelRoomsSP().HostelRoomsAdd(new HostelRoomsInfo { HostelRoomId = "", HostelBlockId = s.Block, RoomName = "1", NumberOfBeds = 1, Description = "" });
            s.Room = new HostelRoomsSP().HostelRoomViewAllByBlockId(s.Block).Rows[0][0].ToString();
            // s.Name is assigned inside the call, and the returned student id goes into the
            // allocation.
            string student = Data.Student(null, s.Name = Data.Unique("Stu"), "Resident");
            new HostelAllocationSP().HostelAllocationAdd(new HostelAllocationInfo { HostelAllocationId = "", StudentId = student, StaffId = "", HostelRoomId = s.Room, AllocationDate = DateTime.Today, Description = "" });
            // The allocation is found by the Resident column containing the student's name.
            s.Allocation = Residents.IdOf(new HostelAllocationSP().HostelAllocationViewAll(), "Resident", s.Name);
            return s;
        }

        /// <summary>
        /// Sets the resident type by index and the resident, hostel, block and room by value, in
        /// that order, then saves; the test below pairs type 0 with a student id and type 1 with a
        /// staff id.
        /// </summary>
        static void Allocate(Form form, int type, string person, string hostel, string block, string room)
        {
            Residents.Pick(form, "cmbResidentType", type);
            Residents.Pick(form, "cmbResident", person);
            Residents.Pick(form, "cmbAllocationHostel", hostel);
            Residents.Pick(form, "cmbAllocationBlock", block);
            Residents.Pick(form, "cmbAllocationRoom", room);
            Ui.Click(form, "btnSaveAllocation");
        }

        [Fact]
        public void MasterScreen_BuildsHostelBlockRoomAndFillsFreeBedsWithStudentsAndStaff()
        {
            Ui.Reset();
            string hostel = Data.Unique("Hostel");
            string student = Data.Unique("Stu"), studentId = Data.Student(null, student, "Resident"), staff = Data.Staff(Data.Unique("Stf"));
            frmHostelMaster form = Residents.Open<frmHostelMaster>("mastersToolStripMenuItem");
            // Saving with no hostel name is refused.
            Ui.Click(form, "btnSaveHostel");
            Assert.Equal("Hostel name is required.", Ui.Messages.Last());
            Ui.Set(form, "txtHostelName", hostel);
            Ui.Set(form, "txtHostelFee", "3000");
            Ui.Click(form, "btnSaveHostel");
            string hostelId = Residents.IdOf(new HostelSP().HostelViewAll(), "HostelName", hostel);
            // Clicking the hostel's row loads it, so the second save edits the fee from 3000 to
            // 3500 on the same id.
            Residents.ClickRow(form, "dgvHostel", hostel);
            Ui.Set(form, "txtHostelFee", "3500");
            Ui.Click(form, "btnSaveHostel");
            Assert.Equal(3500m, new HostelSP().HostelView(hostelId).HostelFee);

            Residents.Pick(form, "cmbBlockHostel", hostelId);
            Ui.Set(form, "txtBlockName", "North");
            Ui.Click(form, "btnSaveBlock");
            string blockId = new HostelBlockSP().HostelBlockViewAllByHostelId(hostelId).Rows[0][0].ToString();
            Residents.Pick(form, "cmbRoomBlock", blockId);
            Ui.Set(form, "txtRoomName", "101");
            Ui.Set(form, "txtNumberOfBeds", "2");
            Ui.Click(form, "btnSaveRoom");
            string roomId = new HostelRoomsSP().HostelRoomViewAllByBlockId(blockId).Rows[0][0].ToString();
            // The room has two beds, which the two allocations below fill.
            Assert.Equal(2, new HostelRoomsSP().HostelRoomsView(roomId).NumberOfBeds);

            // Two beds, two residents: then neither the block nor the room is offered as free.
            Allocate(form, 0, studentId, hostelId, blockId, roomId);
            Allocate(form, 1, staff, hostelId, blockId, roomId);
            Assert.Equal(0, new HostelRoomsSP().HostelViewAllRoomsFree(blockId).Rows.Count);
            Assert.Equal(0, new HostelBlockSP().HostelViewAllBlocksFree(hostelId).Rows.Count);
            // The room now counts as having allocations.
            Assert.True(new HostelAllocationSP().HostelRoomAllocationCheckExistency(roomId));

            Residents.ClickRow(form, "dgvHostel", hostel);
            // Deleting is refused while the hostel has residents, and the hostel stays stored
            // under its name.
            Ui.Click(form, "btnDeleteHostel");
            Assert.Equal("The hostel has residents and cannot be deleted.", Ui.Messages.Last());
            Assert.Equal(hostel, new HostelSP().HostelView(hostelId).HostelName);

            // The list filtered by name gives one row, counting two residents: the student and the
            // staff member.
            DataTable list = Residents.Report("hostelListToolStripMenuItem", "txtHostelName", hostel);
            Assert.Equal("2", list.Rows.Cast<DataRow>().Single()["Residents"].ToString());
            // The students report shows the first name and then "Resident", the third value given
            // to Data.Student.
            Assert.Equal(student + " Resident", Residents.Report("hostelStudentsToolStripMenuItem", "cmbHostel", hostelId).Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(staff, Residents.Report("hostelStaffsToolStripMenuItem", "cmbHostel", hostelId).Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void LeavingScreen_EndsTheStayFreesTheBedAndShowsInVacature()
        {
            Ui.Reset();
            Stay s = NewStay(1000, 10, 50);
            // NewStay fills the one-bed room, so no room is free before the resident leaves.
            Assert.Equal(0, new HostelRoomsSP().HostelViewAllRoomsFree(s.Block).Rows.Count);
            frmHostelLeaving form = Residents.Open<frmHostelLeaving>("leavingToolStripMenuItem");
            Ui.Click(form, "btnSave");
            // Saving with no allocation chosen is refused.
            Assert.Equal("Resident is required.", Ui.Messages.Last());
            Residents.Pick(form, "cmbAllocation", s.Allocation);
            Ui.Click(form, "btnSave");
            // After leaving, the room is free again and the hostel reports no current allocation.
            Assert.Equal(1, new HostelRoomsSP().HostelViewAllRoomsFree(s.Block).Rows.Count);
            Assert.False(new HostelAllocationSP().HostelAllocationCheckExistency(s.Hostel));

            // With only the hostel set, the vacature report lists the resident who left;
            // unchecking chkLeft removes it, so that box brings in residents who left.
            Assert.Equal(s.Name + " Resident", Residents.Report("toolStripMenuItem1", "cmbHostel", s.Hostel).Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal(0, Residents.Report("toolStripMenuItem1", "cmbHostel", s.Hostel, "chkLeft", false).Rows.Count);

            // Deleting the leaving record makes the resident stay again.
            form = Residents.Open<frmHostelLeaving>("leavingToolStripMenuItem");
            Residents.ClickRow(form, "dgvLeaving", s.Name);
            // Deleting the leaving record restores the allocation.
            Ui.Click(form, "btnDelete");
            Assert.True(new HostelAllocationSP().HostelAllocationCheckExistency(s.Hostel));
        }

        [Fact]
        public void FeeScreen_ProposesFeeAndFineAfterDueDayAndReportsPaidAndDue()
        {
            Ui.Reset();
            // Year "1" is set here because the paid query and the due lists below are read for
            // that year.
            AcademicYearInfo._academicYearId = "1";
            // Fee 3000, due day 10, fine 100.
            Stay s = NewStay(3000, 10, 100);
            frmHostelFeeCollection form = Residents.Open<frmHostelFeeCollection>("feeCollectionToolStripMenuItem1");
            DateTimePicker date = Ui.Get<DateTimePicker>(form, "dtpCollectionDate");
            // On 10 March, the due day itself, the form proposes the full fee and no fine.
            date.Value = new DateTime(2026, 3, 10);
            Residents.Pick(form, "cmbAllocation", s.Allocation);
            Assert.Equal(3000m, decimal.Parse(Ui.Get<TextBox>(form, "txtHostelFee").Text));
            Assert.Equal(0m, decimal.Parse(Ui.Get<TextBox>(form, "txtFine").Text));
            // The allocation is cleared and chosen again after the date change, so fee and fine
            // are filled again for 11 March.
            Residents.Pick(form, "cmbAllocation", -1);
            date.Value = new DateTime(2026, 3, 11);
            Residents.Pick(form, "cmbAllocation", s.Allocation);
            // 11 March is one day past due day 10, so the fine of 100 is proposed.
            Assert.Equal(100m, decimal.Parse(Ui.Get<TextBox>(form, "txtFine").Text));
            Ui.Set(form, "txtMessFee", "1500");
            // Index 2 is the month read back below as "March".
            Residents.Pick(form, "cmbMonth", 2);
            Ui.Set(form, "txtReceiptNumber", "R" + s.Name);
            Ui.Click(form, "btnSave");

            DataTable paid = new HostelFeeCollectionSP().HostelFeeCollectionDtlsView(s.Hostel, true, true, "March", AcademicYearInfo._academicYearId);
            // Total is hostel fee 3000 + mess fee 1500 + fine 100 = 4600.
            Assert.Equal(4600m, Convert.ToDecimal(paid.Rows.Cast<DataRow>().Single()["Total"]));
            Assert.Single(Residents.Report("hostelFeeCollectionToolStripMenuItem", "cmbHostel", s.Hostel).Rows);
            // March is paid, so the due list for index 2 is empty, while index 3 still lists the
            // resident, found by name through txtSearch.
            Assert.Empty(Residents.Report("hostelFeeDueListToolStripMenuItem", "cmbHostel", s.Hostel, "cmbMonth", 2).Rows);
            Assert.Single(Residents.Report("hostelFeeDueListToolStripMenuItem", "cmbHostel", s.Hostel, "cmbMonth", 3, "txtSearch", s.Name).Rows);

            // allocated in the year's second month: its first month is not due, the second is
            DateTime from = new AcademicYearSP().AcademicYearView("1").FromDate;
            HostelAllocationInfo allocation = new HostelAllocationSP().HostelAllocationView(s.Allocation);
            // The allocation date is moved to one month after the year's start, directly through
            // the SP.
            allocation.AllocationDate = from.AddMonths(1);
            new HostelAllocationSP().HostelAllocationEdit(allocation);
            // cmbMonth index is the month number minus one: for a year starting in June, index 5
            // (June) has no due row because the resident arrived in July, while index 6 (July)
            // lists it.
            Assert.Empty(Residents.Report("hostelFeeDueListToolStripMenuItem", "cmbHostel", s.Hostel, "cmbMonth", from.Month - 1).Rows);
            Assert.Single(Residents.Report("hostelFeeDueListToolStripMenuItem", "cmbHostel", s.Hostel, "cmbMonth", from.AddMonths(1).Month - 1).Rows);
        }
    }
}
