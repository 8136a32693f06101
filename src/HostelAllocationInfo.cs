/*
 * Holds one hostel room allocation as plain properties over private fields, with no checks on any
 * value.
 */
using System;

namespace CampusAutomation
{
    class HostelAllocationInfo
    {
        private string _hostelAllocationId;
        private string _studentId;
        private string _staffId;
        private string _hostelRoomId;
        private DateTime _allocationDate;
        private string _description;

        public string HostelAllocationId
        {
            get { return _hostelAllocationId; }
            set { _hostelAllocationId = value; }
        }

        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// The class has both StudentId and StaffId, and nothing here requires one, both or neither
        /// to be set.
        /// </summary>
        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        public string HostelRoomId
        {
            get { return _hostelRoomId; }
            set { _hostelRoomId = value; }
        }

        /// <summary>
        /// Left unset, AllocationDate is DateTime.MinValue, the default for DateTime.
        /// </summary>
        public DateTime AllocationDate
        {
            get { return _allocationDate; }
            set { _allocationDate = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }

}
