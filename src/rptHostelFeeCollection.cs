using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Hostel fees collected in the current academic year from the students or the staff of a
    /// hostel (or of all), for one month or for every month.
    /// </summary>
    public partial class rptHostelFeeCollection : Form
    {
        public rptHostelFeeCollection()
        {
            InitializeComponent();
        }

        // The list starts with "All", an empty id that the procedures read as every hostel.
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

        void rptHostelFeeCollection_Load(object sender, EventArgs e)
        {
            FillAll(cmbHostel, new HostelSP().HostelViewAll(), "HostelName", "HostelId");
            cmbResidentType.SelectedIndex = 0;
            cmbMonth.SelectedIndex = 0;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string hostel = cmbHostel.SelectedValue.ToString();
            bool student = cmbResidentType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            HostelFeeCollectionSP feeSP = new HostelFeeCollectionSP();
            if (cmbMonth.Text == "All")
                dgvReport.DataSource = feeSP.HostelFeeCollectionDtlsViewAll(hostel, student, year);
            else
                dgvReport.DataSource = feeSP.HostelFeeCollectionDtlsView(hostel, student, true, cmbMonth.Text, year);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
