using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// The course, semester and division combo boxes of the student screens: courses of the
    /// academic year, then the semesters of the chosen course, then the divisions of the chosen
    /// semester (a lone division is chosen at once). Changed is raised when the division changes.
    /// </summary>
    internal class ClassPicker
    {
        readonly ComboBox course, semester, division;
        public event EventHandler Changed;

        public ClassPicker(ComboBox cmbCourse, ComboBox cmbSemester, ComboBox cmbDivision)
        {
            course = cmbCourse;
            semester = cmbSemester;
            division = cmbDivision;
            course.SelectedIndexChanged += delegate { if (!binding) CourseChanged(); };
            semester.SelectedIndexChanged += delegate { if (!binding) SemesterChanged(); };
            division.SelectedIndexChanged += delegate { if (!binding) DivisionChanged(); };
        }

        // The combo boxes are bound with their events held back and each step is then run
        // itself (Mono does not always raise SelectedIndexChanged when a list is cleared).
        bool binding;

        void CourseChanged()
        {
            BindQuietly(semester, CourseId == "" ? null : new CourseSemesterSP().CourseSemesterNameAccCourseId(CourseId), 0, 1);
            SemesterChanged();
        }

        void SemesterChanged()
        {
            BindQuietly(division, Value(semester) == "" ? null : new SemesterDivisionSP().CourseDivisionNameAccSemesterId(Value(semester)), 0, 1);
            if (division.Items.Count == 1) division.SelectedIndex = 0; else DivisionChanged();
        }

        void DivisionChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        void BindQuietly(ComboBox cmb, DataTable table, int display, int value)
        {
            binding = true;
            try { Bind(cmb, table, display, value); } finally { binding = false; }
        }

        public void Load()
        {
            BindQuietly(course, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), 3, 0);
            CourseChanged();
        }

        public string CourseId { get { return Value(course); } }
        public string DivisionId { get { return Value(division); } }
        /// <summary>Course, semester and division names, as printed on certificates.</summary>
        public string ClassName { get { return (course.Text + " " + semester.Text + " " + division.Text).Trim(); } }

        /// <summary>Shows the class of a record (ids as StudentCourseSemDetail returns them).</summary>
        public void Select(string courseId, string semesterId, string divisionId)
        {
            course.SelectedValue = courseId;
            semester.SelectedValue = semesterId;
            division.SelectedValue = divisionId;
        }

        public void Clear()
        {
            BindQuietly(course, course.DataSource as DataTable, 3, 0);
            CourseChanged();
        }

        /// <summary>The selected value, or "" when nothing is chosen.</summary>
        public static string Value(ComboBox cmb)
        {
            return cmb.SelectedIndex < 0 || cmb.SelectedValue == null ? "" : cmb.SelectedValue.ToString();
        }

        public static void Bind(ComboBox cmb, DataTable table, int display, int value)
        {
            cmb.DataSource = null;
            cmb.Items.Clear();
            if (table != null && table.Columns.Count > Math.Max(display, value))
            {
                cmb.DisplayMember = table.Columns[display].ColumnName;
                cmb.ValueMember = table.Columns[value].ColumnName;
                cmb.DataSource = table;
            }
            Unselect(cmb);
        }

        /// <summary>Binds the list to the table by column names; nothing is chosen.</summary>
        public static void Bind(ComboBox cmb, DataTable table, string display, string value)
        {
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = table;
            Unselect(cmb);
        }

        /// <summary>
        /// Leaves the lists with nothing chosen. On a list bound to a table, Mono's binding moves a
        /// first SelectedIndex = -1 from any item but the first to item 0; a second one clears it.
        /// </summary>
        public static void Unselect(params ComboBox[] lists)
        {
            foreach (ComboBox cmb in lists)
            {
                cmb.SelectedIndex = -1;
                cmb.SelectedIndex = -1;
            }
        }

        /// <summary>Chooses the item of that value, or none when the value is empty or not listed.</summary>
        public static void Choose(ComboBox cmb, string value)
        {
            if (!string.IsNullOrEmpty(value) && cmb.DataSource != null) cmb.SelectedValue = value;
            if (cmb.SelectedValue == null || cmb.SelectedValue.ToString() != value) Unselect(cmb);
        }
    }
}
