using System;
using System.Linq;

namespace CampusAutomation
{
    /// <summary>
    /// Holds one visitor enquiry record with no validation. Strings start as null, and the date
    /// starts as DateTime.MinValue.
    /// </summary>
    class VisitorsEnquiryInfo
    {
        private string _visitorsEnquiryId;
        private string _studentId;
        private string _staffId;
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue rather than null. That
        /// value falls outside the SQL Server datetime range.
        /// </summary>
        private DateTime _visitorsEnquiryDate;
        private string _visitorsName;
        private string _address;
        private string _phoneNumber;
        private string _enquiryDescription;
        private string _description;

        /// <summary>
        /// to set or get visitors enquiry id
        /// </summary>
        public string VisitorsEnquiryId
        {
            get { return _visitorsEnquiryId; }
            set { _visitorsEnquiryId = value; }
        }
        /// <summary>
        /// to set or get student id
        /// </summary>
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        /// <summary>
        /// to set or get staff id
        /// </summary>
        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
        /// <summary>
        /// to set or get visitors enquiry date
        /// </summary>
        public DateTime VisitorsEnquiryDate
        {
            get { return _visitorsEnquiryDate; }
            set { _visitorsEnquiryDate = value; }
        }
        /// <summary>
        /// to set or get visitors name
        /// </summary>
        public string VisitorsName
        {
            get { return _visitorsName; }
            set { _visitorsName = value; }
        }
        /// <summary>
        /// to set or get address
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }

        }
        /// <summary>
        /// to set or get phone number
        /// </summary>
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        /// <summary>
        /// to set or get enquiry description
        /// </summary>
        public string EnquiryDescription
        {
            get { return _enquiryDescription; }
            set { _enquiryDescription = value; }
        }
        /// <summary>
        /// to se or get description from visitorsenquiry
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }


    }
}
