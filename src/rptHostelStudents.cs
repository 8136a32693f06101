using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The students staying in one hostel or in all of them.
    /// </summary>
    public partial class rptHostelStudents : Form
    {
        public rptHostelStudents()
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

        void rptHostelStudents_Load(object sender, EventArgs e)
        {
            FillAll(cmbHostel, new HostelSP().HostelViewAll(), "HostelName", "HostelId");
            btnRefresh_Click(sender, e);
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            string hostel = cmbHostel.SelectedValue.ToString();
            HostelAllocationSP allocationSP = new HostelAllocationSP();
            dgvReport.DataSource = hostel == "" ? allocationSP.StudentHostelAllocationViewAll() : allocationSP.StudentHostelAllocationViewByHostelId(hostel);
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
