/*
 * Holds one academic year's settings behind properties, but most of them are shared.
 * AcademicYearId, AcademicYearName, FromDate, ToDate, OldYear and Closed read and write static
 * fields, so a value set through any instance is seen by every instance and by code that reads the
 * fields directly. The Tc properties and Description stay per instance.
 */
using System;

namespace CampusAutomation
{
    class AcademicYearInfo
    {
        /// <summary>
        /// Static, so the last value written through any instance, or written directly, is the one
        /// every instance returns.
        /// </summary>
        public static string _academicYearId;
        public static string _academicYearName;
        public static DateTime _fromDate;
        public static DateTime _toDate;
        /// <summary>
        /// Instance fields, unlike the static year fields above; each object keeps its own Tc
        /// values.
        /// </summary>
        private string _tcSuffix;
        private string _tcPrefix;
        private string _tcIndex;

        /// <summary>
        /// Also static, so marking one instance as old or closed marks them all.
        /// </summary>
        public static bool _oldYear;
        public static bool _closed;
        private string _description;

        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }

        public string AcademicYearName
        {
            get { return _academicYearName; }
            set { _academicYearName = value; }
        }

        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public string TcSuffix
        {
            get { return _tcSuffix; }
            set { _tcSuffix = value; }
        }

        public string TcPrefix
        {
            get { return _tcPrefix; }
            set { _tcPrefix = value; }
        }

        public string TcIndex
        {
            get { return _tcIndex; }
            set { _tcIndex = value; }
        }

        public bool OldYear
        {
            get { return _oldYear; }
            set { _oldYear = value; }
        }

        public bool Closed
        {
            get { return _closed; }
            set { _closed = value; }
        }


        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
