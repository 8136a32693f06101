using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Course list: the courses of a department in the current academic year, or every course.
    /// </summary>
    public partial class rptCourseList : Form
    {
        public rptCourseList()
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

        private void rptCourseList_Load(object sender, EventArgs e)
        {
            BindWithAll(cmbDepartment, new DepartmentSP().DepartmentViewAll(), "Department Name", "Department Id");
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CourseSP courseSP = new CourseSP();
            string departmentId = cmbDepartment.SelectedIndex > 0 ? cmbDepartment.SelectedValue.ToString() : "";
            dgvReport.DataSource = departmentId == "" ? courseSP.CourseListViewAll() : courseSP.CourseViewByDepartment(departmentId, AcademicYearInfo._academicYearId);
            for (int i = 0; i < 3 && i < dgvReport.Columns.Count; i++)
            {
                dgvReport.Columns[i].Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
