/*
 * Holds one TC generation record: identifiers for the student and academic year, a TC number,
 * three dates, leaving details, and flags for qualification, printing and fee dues. Each value
 * sits in a private field behind a get/set property with no checks, so the class only carries data
 * between other code. The System import supplies DateTime for the date properties.
 */
using System;

namespace CampusAutomation
{
    class TCGenerationInfo
    {
        private string _tcId;
        /// <summary>
        /// PK
        /// </summary>
        public string TcId
        {
            get { return _tcId; }
            set { _tcId = value; }
        }

        private string _studentId;
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _accademicYearId;
        public string AccademicYearId
        {
            get { return _accademicYearId; }
            set { _accademicYearId = value; }
        }

        private string _tcNumber;
        public string TcNumber
        {
            get { return _tcNumber; }
            set { _tcNumber = value; }
        }

        /// <summary>
        /// IssuedDate, LastAttendedDate and DateOfLeaving are value-type DateTime, so they are
        /// never null; an unset one holds DateTime.MinValue, and no ordering between the three
        /// dates is checked.
        /// </summary>
        private DateTime _issuedDate;
        public DateTime IssuedDate
        {
            get { return _issuedDate; }
            set { _issuedDate = value; }
        }

        private DateTime _lastAttendedDate;
        public DateTime LastAttendedDate
        {
            get { return _lastAttendedDate; }
            set { _lastAttendedDate = value; }
        }

        private DateTime _dateOfLeaving;
        public DateTime DateOfLeaving
        {
            get { return _dateOfLeaving; }
            set { _dateOfLeaving = value; }
        }

        private string _reasonOfLeaving;
        public string ReasonOfLeaving
        {
            get { return _reasonOfLeaving; }
            set { _reasonOfLeaving = value; }
        }

        /// <summary>
        /// Qualified reads false until set, so an unset record and an explicit false look the same.
        /// </summary>
        private bool _qualified;
        public bool Qualified
        {
            get { return _qualified; }
            set { _qualified = value; }
        }

        private string _proceedingInstitute;
        public string ProceedingInstitute
        {
            get { return _proceedingInstitute; }
            set { _proceedingInstitute = value; }
        }

        private string _lastExamination;
        public string LastExamination
        {
            get { return _lastExamination; }
            set { _lastExamination = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Printed starts false and changes only by assignment; nothing in this class sets it.
        /// </summary>
        private bool _printed;
        public bool Printed
        {
            get { return _printed; }
            set { _printed = value; }
        }


	    /// <summary>
	    /// FeeDue, like the other flags, defaults to false, so a new instance reports no fee due
	    /// until a caller sets it.
	    /// </summary>
	    private bool _feeDue;
	    public bool FeeDue
	    {
		    get { return _feeDue;}
		    set { _feeDue = value;}
	    }


    }//End of class TCGenerationInfo
}//End of namespace CampusAutomation
