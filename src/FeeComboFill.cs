using System;
using System.Data;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Fills the fee screens' combo boxes from the SP classes that own the records: courses of the
    /// current academic year, a course's semesters, a semester's divisions, fee heads, currencies.
    /// Nothing is chosen after a fill.
    /// </summary>
    static class FeeComboFill
    {
        public static void Bind(ComboBox cmb, DataTable dtbl, int display, int value)
        {
            ClassPicker.Bind(cmb, dtbl, display, value);
        }

        /// <summary>The selected value, or "" when nothing is chosen.</summary>
        public static string Value(ComboBox cmb)
        {
            return ClassPicker.Value(cmb);
        }

        public static void Courses(ComboBox cmb)
        {
            Bind(cmb, new CourseSP().CourseViewAllByAcademicYearId(AcademicYearInfo._academicYearId, DateTime.Today), 3, 0);
        }

        public static void Semesters(ComboBox cmb, string courseId)
        {
            Bind(cmb, new CourseSemesterSP().CourseSemesterNameAccCourseId(courseId), 0, 1);
        }

        public static void Divisions(ComboBox cmb, string courseSemesterId)
        {
            Bind(cmb, new SemesterDivisionSP().CourseDivisionNameAccSemesterId(courseSemesterId), 0, 1);
        }

        public static void FeeHeads(ComboBox cmb)
        {
            Bind(cmb, new FeeHeadSP().FeeHeadViewAll(), 1, 0);
        }

        public static void Currencies(ComboBox cmb)
        {
            Bind(cmb, new CurrencySP().CurrencyViewAll(), 1, 0);
        }
    }
}
