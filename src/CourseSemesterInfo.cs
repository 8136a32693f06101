/*
 * Carries one course semester record as get/set properties over private fields and points to its
 * course through CourseId. No setter checks its value, so empty or null ids and names are stored
 * as given.
 */
using System;

namespace CampusAutomation
{
    class CourseSemesterInfo
    {
        private string _courseSemesterId;
        private string _courseId;
        private string _courseSemesterName;
        private Boolean _courseDivision;
        private string _durationInMonths;
        private string _description;

        public string CourseSemesterId
        {
            get { return _courseSemesterId; }
            set { _courseSemesterId = value; }
        }
        public string CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        public string CourseSemesterName
        {
            get { return _courseSemesterName; }
            set { _courseSemesterName = value; }
        }
        public Boolean CourseDivision
        {
            get { return _courseDivision; }
            set { _courseDivision = value; }
        }
        /// <summary>
        /// DurationInMonths is a string, not a number, so any text is accepted and must be parsed
        /// before any arithmetic.
        /// </summary>
        public string DurationInMonths
        {
            get { return _durationInMonths; }
            set { _durationInMonths = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
