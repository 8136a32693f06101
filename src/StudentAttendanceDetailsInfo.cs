/*
 * Carries one student's entry in an attendance as plain properties over private fields, with no
 * checks. StudentAttendanceMasterId links it to the attendance it belongs to, and strings stay
 * null until set.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// One student's mark in an attendance taken for a division.
    /// </summary>
    class StudentAttendanceDetailsInfo
    {
        private string _studentAttendanceDetailsId;
        private string _studentAttendanceMasterId;
        private string _studentId;
        /// <summary>
        /// A bool cannot be null, so an entry whose Present was never set reads as false.
        /// </summary>
        private bool _present;
        private string _description;

        public string StudentAttendanceDetailsId
        {
            get { return _studentAttendanceDetailsId; }
            set { _studentAttendanceDetailsId = value; }
        }
        public string StudentAttendanceMasterId
        {
            get { return _studentAttendanceMasterId; }
            set { _studentAttendanceMasterId = value; }
        }
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public bool Present
        {
            get { return _present; }
            set { _present = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
