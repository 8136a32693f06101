using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Transport fees collected in the current academic year from the students or the staff of a
    /// vehicle (or of all), one month or every month, every account type side by side (the report
    /// the main window opens when the settings keep government and management accounts apart).
    /// </summary>
    public partial class rptVehicleFeeCollectionMnagmt : Form
    {
        public rptVehicleFeeCollectionMnagmt()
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

        void rptVehicleFeeCollectionMnagmt_Load(object sender, EventArgs e)
        {
            FillAll(cmbVehicle, new VehicleSP().VehicleNameViewAll(), "VehicleName", "VehicleId");
            cmbPassengerType.SelectedIndex = 0;
            cmbMonth.SelectedIndex = 0;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string vehicle = cmbVehicle.SelectedValue.ToString();
            bool student = cmbPassengerType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            VehicleFeeCollectionSP feeSP = new VehicleFeeCollectionSP();
            if (cmbMonth.Text == "All")
                dgvReport.DataSource = student ? feeSP.vehicleFeeCollectionManagementDtlsViewAllByStudent(vehicle, year) : feeSP.vehicleFeeCollectionManagementDtlsViewAllByStaff(vehicle, year);
            else
                dgvReport.DataSource = student ? feeSP.vehicleFeeCollectionManagementDtlsViewAllByStudentWithMonth(vehicle, year, cmbMonth.Text) : feeSP.vehicleFeeCollectionManagementDtlsViewAllByStaffWithMonth(vehicle, year, cmbMonth.Text);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
