/*
 * Holds one phone register entry as plain data: the reference person, date, status, number,
 * remarks and description. Each value is stored in its own private field through a getter and
 * setter with no checks.
 */
using System;

namespace CampusAutomation
{
    class PhoneRegisterInfo
    {
        private string _phoneRegisterId;

        public string PhoneRegisterId
        {
            get { return _phoneRegisterId; }
            set { _phoneRegisterId = value; }
        }
        private string _referencePersonName;

        public string ReferencePersonName
        {
            get { return _referencePersonName; }
            set { _referencePersonName = value; }
        }
        /// <summary>
        /// This is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _phoneRegisterDate;

        public DateTime PhoneRegisterDate
        {
            get { return _phoneRegisterDate; }
            set { _phoneRegisterDate = value; }
        }
        private string _phoneStatus;

        public string PhoneStatus
        {
            get { return _phoneStatus; }
            set { _phoneStatus = value; }
        }
        /// <summary>
        /// The number is kept as a string, so leading zeros and separators stay exactly as entered.
        /// </summary>
        private string _phoneNumber;

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        private string _remarks;

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
