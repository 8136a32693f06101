/*
 * Holds one subject's id, department, names and description as plain properties, each backed by
 * its own private field, with no checks.
 */
namespace CampusAutomation
{
    class SubjectInfo
    {
        private string _subjectId;
        private string _departmentId;
        private string _subjectName;
        private string _shortName;
        private string _description;

        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// Stores the department only as a string id; nothing here loads or checks the department.
        /// </summary>
        public string DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }

        public string SubjectName
        {
            get { return _subjectName; }
            set { _subjectName = value; }
        }

        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
