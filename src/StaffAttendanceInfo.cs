/*
 * Records one staff attendance entry as plain properties: staff id, leave type, date and
 * description. AttendanceDate reads as DateTime.MinValue until set. LeaveType is free text, and no
 * fixed set of values is enforced here.
 */
using System;

namespace CampusAutomation
{
    class StaffAttendanceInfo
    {
        private string _attendanceId;
        private string _staffId;
        private string _leaveType;
        private DateTime _attendanceDate;
        private string _description;

        public string AttendanceId
        {
            get { return _attendanceId; }
            set { _attendanceId = value; }
        }
        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
        public string LeaveType
        {
            get { return _leaveType; }
            set { _leaveType = value; }
        }
        public DateTime AttendanceDate
        {
            get { return _attendanceDate; }
            set { _attendanceDate = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
