/*
 * Maintains four linked kinds of record: hostels, blocks, rooms, and allocations of a student or
 * staff member to a room. Each kind has its own save, delete, clear and grid-click handlers. Each
 * kind keeps its record id in a field that is empty while adding; a grid click loads the record
 * and sets the id, so the next save edits it. After a save or delete, LoadAll reloads every grid
 * and the hostel and block pickers, so a new hostel shows up at once in the block and allocation
 * lists. Hostels, blocks and rooms are deleted only when their allocation check reports none and
 * the user confirms.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Hostels with their blocks and rooms, and the students and staff allocated to the rooms. Each
    /// part saves (adds, or edits the row picked in its grid), deletes and clears on its own. A new
    /// allocation is offered only the blocks and rooms that still have a free bed.
    /// </summary>
    public partial class frmHostelMaster : Form
    {
        HostelSP hostelSP = new HostelSP();
        HostelBlockSP blockSP = new HostelBlockSP();
        HostelRoomsSP roomSP = new HostelRoomsSP();
        HostelAllocationSP allocationSP = new HostelAllocationSP();
        /// <summary>
        /// An empty id means that part's next save adds a record; a grid click fills it in.
        /// </summary>
        string hostelId = "", blockId = "", roomId = "", allocationId = "";

        public frmHostelMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blank or unparsable text counts as 0.
        /// </summary>
        static decimal Dec(TextBox txt)
        {
            decimal value;
            return decimal.TryParse(txt.Text, out value) ? value : 0;
        }

        static bool Missing(Control control, string what)
        {
            // The text is trimmed, so a name made only of spaces counts as missing.
            if (control.Text.Trim() != "")
                return false;
            MessageBox.Show(what + " is required.", "Campus Automation");
            return true;
        }

        static bool InUse(bool used, string what)
        {
            if (used)
                MessageBox.Show("The " + what + " has residents and cannot be deleted.", "Campus Automation");
            // Returns true when the caller should stop. When used is true, a message is shown and,
            // because || short-circuits, no question is asked. When unused, the user is asked, and
            // only a Yes returns false. Passing false, as the allocation delete does, just asks
            // for confirmation.
            return used || MessageBox.Show("Delete this " + what + "?", "Campus Automation", MessageBoxButtons.YesNo) != DialogResult.Yes;
        }

        static string RowId(DataGridView dgv, int row)
        {
            // Cell 0 of each grid holds the record id that the View calls look up.
            return dgv.Rows[row].Cells[0].Value.ToString();
        }

        void frmHostelMaster_Load(object sender, EventArgs e)
        {
            LoadAll();
            // When this changes the selection, it raises cmbResidentType_SelectedIndexChanged,
            // which lists students unless item 0 reads Staff.
            cmbResidentType.SelectedIndex = 0;
        }

        void LoadAll()
        {
            dgvHostel.DataSource = hostelSP.HostelViewAll();
            // Each combo gets its own table from a separate call; combo boxes bound to one
            // DataTable on the same form share a position and would change together.
            ClassPicker.Bind(cmbBlockHostel, hostelSP.HostelViewAll(), "HostelName", "HostelId");
            ClassPicker.Bind(cmbAllocationHostel, hostelSP.HostelViewAll(), "HostelName", "HostelId");
            dgvBlock.DataSource = blockSP.HostelBlockViewAll();
            ClassPicker.Bind(cmbRoomBlock, blockSP.HostelBlockViewAll(), "Block", "HostelBlockId");
            dgvRoom.DataSource = roomSP.HostelRoomsViewAll();
            // The allocation block and room lists are not rebound here; they follow the hostel and
            // block selections.
            dgvAllocation.DataSource = allocationSP.HostelAllocationViewAll();
        }

        void btnSaveHostel_Click(object sender, EventArgs e)
        {
            if (Missing(txtHostelName, "Hostel name"))
                return;
            HostelInfo info = new HostelInfo();
            info.HostelId = hostelId;
            info.HostelName = txtHostelName.Text.Trim();
            info.HostelType = cmbHostelType.Text;
            info.HostelFee = Dec(txtHostelFee);
            // The cast truncates, e.g. 10.9 gives 10. A blank due day saves as 0, and for that the
            // fee collection form proposes no fine.
            info.DueDay = (int)Dec(txtDueDay);
            info.FineAmount = Dec(txtFineAmount);
            info.Description = txtHostelDescription.Text;
            if (hostelId == "")
                hostelSP.HostelAdd(info);
            else
                hostelSP.HostelEdit(info);
            // Clearing before LoadAll leaves hostelId empty, so the next save adds a hostel.
            btnClearHostel_Click(sender, e);
            LoadAll();
        }

        void btnDeleteHostel_Click(object sender, EventArgs e)
        {
            // The delete goes ahead only when a record is loaded, no allocation is reported for
            // the hostel, and the user answers Yes.
            if (hostelId == "" || InUse(allocationSP.HostelAllocationCheckExistency(hostelId), "hostel"))
                return;
            hostelSP.HostelDelete(hostelId);
            btnClearHostel_Click(sender, e);
            LoadAll();
        }

        void btnClearHostel_Click(object sender, EventArgs e)
        {
            hostelId = "";
            txtHostelName.Text = txtHostelFee.Text = txtDueDay.Text = txtFineAmount.Text = txtHostelDescription.Text = "";
            ClassPicker.Unselect(cmbHostelType);
        }

        void dgvHostel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelInfo info = hostelSP.HostelView(RowId(dgvHostel, e.RowIndex));
            hostelId = info.HostelId;
            txtHostelName.Text = info.HostelName;
            // FindStringExact gives -1 for a type not in the list, which leaves no selection.
            cmbHostelType.SelectedIndex = cmbHostelType.FindStringExact(info.HostelType);
            txtHostelFee.Text = info.HostelFee.ToString();
            txtDueDay.Text = info.DueDay.ToString();
            txtFineAmount.Text = info.FineAmount.ToString();
            txtHostelDescription.Text = info.Description;
        }

        void btnSaveBlock_Click(object sender, EventArgs e)
        {
            if (Missing(cmbBlockHostel, "Hostel") || Missing(txtBlockName, "Block name"))
                return;
            HostelBlockInfo info = new HostelBlockInfo();
            info.HostelBlockId = blockId;
            info.HostelId = ClassPicker.Value(cmbBlockHostel);
            info.BlockName = txtBlockName.Text.Trim();
            info.Description = txtBlockDescription.Text;
            if (blockId == "")
                blockSP.HostelBlockAdd(info);
            else
                blockSP.HostelBlockEdit(info);
            btnClearBlock_Click(sender, e);
            LoadAll();
        }

        void btnDeleteBlock_Click(object sender, EventArgs e)
        {
            // Same rule as the hostel delete, using the block's own allocation check.
            if (blockId == "" || InUse(allocationSP.HostelBlockAllocationCheckExistency(blockId), "block"))
                return;
            blockSP.HostelBlockDelete(blockId);
            btnClearBlock_Click(sender, e);
            LoadAll();
        }

        void btnClearBlock_Click(object sender, EventArgs e)
        {
            blockId = "";
            ClassPicker.Unselect(cmbBlockHostel);
            txtBlockName.Text = txtBlockDescription.Text = "";
        }

        void dgvBlock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelBlockInfo info = blockSP.HostelBlockView(RowId(dgvBlock, e.RowIndex));
            blockId = info.HostelBlockId;
            cmbBlockHostel.SelectedValue = info.HostelId;
            txtBlockName.Text = info.BlockName;
            txtBlockDescription.Text = info.Description;
        }

        void btnSaveRoom_Click(object sender, EventArgs e)
        {
            if (Missing(cmbRoomBlock, "Block") || Missing(txtRoomName, "Room name"))
                return;
            HostelRoomsInfo info = new HostelRoomsInfo();
            info.HostelRoomId = roomId;
            info.HostelBlockId = ClassPicker.Value(cmbRoomBlock);
            info.RoomName = txtRoomName.Text.Trim();
            // A blank or unparsable bed count saves as 0.
            info.NumberOfBeds = (int)Dec(txtNumberOfBeds);
            info.Description = txtRoomDescription.Text;
            if (roomId == "")
                roomSP.HostelRoomsAdd(info);
            else
                roomSP.HostelRoomsEdit(info);
            btnClearRoom_Click(sender, e);
            LoadAll();
        }

        void btnDeleteRoom_Click(object sender, EventArgs e)
        {
            // Same rule as the hostel delete, using the room's own allocation check.
            if (roomId == "" || InUse(allocationSP.HostelRoomAllocationCheckExistency(roomId), "room"))
                return;
            roomSP.HostelRoomsDelete(roomId);
            btnClearRoom_Click(sender, e);
            LoadAll();
        }

        void btnClearRoom_Click(object sender, EventArgs e)
        {
            roomId = "";
            ClassPicker.Unselect(cmbRoomBlock);
            txtRoomName.Text = txtNumberOfBeds.Text = txtRoomDescription.Text = "";
        }

        void dgvRoom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelRoomsInfo info = roomSP.HostelRoomsView(RowId(dgvRoom, e.RowIndex));
            roomId = info.HostelRoomId;
            cmbRoomBlock.SelectedValue = info.HostelBlockId;
            txtRoomName.Text = info.RoomName;
            txtNumberOfBeds.Text = info.NumberOfBeds.ToString();
            txtRoomDescription.Text = info.Description;
        }

        void cmbResidentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text Staff lists active staff; any other type lists all students.
            if (cmbResidentType.Text == "Staff")
                ClassPicker.Bind(cmbResident, new StaffSP().StaffViewAllActive(), "StaffName", "StaffId");
            else
                ClassPicker.Bind(cmbResident, new StudentSP().StudentViewAll(), "StudentName", "StudentId");
        }

        // A new allocation lists only blocks and rooms with a free bed; one being edited lists all,
        // so that its own (perhaps now full) room shows.
        void cmbAllocationHostel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = ClassPicker.Value(cmbAllocationHostel);
            ClassPicker.Bind(cmbAllocationBlock, allocationId == "" ? blockSP.HostelViewAllBlocksFree(id) : blockSP.HostelBlockViewAllByHostelId(id), "BlockName", "HostelBlockId");
        }

        void cmbAllocationBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = ClassPicker.Value(cmbAllocationBlock);
            ClassPicker.Bind(cmbAllocationRoom, allocationId == "" ? roomSP.HostelViewAllRoomsFree(id) : roomSP.HostelRoomViewAllByBlockId(id), "RoomName", "HostelRoomId");
        }

        void btnSaveAllocation_Click(object sender, EventArgs e)
        {
            if (Missing(cmbResident, "Resident") || Missing(cmbAllocationRoom, "Room"))
                return;
            // Exactly one of StudentId and StaffId is filled and the other is left empty; the grid
            // click reads the resident type back from this.
            bool staff = cmbResidentType.Text == "Staff";
            HostelAllocationInfo info = new HostelAllocationInfo();
            info.HostelAllocationId = allocationId;
            info.StudentId = staff ? "" : ClassPicker.Value(cmbResident);
            info.StaffId = staff ? ClassPicker.Value(cmbResident) : "";
            info.HostelRoomId = ClassPicker.Value(cmbAllocationRoom);
            info.AllocationDate = dtpAllocationDate.Value.Date;
            info.Description = txtAllocationDescription.Text;
            if (allocationId == "")
                allocationSP.HostelAllocationAdd(info);
            else
                allocationSP.HostelAllocationEdit(info);
            btnClearAllocation_Click(sender, e);
            LoadAll();
        }

        void btnDeleteAllocation_Click(object sender, EventArgs e)
        {
            // No resident check applies to an allocation itself, so this call only asks for
            // confirmation.
            if (allocationId == "" || InUse(false, "allocation"))
                return;
            allocationSP.HostelAllocationDelete(allocationId);
            btnClearAllocation_Click(sender, e);
            LoadAll();
        }

        void btnClearAllocation_Click(object sender, EventArgs e)
        {
            allocationId = "";
            ClassPicker.Unselect(cmbResident);
            // The resident type is left as it was.
            ClassPicker.Unselect(cmbAllocationHostel);
            dtpAllocationDate.Value = DateTime.Today;
            txtAllocationDescription.Text = "";
        }

        void dgvAllocation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            HostelAllocationInfo info = allocationSP.HostelAllocationView(RowId(dgvAllocation, e.RowIndex));
            allocationId = info.HostelAllocationId;
            // An empty StudentId marks a staff allocation, matching how the save fills the ids;
            // index 1 is taken to be the Staff item.
            bool staff = info.StudentId == "";
            // The type is set before the resident, so the resident list is rebound to the right
            // people before the value is picked.
            cmbResidentType.SelectedIndex = staff ? 1 : 0;
            cmbResident.SelectedValue = staff ? info.StaffId : info.StudentId;
            // The room's block is looked up, then the block's hostel, so the three cascading
            // pickers can be filled from top to bottom.
            HostelBlockInfo block = blockSP.HostelBlockView(roomSP.HostelRoomsView(info.HostelRoomId).HostelBlockId);
            // Unselecting first makes setting the hostel count as a change even when it was
            // already picked, so its handler rebinds the blocks. allocationId is already set, so
            // blocks and rooms come from the full lists and a full room can still be picked.
            ClassPicker.Unselect(cmbAllocationHostel);
            cmbAllocationHostel.SelectedValue = block.HostelId;
            cmbAllocationBlock.SelectedValue = block.HostelBlockId;
            cmbAllocationRoom.SelectedValue = info.HostelRoomId;
            dtpAllocationDate.Value = info.AllocationDate;
            txtAllocationDescription.Text = info.Description;
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
