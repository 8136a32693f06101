/*
 * Holds one class-register record in memory as plain get/set properties over private fields. It
 * links a StudentId to a SemesterDivisionId with a RollNumber, a CurrentClass flag and a
 * Description, and does no checks or I/O.
 */
namespace CampusAutomation
{
    class ClassRegisterInfo
    {
        private string _classRegisterId;
        private string _studentId;
        private string _semesterDivisionId;
        private string _rollNumber;
        /// <summary>
        /// Starts false until it is set. The string fields start null, so callers must assign every
        /// value they later pass on.
        /// </summary>
        private bool _currentClass;
        private string _description;

        public string ClassRegisterId
        {
            get { return _classRegisterId; }
            set { _classRegisterId = value; }
        }

        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }
        }

        public string RollNumber
        {
            get { return _rollNumber; }
            set { _rollNumber = value; }
        }

        public bool CurrentClass
        {
            get { return _currentClass; }
            set { _currentClass = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
