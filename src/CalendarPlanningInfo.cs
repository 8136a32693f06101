/*
 * Holds one calendar planning record as plain get/set properties over private fields, with no
 * validation, so whatever one caller assigns another reads back unchanged. FromDate and ToDate are
 * independent fields, and nothing here keeps FromDate before ToDate. Unset DateTime fields read as
 * DateTime.MinValue, and DayType reads false.
 */
using System;

namespace CampusAutomation
{
    class CalendarPlanningInfo
    {
        private string _calendarPlanningId;
        private DateTime _calendarPlanningDate;
        private string _calendarplanningType;
        private Boolean _dayType;
        private DateTime _fromDate;
        private DateTime _toDate;
        private string _dayDescription;
        private string _description;

        public string CalendarPlanningId
        {
            get { return _calendarPlanningId; }
            set { _calendarPlanningId = value; }
        }
        public DateTime CalendarPlanningDate
        {
            get { return _calendarPlanningDate; }
            set { _calendarPlanningDate = value; }
        }
        /// <summary>
        /// The property keeps the lower-case p of CalendarplanningType, so callers must use that
        /// exact spelling.
        /// </summary>
        public string CalendarplanningType
        {
            get { return _calendarplanningType; }
            set { _calendarplanningType = value; }
        }
        /// <summary>
        /// DayType is a plain Boolean; which meaning true carries is set by the code that assigns
        /// it.
        /// </summary>
        public Boolean DayType
        {
            get { return _dayType; }
            set { _dayType = value; }
        }
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        public string DayDescription
        {
            get { return _dayDescription; }
            set { _dayDescription = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
