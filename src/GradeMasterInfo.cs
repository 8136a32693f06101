/*
 * Holds one grade and the percentage band it covers. Each property stores its value exactly as
 * given.
 */
namespace CampusAutomation
{
    class GradeMasterInfo
    {
        private string _gradeId;
        private string _gradeName;
        private decimal _percentageFrom;
        private decimal _percentageTo;
        private string _description;


        public string GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        public string GradeName
        {
            get { return _gradeName; }
            set { _gradeName = value; }
        }
        /// <summary>
        /// Nothing keeps PercentageFrom at or below PercentageTo, and neither value is limited to
        /// the range 0 to 100.
        /// </summary>
        public decimal PercentageFrom
        {
            get { return _percentageFrom; }
            set { _percentageFrom = value; }
        }
        public decimal PercentageTo
        {
            get { return _percentageTo; }
            set { _percentageTo = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
