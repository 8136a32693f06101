/*
 * Carries one reminder's id, date and two separate text fields as unchecked get/set properties.
 */
using System;
namespace CampusAutomation
{
   class ReminderInfo
   {


      private string _reminderId;

      public string ReminderId
      {
         get { return _reminderId; }
         set { _reminderId = value; }
      }

      /// <summary>
      /// ReminderDate stays DateTime.MinValue until assigned.
      /// </summary>
      private DateTime _reminderDate;

      public DateTime ReminderDate
      {
         get { return _reminderDate; }
         set { _reminderDate = value; }
      }

      private string _reminderDescription;

      public string ReminderDescription
      {
         get { return _reminderDescription; }
         set { _reminderDescription = value; }
      }

      private string _description;

      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

  
  }
}
