/*
 * Describes one subject within an exam as string ids plus minimum and maximum internal and
 * external marks, stored as decimals through plain accessors. The class only holds these limits:
 * it does not check that a minimum is at most its maximum, and it applies them to no mark.
 */
namespace CampusAutomation
{
    class ExamSubjectsInfo
    {
        string _examSubjectId;

        public string ExamSubjectId
        {
            get { return _examSubjectId; }
            set { _examSubjectId = value; }
        }
        string _examMasterId;

        public string ExamMasterId
        {
            get { return _examMasterId; }
            set { _examMasterId = value; }
        }
        string _semesterSubjectId;

        public string SemesterSubjectId
        {
            get { return _semesterSubjectId; }
            set { _semesterSubjectId = value; }
        }
        /// <summary>
        /// All four limits default to zero, so an unset pair reads as a range from 0 to 0.
        /// </summary>
        decimal _internalMarksMin;

        public decimal InternalMarksMin
        {
            get { return _internalMarksMin; }
            set { _internalMarksMin = value; }
        }
        decimal _internalMarksMax;

        public decimal InternalMarksMax
        {
            get { return _internalMarksMax; }
            set { _internalMarksMax = value; }
        }
        decimal _externalMarksMin;

        public decimal ExternalMarksMin
        {
            get { return _externalMarksMin; }
            set { _externalMarksMin = value; }
        }
        decimal _externalMarksMax;

        public decimal ExternalMarksMax
        {
            get { return _externalMarksMax; }
            set { _externalMarksMax = value; }
        }
        string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }
}
