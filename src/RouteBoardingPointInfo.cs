/*
 * Carries one boarding point of a route as plain properties over private fields, with no checks.
 * VehicleRouteId links it to its route, and strings stay null until set.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// A boarding point on a vehicle route with its fare.
    /// </summary>
    class RouteBoardingPointInfo
    {
        private string _routeBoardingPointId;
        private string _vehicleRouteId;
        private string _boardingPointName;
        /// <summary>
        /// The fare is a decimal starting at 0; no range is enforced, so a negative value passes
        /// through unchanged.
        /// </summary>
        private decimal _amount;
        private string _description;

        public string RouteBoardingPointId
        {
            get { return _routeBoardingPointId; }
            set { _routeBoardingPointId = value; }
        }
        public string VehicleRouteId
        {
            get { return _vehicleRouteId; }
            set { _vehicleRouteId = value; }
        }
        public string BoardingPointName
        {
            get { return _boardingPointName; }
            set { _boardingPointName = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
