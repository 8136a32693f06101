/*
 * Holds a full student record in memory. It keeps ids linking the student to a semester division,
 * fee structure and academic year, plus admission details, a photo, personal and family data,
 * permanent and temporary addresses, phone numbers and emails. It also has yes/no flags for
 * hostel, transport, fee concession and readmission. Each property is a direct get/set over its
 * own private field, with no validation, computed values or checks between fields, so any
 * consistency rule must be kept by the code that fills or reads the object.
 */
using System;

namespace CampusAutomation
{
    class StudentInfo
    {
        private string _studentId;
        private string _semesterDivisionId;
        private string _feeStructureId;
        private string _admissionNumber;
        /// <summary>
        /// Like _dateOfBirth, this DateTime stays DateTime.MinValue until assigned, so an unfilled
        /// record carries that date rather than null.
        /// </summary>
        private DateTime _admissionDate;
        /// <summary>
        /// Byte[] and Boolean in the fields are the same types as byte[] and bool in the
        /// properties, because the C# keywords are aliases for the System types.
        /// </summary>
        private Byte[] _photo;
        /// <summary>
        /// A bool with only two values. This class does not say which value stands for which, so
        /// that meaning comes from the code that sets it.
        /// </summary>
        private Boolean _gender;
        /// <summary>
        /// The name is stored in three separate parts and never joined here. Any part may be null.
        /// </summary>
        private string _firstName;
        private string _middleName;
        private string _lastName;
        private string _nationality;
        private string _fatherOrGuardianName;
        private string _relationship;
        private string _occupation;
        private string _mothersName;
        private DateTime _dateOfBirth;
        private string _bloodGroup;
        private string _religion;
        private string _caste;
        private string _category;
        private string _quota;
        private string _status;
        /// <summary>
        /// Permanent and temporary addresses are independent sets of address, postal code and
        /// country. Nothing copies one into the other.
        /// </summary>
        private string _permanentAddress;
        private string _permanentPostalCode;
        private string _permanentCountry;
        private string _temporaryAddress;
        private string _temporaryPostalCode;
        private string _temporaryCountry;
        /// <summary>
        /// PhoneNumber and MobileNumber are separate strings with no format check.
        /// </summary>
        private string _phoneNumber;
        private string _mobileNumber;
        /// <summary>
        /// Student and parent emails are stored as given, with no format check.
        /// </summary>
        private string _studentEmail;
        private string _parentEmail;
        /// <summary>
        /// These two flags, along with _feeConssesion and _readmission, start false, so an unset
        /// record reads as not opted and not flagged.
        /// </summary>
        private Boolean _hostelOpted;
        private Boolean _transportOpted;
        private string _applicationFormNumber;
        /// <summary>
        /// A decimal that starts at 0. Its range is not limited, and the property AnualIncome uses
        /// the same spelling.
        /// </summary>
        private decimal _anualIncome;
        private Boolean _feeConssesion;
        private Boolean _readmission;
        /// <summary>
        /// A plain string id like SemesterDivisionId and FeeStructureId. Nothing here checks that
        /// the three agree.
        /// </summary>
        private string _academicYearId;
        private string _description;


        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }
        }


        public string FeeStructureId
        {
            get { return _feeStructureId; }
            set { _feeStructureId = value; }
        }


        /// <summary>
        /// AdmissionNumber and ApplicationFormNumber are strings, so leading zeros and letters are
        /// kept as entered.
        /// </summary>
        public string AdmissionNumber
        {
            get { return _admissionNumber; }
            set { _admissionNumber = value; }
        }


        public DateTime AdmissionDate
        {
            get { return _admissionDate; }
            set { _admissionDate = value; }
        }


        /// <summary>
        /// Returns the stored array reference itself, so edits to the returned bytes change this
        /// record's photo.
        /// </summary>
        public byte[] Photo
        {
            get { return _photo; }
            set { _photo = value; }
        }


        public bool Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }


        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }


        public string MiddleName
        {
            get { return _middleName; }
            set { _middleName = value; }
        }


        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }


        public string Nationality
        {
            get { return _nationality; }
            set { _nationality = value; }
        }


        public string FatherOrGuardianName
        {
            get { return _fatherOrGuardianName; }
            set { _fatherOrGuardianName = value; }
        }


        public string Relationship
        {
            get { return _relationship; }
            set { _relationship = value; }
        }


        public string Occupation
        {
            get { return _occupation; }
            set { _occupation = value; }
        }


        public string MothersName
        {
            get { return _mothersName; }
            set { _mothersName = value; }
        }


        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }


        public string BloodGroup
        {
            get { return _bloodGroup; }
            set { _bloodGroup = value; }
        }


        public string Religion
        {
            get { return _religion; }
            set { _religion = value; }
        }


        public string Caste
        {
            get { return _caste; }
            set { _caste = value; }
        }


        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }


        public string Quota
        {
            get { return _quota; }
            set { _quota = value; }
        }


        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }


        public string PermanentAddress
        {
            get { return _permanentAddress; }
            set { _permanentAddress = value; }
        }


        public string PermanentPostalCode
        {
            get { return _permanentPostalCode; }
            set { _permanentPostalCode = value; }
        }


        public string PermanentCountry
        {
            get { return _permanentCountry; }
            set { _permanentCountry = value; }
        }


        public string TemporaryAddress
        {
            get { return _temporaryAddress; }
            set { _temporaryAddress = value; }
        }


        public string TemporaryPostalCode
        {
            get { return _temporaryPostalCode; }
            set { _temporaryPostalCode = value; }
        }


        public string TemporaryCountry
        {
            get { return _temporaryCountry; }
            set { _temporaryCountry = value; }
        }


        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }


        public string MobileNumber
        {
            get { return _mobileNumber; }
            set { _mobileNumber = value; }
        }


        public string StudentEmail
        {
            get { return _studentEmail; }
            set { _studentEmail = value; }
        }


        public string ParentEmail
        {
            get { return _parentEmail; }
            set { _parentEmail = value; }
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


        public string ApplicationFormNumber
        {
            get { return _applicationFormNumber; }
            set { _applicationFormNumber = value; }
        }


        /// <summary>
        /// The property type matches the field, so assigning it takes a decimal value such as
        /// 25000m.
        /// </summary>
        public decimal AnualIncome
        {
            get { return _anualIncome; }
            set { _anualIncome = value; }
        }
        

        public bool FeeConssesion
        {
            get { return _feeConssesion; }
            set { _feeConssesion = value; }
        }


        public bool Readmission
        {
            get { return _readmission; }
            set { _readmission = value; }
        }


        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }


        /// <summary>
        /// A free-text note that stays null until set.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }
}
