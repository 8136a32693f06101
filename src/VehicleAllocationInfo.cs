/*
 * Holds one vehicle allocation: the person it is for, through StudentId and StaffId, the route
 * boarding point, the date and an Allocation flag. The two person ids are separate string fields,
 * and nothing here requires exactly one of them to be set.
 */
using System;

namespace CampusAutomation
{
    class VehicleAllocationInfo
    {
        private string _vehicleAllocationId;
        private string _studentId;
        private string _staffId;
        private string _routeBoardingPointId;
        private DateTime _allocationDate;
        /// <summary>
        /// Allocation reads false until assigned; the meaning of true and false is set by the
        /// callers that write it.
        /// </summary>
        private bool _allocation;
        private string _description;

        public string VehicleAllocationId
        {
            get { return _vehicleAllocationId; }
            set { _vehicleAllocationId = value; }
        }
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
        public string RouteBoardingPointId
        {
            get { return _routeBoardingPointId; }
            set { _routeBoardingPointId = value; }
        }
        public DateTime AllocationDate
        {
            get { return _allocationDate; }
            set { _allocationDate = value; }
        }
        public bool Allocation
        {
            get { return _allocation; }
            set { _allocation = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
