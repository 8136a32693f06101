/*
 * Carries one vehicle route's four string values through plain get/set properties backed by
 * private fields; nothing is checked, each starts as null and each returns what was last assigned.
 */
namespace CampusAutomation
{
    class VehicleRouteInfo
    {
        private string _vehicleRouteId;
        public string VehicleRouteId
        {
            get { return _vehicleRouteId; }
            set { _vehicleRouteId = value; }
        }
        private string _vehicleId;
        public string VehicleId
        {
            get { return _vehicleId; }
            set { _vehicleId = value; }
        }
        private string _routeName;
        public string RouteName
        {
            get { return _routeName; }
            set { _routeName = value; }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
