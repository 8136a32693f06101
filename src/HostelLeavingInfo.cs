/*
 * Records a hostel departure as string ids, a leaving date and a description, each exposed through
 * a property over a private field with no validation.
 */
using System;

namespace CampusAutomation
{
    class HostelLeavingInfo
    {
        string _hostelLeavingId;
        public string HostelLeavingId
        {
            get { return _hostelLeavingId; }
            set { _hostelLeavingId = value; }
        }
        string _hostelAllocationId;
        public string HostelAllocationId
        {
            get { return _hostelAllocationId; }
            set { _hostelAllocationId = value; }
        }
        string _academicYearId;
        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when never set, and nothing here checks it against any
        /// allocation or academic year.
        /// </summary>
        DateTime _leavingDate;
        public DateTime LeavingDate
        {
            get { return _leavingDate; }
            set { _leavingDate = value; }
        }
        string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
