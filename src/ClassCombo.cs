/*
 * Loads tables from the SP classes and binds them to combo boxes by column name, leaving nothing
 * selected through ClassPicker.Unselect. A table without its value column, as a failed query
 * returns, leaves the list unbound and empty.
 */
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fills the combo boxes of the attendance, promotion, termination and year out screens: classes
    /// (SemesterDivisionSP), courses (CourseSP), a class's subjects (SemesterSubjectSP) and a class's
    /// current students (StudentAttendanceMasterSP).
    /// </summary>
    static class ClassCombo
    {
        /// <summary>
        /// DataSource is cleared first so the new members apply to a fresh binding; without the
        /// value column the list stays unbound.
        /// </summary>
        static void Bind(ComboBox cmb, DataTable dt, string value, string text)
        {
            cmb.DataSource = null;
            if (dt.Columns.Contains(value))
            {
                cmb.DataSource = dt;
                cmb.DisplayMember = text;
                cmb.ValueMember = value;
            }
            ClassPicker.Unselect(cmb);
        }

        /// <summary>
        /// Returns "" when no item is selected, so callers test for an empty string rather than
        /// null.
        /// </summary>
        public static string Value(ComboBox cmb)
        {
            return cmb.SelectedValue == null ? "" : cmb.SelectedValue.ToString();
        }

        public static void Divisions(ComboBox cmb)
        {
            DataTable dt = new SemesterDivisionSP().SemesterDivisionViewAll();
            if (dt.Columns.Contains("Division Name"))
            {
                // "Class" joins the course, semester and division names. For example, course
                // "BSc", semester "Sem 1" and division "" give "BSc Sem 1" after Trim.
                dt.Columns.Add("Class");
                foreach (DataRow row in dt.Rows)
                    row["Class"] = (row["Course Name"] + " " + row["Semester Name"] + " " + row["Division Name"]).Trim();
            }
            Bind(cmb, dt, "Division Id", "Class");
        }

        public static void Courses(ComboBox cmb)
        {
            Bind(cmb, new CourseSP().CourseViewAll(), "Course Id", "Course Name");
        }

        public static void Subjects(ComboBox cmb, string divisionId)
        {
            // An empty division skips the lookup, and ?? "" turns a null semester id into "" for
            // the query.
            string semesterId = divisionId == "" ? "" : new SemesterDivisionSP().SemesterDivisionView(divisionId).CourseSemesterId;
            Bind(cmb, new SemesterSubjectSP().SemesterSubjectViewByCourseSemesterId(semesterId ?? ""), "Semester Subject Id", "Subject Name");
        }

        /// <summary>The class's current students: StudentId and "Student Name", then today's attendance counts.</summary>
        public static DataTable Students(string divisionId)
        {
            // Today is both the start and the end date, so the counts cover today only.
            return new StudentAttendanceMasterSP().StudentAttendanceDailyReport(divisionId, System.DateTime.Today, System.DateTime.Today);
        }

        public static void Students(ComboBox cmb, string divisionId)
        {
            Bind(cmb, Students(divisionId), "StudentId", "Student Name");
        }
    }
}
