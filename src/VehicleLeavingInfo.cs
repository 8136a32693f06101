/*
 * Records one vehicle leaving entry that points back to an allocation through VehicleAllocationId
 * and to an academic year through AcademicYearId. LeavingDate reads as DateTime.MinValue until
 * set, and no property checks that either id refers to an existing record.
 */
using System;

namespace CampusAutomation
{
    class VehicleLeavingInfo
    {
        private string _vehicleLeavingId;
        private string _vehicleAllocationId;
        private string _academicYearId;
        private DateTime _leavingDate;
        private string _description;

        public string VehicleLeavingId
        {
            get { return _vehicleLeavingId; }
            set { _vehicleLeavingId = value; }
        }
        public string VehicleAllocationId
        {
            get { return _vehicleAllocationId; }
            set { _vehicleAllocationId = value; }
        }
        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }
        public DateTime LeavingDate
        {
            get { return _leavingDate; }
            set { _leavingDate = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
