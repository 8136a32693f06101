/*
 * Carries one semester-subject record as plain properties: string keys for a course semester and a
 * subject, an elective flag, an hour count and two min/max mark pairs. Every setter stores its
 * value unchanged, so instances only move data between other code, and nothing here validates,
 * computes or reads the fields.
 */
namespace CampusAutomation
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and usable only within its own
    /// assembly.
    /// </summary>
    class SemesterSubjectInfo
    {
        private string _semesterSubjectId;
        /// <summary>
        /// PK
        /// </summary>
        public string SemesterSubjectId
        {
            get { return _semesterSubjectId; }
            set { _semesterSubjectId = value; }
        }

        private string _courseSemesterId;
        public string CourseSemesterId
        {
            get { return _courseSemesterId; }
            set { _courseSemesterId = value; }
        }

        private string _subjectId;
        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        private string _subjectComponents;
        public string SubjectComponents
        {
            get { return _subjectComponents; }
            set { _subjectComponents = value; }
        }

        private string _subjectCode;
        public string SubjectCode
        {
            get { return _subjectCode; }
            set { _subjectCode = value; }
        }

        private bool _elective;
        public bool Elective
        {
            get { return _elective; }
            set { _elective = value; }
        }

        /// <summary>
        /// Plain int with no range check; an unset instance reports 0 hours, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        private int _totalHours;
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        /// <summary>
        /// Internal and external marks each have a separate min and max decimal; no relation
        /// between a min and its max is enforced, and all four read 0 until set.
        /// </summary>
        private decimal _internalMarksMin;
        public decimal InternalMarksMin
        {
            get { return _internalMarksMin; }
            set { _internalMarksMin = value; }
        }

        private decimal _internalMarksMax;
        public decimal InternalMarksMax
        {
            get { return _internalMarksMax; }
            set { _internalMarksMax = value; }
        }

        private decimal _externalMarksMin;
        public decimal ExternalMarksMin
        {
            get { return _externalMarksMin; }
            set { _externalMarksMin = value; }
        }

        private decimal _externalMarksMax;
        public decimal ExternalMarksMax
        {
            get { return _externalMarksMax; }
            set { _externalMarksMax = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }//End of class SemesterSubjectInfo
}//End of namespace CampusAutomation
