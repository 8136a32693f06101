/*
 * Carries the header of one attendance taking as plain properties over private fields. The detail
 * entries refer back to it through StudentAttendanceMasterId. The class only stores values and
 * keeps no rule linking the type, period and subject.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// The attendance taken for one division on a date, daily or for one period and subject.
    /// </summary>
    class StudentAttendanceMasterInfo
    {
        private string _studentAttendanceMasterId;
        private string _semesterDivisionId;
        /// <summary>
        /// Nothing here requires it to be set, so it may stay null.
        /// </summary>
        private string _semesterSubjectId;
        private string _academicYearId;
        /// <summary>
        /// DateTime cannot be null, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _studentAttendanceDate;
        /// <summary>
        /// Starts at 0 until set; no range is checked here.
        /// </summary>
        private int _periodNumber;
        /// <summary>
        /// A free string; the class does not restrict which values it holds.
        /// </summary>
        private string _attendanceType;
        private string _description;

        public string StudentAttendanceMasterId
        {
            get { return _studentAttendanceMasterId; }
            set { _studentAttendanceMasterId = value; }
        }
        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }
        }
        public string SemesterSubjectId
        {
            get { return _semesterSubjectId; }
            set { _semesterSubjectId = value; }
        }
        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }
        public DateTime StudentAttendanceDate
        {
            get { return _studentAttendanceDate; }
            set { _studentAttendanceDate = value; }
        }
        public int PeriodNumber
        {
            get { return _periodNumber; }
            set { _periodNumber = value; }
        }
        public string AttendanceType
        {
            get { return _attendanceType; }
            set { _attendanceType = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
