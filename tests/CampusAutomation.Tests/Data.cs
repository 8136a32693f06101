using System;

namespace CampusAutomation.Tests
{
    /// <summary>Rows of other modules that tests need, made through the program's SP classes.</summary>
    static class Data
    {
        static readonly string Tag = (DateTime.Now.Ticks % 100000000).ToString();
        static int serial;

        public static string Unique(string name)
        {
            return name + Tag + "x" + (++serial);
        }

        /// <summary>A course of the academic year in use with one semester, which the program gives its one division; returns { course, semester, division }.</summary>
        public static string[] Class()
        {
            string k = Unique("");
            new CourseSP().CourseAdd(new CourseInfo { CourseId = "c" + k, AcademicYearId = AcademicYearInfo._academicYearId, CourseName = "Course " + k, StartingDate = DateTime.Today, DiscontinuationDate = new DateTime(1753, 1, 1), NoOfSeats = 60 });
            new CourseSemesterSP().CourseSemesterAdd(new CourseSemesterInfo { CourseSemesterId = "s" + k, CourseId = "c" + k, CourseSemesterName = "Sem 1", DurationInMonths = "6" });
            return new[] { "c" + k, "s" + k, new SemesterDivisionSP().CourseDivisionNameAccSemesterId("s" + k).Rows[0][1].ToString() };
        }

        /// <summary>An active male student of the division (admission number "A" + first name unless given); returns the id the program gave.</summary>
        public static string Student(string division, string first, string last = "Pupil", string admission = null, string feeStructure = null)
        {
            admission = admission ?? "A" + first;
            new StudentSP().StudentAddWithoutPhoto(new StudentInfo { SemesterDivisionId = division, FeeStructureId = feeStructure, AdmissionNumber = admission, AdmissionDate = DateTime.Today,
                Gender = true, FirstName = first, LastName = last, DateOfBirth = new DateTime(2005, 1, 1), Status = "Active", AcademicYearId = AcademicYearInfo._academicYearId });
            return new StudentSP().GetAddmissionnumber(admission).Rows[0]["StudentId"].ToString();
        }

        /// <summary>A male warden whose id is his name.</summary>
        public static string Staff(string name)
        {
            new StaffSP().StaffAddWithoutPhoto(new StaffInfo { StaffId = name, StaffName = name, Designation = "Warden", Gender = true, DateOfBirth = new DateTime(1980, 1, 1), JoiningDate = DateTime.Today }, false);
            return name;
        }
    }
}
