/*
 * Holds one elective subject as five string properties over private fields, with no checks, so
 * each is null until set and may hold any value. SemesterSubjectId refers to the semester subject
 * it is offered under, and SubjectId and SubjectCode refer to the subject itself.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// An elective subject offered under a semester subject.
    /// </summary>
    class ElectiveSubjectInfo
    {
        private string _electiveSubjectId;
        private string _semesterSubjectId;
        private string _subjectId;
        private string _subjectCode;
        private string _description;

        public string ElectiveSubjectId
        {
            get { return _electiveSubjectId; }
            set { _electiveSubjectId = value; }
        }
        public string SemesterSubjectId
        {
            get { return _semesterSubjectId; }
            set { _semesterSubjectId = value; }
        }
        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
        public string SubjectCode
        {
            get { return _subjectCode; }
            set { _subjectCode = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
