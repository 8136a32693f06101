/*
 * Describes one working day by id and name, with a status flag and a description, all as plain
 * get/set properties.
 */
namespace CampusAutomation
{
   class WorkingDaysInfo
   {


      private string _workingDaysId;

      public string WorkingDaysId
      {
         get { return _workingDaysId; }
         set { _workingDaysId = value; }
      }

      private string _workingDayName;

      public string WorkingDayName
      {
         get { return _workingDayName; }
         set { _workingDayName = value; }
      }

      /// <summary>
      /// Status starts false until it is set.
      /// </summary>
      private bool _status;

      public bool Status
      {
        get { return _status; }
        set { _status = value; }
      }

     private string _description;

      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

  
  }
}
