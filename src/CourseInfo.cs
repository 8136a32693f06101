/*
 * Carries the fields of one course record through get/set properties, each backed by a private
 * field that only its own accessors touch. No setter validates or converts, so ids, names and type
 * fields are free strings, and the class enforces no order between its two dates and no range for
 * the seat count.
 */
using System;

namespace CampusAutomation
{
    class CourseInfo
    {
        string _courseId;
        public string CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        string _departmentId;
        public string DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }
        string _academicYearId;
        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }
        string _courseName;
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }
        string _courseStreamName;
        public string CourseStreamName
        {
            get { return _courseStreamName; }
            set { _courseStreamName = value; }
        }
        string _courseType;
        public string CourseType
        {
            get { return _courseType; }
            set { _courseType = value; }
        }
        string _courseSector;
        public string CourseSector
        {
            get { return _courseSector; }
            set { _courseSector = value; }
        }
        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue, which a reader cannot tell apart from a
        /// value that was deliberately stored.
        /// </summary>
        DateTime _startingDate;
        public DateTime StartingDate
        {
            get { return _startingDate; }
            set { _startingDate = value; }
        }
        DateTime _discontinuationDate;
        public DateTime DiscontinuationDate
        {
            get { return _discontinuationDate; }
            set { _discontinuationDate = value; }
        }
        /// <summary>
        /// Defaults to zero, and negative values are kept as given because the setter does no range
        /// check.
        /// </summary>
        int _noOfSeats;
        public int NoOfSeats
        {
            get { return _noOfSeats; }
            set { _noOfSeats = value; }
        }
        string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
