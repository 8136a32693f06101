/*
 * Holds one student's attendance totals as a plain data object: each property reads and writes its
 * own backing field, with no checks or computation.
 */
namespace CampusAutomation
{
    class StudentAttendanceReportInfo
    {
        /// <summary>
        /// Both strings stay null until set, and each decimal total starts at 0.
        /// </summary>
        private string _studentId;

        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        private string _studentName;

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }
      
        /// <summary>
        /// The totals are decimals, so they can hold fractional values; nothing here checks them
        /// against each other or rejects negatives.
        /// </summary>
        private decimal _totalPresent;

        public decimal TotalPresent
        {
            get { return _totalPresent; }
            set { _totalPresent = value; }
        }
        private decimal _totalLeaves;

        public decimal TotalLeaves
        {
            get { return _totalLeaves; }
            set { _totalLeaves = value; }
        }
        private decimal _totalSpecial;

        public decimal TotalSpecial
        {
            get { return _totalSpecial; }
            set { _totalSpecial = value; }
        }




        private decimal _totalHalfDay;

        public decimal TotalHalfDay
        {
            get { return _totalHalfDay; }
            set { _totalHalfDay = value; }
        }
        private decimal _totalAbsent;

        public decimal TotalAbsent
        {
            get { return _totalAbsent; }
            set { _totalAbsent = value; }
        }
        private decimal _totalWorkingDays;

        /// <summary>
        /// Stored as given; it is not derived from the other totals here.
        /// </summary>
        public decimal TotalWorkingDays
        {
            get { return _totalWorkingDays; }
            set { _totalWorkingDays = value; }
        }
    }
}
