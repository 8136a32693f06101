/*
 * Holds the five text values of one exam master record as plain get/set properties, with no checks
 * on the values.
 */
#region USING DIRECTIVES


using System.Windows.Forms;

using System.Data.SqlClient;


#endregion


namespace CampusAutomation
{
    /// <summary>
    /// Each property reads and writes its backing field directly. A new instance therefore reports
    /// null for all five until they are set, and any string, empty or null, is kept as given.
    /// </summary>
    class ExamMasterInfo
    {
        #region PRIVATE VARIABLES

        private string _examMasterId;
        private string _courseSemesterId;
        private string _examName;
        private string _examType;
        private string _description;

        #endregion

        public string ExamMasterId
        {
            get
            {
                return _examMasterId;
            }
            set
            {
                _examMasterId = value;
            }
        }

        public string CourseSemesterId
        {
            get
            {
                return _courseSemesterId;
            }
            set
            {
                _courseSemesterId = value;
            }
        }

        public string ExamName
        {
            get
            {
                return _examName;
            }
            set
            {
                _examName = value;
            }
        }

        /// <summary>
        /// ExamType is free text here; no set of allowed values is enforced.
        /// </summary>
        public string ExamType
        {
            get
            {
                return _examType;
            }
            set
            {
                _examType = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
