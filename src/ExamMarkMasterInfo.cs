/*
 * Holds the ids and description of one exam mark master entry, linking a semester division to an
 * exam subject through two string ids.
 */
namespace CampusAutomation
{
    class ExamMarkMasterInfo
    {
        /// <summary>
        /// All four fields are strings that start as null and are returned exactly as assigned,
        /// with no checks.
        /// </summary>
        private string _examMarkMasterId;
        private string _semesterDivisionId;
        private string _examSubjectId;
        private string _description;

        public string ExamMarkMasterId
        {
            get { return _examMarkMasterId; }
            set { _examMarkMasterId = value; }
        }
        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }
        }
        public string ExamSubjectId
        {
            get { return _examSubjectId; }
            set { _examSubjectId = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
