using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Subject report: the subjects of a department, or of every department.
    /// </summary>
    public partial class rptSubject : Form
    {
        public rptSubject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the filter with "All" (an empty id) followed by the rows of the table.
        /// </summary>
        static void BindWithAll(ComboBox cmb, DataTable dtbl, string display, string value)
        {
            DataRow all = dtbl.NewRow();
            all[display] = "All";
            all[value] = "";
            dtbl.Rows.InsertAt(all, 0);
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dtbl;
        }

        private void rptSubject_Load(object sender, EventArgs e)
        {
            BindWithAll(cmbDepartment, new DepartmentSP().DepartmentViewAll(), "Department Name", "Department Id");
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string departmentId = cmbDepartment.SelectedIndex > 0 ? cmbDepartment.SelectedValue.ToString() : "";
            dgvReport.DataSource = new SubjectSP().ReportSubjectBoth(departmentId == "", departmentId);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
