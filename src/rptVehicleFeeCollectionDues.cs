using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The students or the staff of a vehicle (or of all) who have not paid the transport fee of
    /// a month of the current academic year, with the fee due, or, ticked, those who have paid it.
    /// </summary>
    public partial class rptVehicleFeeCollectionDues : Form
    {
        public rptVehicleFeeCollectionDues()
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

        void rptVehicleFeeCollectionDues_Load(object sender, EventArgs e)
        {
            FillAll(cmbVehicle, new VehicleSP().VehicleNameViewAll(), "VehicleName", "VehicleId");
            cmbPassengerType.SelectedIndex = 0;
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string vehicle = cmbVehicle.SelectedValue.ToString();
            bool student = cmbPassengerType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            VehicleFeeCollectionSP feeSP = new VehicleFeeCollectionSP();
            if (chkPaid.Checked)
                dgvReport.DataSource = student ? feeSP.VehicleFeeCollectedStudentInOneMonth(vehicle, cmbMonth.Text, year) : feeSP.VehicleFeeCollectedStaffsInOneMonth(vehicle, cmbMonth.Text, year);
            else
                dgvReport.DataSource = student ? feeSP.VehileFeeCollectionPendingInOneMonthForStudents(cmbMonth.Text, vehicle, year) : feeSP.VehileFeeCollectionPendingInOneMonthForStaff(cmbMonth.Text, vehicle, year);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
