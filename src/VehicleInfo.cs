/*
 * Holds one vehicle's id, name, driver name, capacity and description as get/set properties with
 * no validation.
 */
namespace CampusAutomation
{
   class VehicleInfo
   {


      private string _vehicleId;

      public string VehicleId
      {
         get { return _vehicleId; }
         set { _vehicleId = value; }
      }

      private string _vehicleName;

      public string VehicleName
      {
         get { return _vehicleName; }
         set { _vehicleName = value; }
      }

      private string _driverName;

      public string DriverName
      {
         get { return _driverName; }
         set { _driverName = value; }
      }

      /// <summary>
      /// Capacity is an int that starts at 0 and accepts any value, negatives included.
      /// </summary>
      private int _capacity;

      public int Capacity
      {
         get { return _capacity; }
         set { _capacity = value; }
      }

      private string _description;

      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

  
  }
}
