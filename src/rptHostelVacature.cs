using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The students or the staff of a hostel (or of all) who left it in the current academic
    /// year, or, unticked, who stay there now.
    /// </summary>
    public partial class rptHostelVacature : Form
    {
        public rptHostelVacature()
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

        void rptHostelVacature_Load(object sender, EventArgs e)
        {
            FillAll(cmbHostel, new HostelSP().HostelViewAll(), "HostelName", "HostelId");
            cmbResidentType.SelectedIndex = 0;
            chkLeft.Checked = true;
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string hostel = cmbHostel.SelectedValue.ToString();
            bool student = cmbResidentType.Text != "Staff";
            string year = AcademicYearInfo._academicYearId;
            HostelLeavingSP leavingSP = new HostelLeavingSP();
            if (hostel == "" && chkLeft.Checked)
                dgvReport.DataSource = leavingSP.HostelLeavingDtlsViewAll(student, year);
            else
                dgvReport.DataSource = leavingSP.HostelLeavingDtlsView(hostel, student, chkLeft.Checked, year);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
