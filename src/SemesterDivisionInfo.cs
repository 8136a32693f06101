/*
 * Carries one semester division record, with its id, course semester id, name and description, as
 * a plain data holder.
 */
namespace CampusAutomation
{
    class SemesterDivisionInfo
    {
        /// <summary>
        /// All four fields start as null, and the properties store and return values unchanged,
        /// with no checks.
        /// </summary>
        private string _semesterDivisionId;
        private string _courseSemesterId;
        private string _semesterDivisionName;
        private string _description;

        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }


        }

        public string CourseSemesterId
        {
            get { return _courseSemesterId; }
            set { _courseSemesterId = value; }
        }
        public string SemesterDivisionName
        {
            get { return _semesterDivisionName; }
            set { _semesterDivisionName = value; }

        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
