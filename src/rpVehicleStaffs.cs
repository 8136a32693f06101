using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The staff travelling on one vehicle or on all of them, with route and boarding point
    /// (the staff counterpart of rpVehicleStudents).
    /// </summary>
    public partial class rpVehicleStaffs : Form
    {
        public rpVehicleStaffs()
        {
            InitializeComponent();
        }

        // The list starts with "All", an empty id that the procedures read as every vehicle.
        static void FillAll(ComboBox cmb, DataTable dt, string display, string value)
        {
            DataRow all = dt.NewRow();
            all[display] = "All";
            all[value] = "";
            dt.Rows.InsertAt(all, 0);
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dt;
            cmb.SelectedIndex = 0;
        }

        void rpVehicleStaffs_Load(object sender, EventArgs e)
        {
            FillAll(cmbVehicle, new VehicleSP().VehicleNameViewAll(), "VehicleName", "VehicleId");
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string vehicle = cmbVehicle.SelectedValue.ToString();
            VehicleSP vehicleSP = new VehicleSP();
            dgvReport.DataSource = vehicle == "" ? vehicleSP.StaffVehicleAllocationViewAll() : vehicleSP.StaffHostelAllocationViewbyVehicleId(vehicle);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
