/*
 * Carries a single student's marks for one exam entry: string ids, internal and external marks as
 * decimals, a status text and a description. Each property reads and writes its private field
 * directly, with no checks.
 */
namespace CampusAutomation
{
    class ExamMarkEntryInfo
    {
        string _examMarkId;

        public string ExamMarkId
        {
            get { return _examMarkId; }
            set { _examMarkId = value; }
        }
        string _examMarkMasterId;

        public string ExamMarkMasterId
        {
            get { return _examMarkMasterId; }
            set { _examMarkMasterId = value; }
        }
        string _studentId;

        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        /// <summary>
        /// Decimal keeps fractional marks exact, and nothing here compares the value with any
        /// bounds, such as the minimum and maximum fields of ExamSubjectsInfo.
        /// </summary>
        decimal _externalMark;

        public decimal ExternalMark
        {
            get { return _externalMark; }
            set { _externalMark = value; }
        }
        decimal _internalMark;

        public decimal InternalMark
        {
            get { return _internalMark; }
            set { _internalMark = value; }
        }
        string _status;

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }
}
