/*
 * Describes one prior qualification of a student: the student key, previous institution, course,
 * board or university, passing year, percentage and a description. All of these are stored through
 * plain properties with no validation.
 */
namespace CampusAutomation
{
    class StudentQualificationInfo
    {
        private string _qualificationId;
        /// <summary>
        /// PK
        /// </summary>
        public string QualificationId
        {
            get { return _qualificationId; }
            set { _qualificationId = value; }
        }

        /// <summary>
        /// Nothing here prevents several records from carrying the same StudentId.
        /// </summary>
        private string _studentId;
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _previousInstitue;
        public string PreviousInstitue
        {
            get { return _previousInstitue; }
            set { _previousInstitue = value; }
        }

        private string _courseName;
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        private string _boardOrUniversity;
        public string BoardOrUniversity
        {
            get { return _boardOrUniversity; }
            set { _boardOrUniversity = value; }
        }

        /// <summary>
        /// The passing year is kept as a string, so no numeric or format check applies, and null or
        /// any text is accepted.
        /// </summary>
        private string _yearOfPassing;
        public string YearOfPassing
        {
            get { return _yearOfPassing; }
            set { _yearOfPassing = value; }
        }

        /// <summary>
        /// Percentage is a decimal with no bounds check; a value outside 0 to 100 is stored as
        /// given, and an unset record reads 0.
        /// </summary>
        private decimal _percentage;
        public decimal Percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }//End of class StudentQualificationInfo
}//End of namespace CampusAutomation
