/*
 * Holds one prospectus sale as a property bag. It records the account, academic year and account
 * type the sale is booked to, the ProspectusType and FormNumber, the Amount and SaleDate, and the
 * buyer's phone number and three-part name. Each property is a direct get/set over its private
 * field with no validation.
 */
using System;

namespace CampusAutomation
{
    class ProspectusSaleInfo
    {
        private string _prospectusSaleId;
        private string _accountId;
        private string _academicYearId;
        private string _accountType;
        private string _prospectusType;
        /// <summary>
        /// FormNumber is a string, so leading zeros or letters are kept as entered.
        /// </summary>
        private string _formNumber;
        /// <summary>
        /// A decimal that starts at 0. Nothing here rejects a negative or zero amount.
        /// </summary>
        private Decimal _amount;
        /// <summary>
        /// Defaults to DateTime.MinValue if the caller never sets it.
        /// </summary>
        private DateTime _saleDate;
        private string _phoneNumber;
        /// <summary>
        /// The name is split into first, middle and last parts. Each part may stay null, and the
        /// class never builds a full name from them.
        /// </summary>
        private string _firstName;
        private string _middleName;
        private string _lastName;
        private string _description;

        public string ProspectusSaleId
        {
            get { return _prospectusSaleId; }
            set { _prospectusSaleId = value; }
        }

        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }

        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        public string ProspectusType
        {
            get { return _prospectusType; }
            set { _prospectusType = value; }
        }

        public string FormNumber
        {
            get { return _formNumber; }
            set { _formNumber = value; }
        }

        public Decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public DateTime SaleDate
        {
            get { return _saleDate; }
            set { _saleDate = value; }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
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

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
