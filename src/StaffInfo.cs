/*
 * Holds one staff member's profile as plain get/set properties over private fields: department
 * link, personal and contact details, employment dates, a photo, and hostel and transport flags.
 * Nothing validates or converts values, so email, phone numbers and postal code stay exactly as
 * the strings assigned. The three DateTime fields read DateTime.MinValue until set;
 * TerminationDate keeps that value for any staff record never given one, and every bool field
 * reads false by default.
 */
using System;

namespace CampusAutomation
{
    class StaffInfo
    {
        private string _staffId;
        private string _departmentId;
        private string _staffName;
        private string _designation;
        private DateTime _dateOfBirth;
        private string _employeeType;
        private string _jobType;
        private string _address;
        private string _country;
        private string _postalCode;
        private string _nationality;
        private string _emailId;
        private string _mobileNumber;
        private string _phoneNumber;
        /// <summary>
        /// Gender is stored as a bool; which value stands for which gender is decided by the code
        /// that sets and reads it.
        /// </summary>
        private bool _gender;
        private DateTime _joiningDate;
        private DateTime _terminationDate;
        /// <summary>
        /// The photo is held by reference: the setter stores the caller's array and the getter
        /// returns that same array, so changing its bytes afterwards changes the photo held here.
        /// </summary>
        private byte[] _photo;
        /// <summary>
        /// HostelOpted and TransportOpted are independent flags, and nothing in this class ties
        /// them to any hostel or vehicle record.
        /// </summary>
        private bool _hostelOpted;
        private bool _transportOpted;
        private string _description;

        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
        public string DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }
        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }
        public string Designation
        {
            get { return _designation; }
            set { _designation = value; }
        }
        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }
        public string EmployeeType
        {
            get { return _employeeType; }
            set { _employeeType = value; }
        }
        public string JobType
        {
            get { return _jobType; }
            set { _jobType = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }
        public string Nationality
        {
            get { return _nationality; }
            set { _nationality = value; }
        }
        public string EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }
        public string MobileNumber
        {
            get { return _mobileNumber; }
            set { _mobileNumber = value; }
        }
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        public bool Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        public DateTime JoiningDate
        {
            get { return _joiningDate; }
            set { _joiningDate = value; }
        }
        public DateTime TerminationDate
        {
            get { return _terminationDate; }
            set { _terminationDate = value; }
        }
        public byte[] Photo
        {
            get { return _photo; }
            set { _photo = value; }
        }
        public bool HostelOpted
        {
            get { return _hostelOpted; }
            set { _hostelOpted = value; }
        }
        public bool TransportOpted
        {
            get { return _transportOpted; }
            set { _transportOpted = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
