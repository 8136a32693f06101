using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The students or the staff of a hostel (or of all) who have not paid the hostel fee of a
    /// month of the current academic year, narrowed by name when one is typed.
    /// </summary>
    public partial class rptHostelFeeDueList : Form
    {
        public rptHostelFeeDueList()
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

        void rptHostelFeeDueList_Load(object sender, EventArgs e)
        {
            FillAll(cmbHostel, new HostelSP().HostelViewAll(), "HostelName", "HostelId");
            cmbResidentType.SelectedIndex = 0;
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string hostel = cmbHostel.SelectedValue.ToString();
            bool student = cmbResidentType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            HostelFeeCollectionSP feeSP = new HostelFeeCollectionSP();
            if (txtSearch.Text.Trim() == "")
                dgvReport.DataSource = feeSP.HostelFeeCollectionDtlsView(hostel, student, false, cmbMonth.Text, year);
            else
                dgvReport.DataSource = feeSP.HostelFeeCollectionSearchDtlsView(hostel, student, false, cmbMonth.Text, txtSearch.Text.Trim(), year);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
