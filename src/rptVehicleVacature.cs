using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The students or the staff of a vehicle (or of all) who left it in the current academic
    /// year, or, unticked, who travel on it now.
    /// </summary>
    public partial class rptVehicleVacature : Form
    {
        public rptVehicleVacature()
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

        void rptVehicleVacature_Load(object sender, EventArgs e)
        {
            FillAll(cmbVehicle, new VehicleSP().VehicleNameViewAll(), "VehicleName", "VehicleId");
            cmbPassengerType.SelectedIndex = 0;
            chkLeft.Checked = true;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string vehicle = cmbVehicle.SelectedValue.ToString();
            bool student = cmbPassengerType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            VehicleLeavingSP leavingSP = new VehicleLeavingSP();
            if (vehicle == "" && chkLeft.Checked)
                dgvReport.DataSource = leavingSP.VehicleLeavingDtlsViewAll(student, year);
            else
                dgvReport.DataSource = leavingSP.VehicleLeavingDtlsView(vehicle, student, chkLeft.Checked, year);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
