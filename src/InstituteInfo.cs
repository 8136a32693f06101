/*
 * Holds the institute's profile: name, Logo image bytes, contact details, UniversityName, starting
 * date and MinimumWorkingDays. Most properties belong to each instance. InstituteId and CurrencyId
 * sit over public static fields, so every InstituteInfo object, and any code that reads those
 * fields directly, sees one shared value.
 */
using System;

namespace CampusAutomation
{
    class InstituteInfo
    {
        /// <summary>
        /// Static, so writing InstituteId on any instance, or assigning this field directly,
        /// changes it for all instances. It stays null until something sets it.
        /// </summary>
        public static string _instituteId;
        /// <summary>
        /// Also static and shared. It starts as "1" rather than null, so CurrencyId returns that
        /// value until some code assigns another.
        /// </summary>
        public static string _currencyId = "1";
        private string _instituteName;
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so changing its bytes changes
        /// this object's logo.
        /// </summary>
        private byte[] _logo;
        private string _place;
        private string _address;
        private string _postalCode;
        private string _countryName;
        private string _phoneNumber1;
        private string _phoneNumber2;
        private string _fax;
        private string _website;
        private string _email;
        private string _sector;
        private string _universityName;
        /// <summary>
        /// Until they are set, this date stays DateTime.MinValue and MinimumWorkingDays stays 0.
        /// Neither range is checked.
        /// </summary>
        private DateTime _instituteStartingDate;
        private int _minimumWorkingDays;
        private string _description;

        /// <summary>
        /// Instance syntax over the static field, so two objects can never hold different ids.
        /// </summary>
        public string InstituteId
        {
            get { return _instituteId; }
            set { _instituteId = value; }
        }

        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }

        public string InstituteName
        {
            get { return _instituteName; }
            set { _instituteName = value; }
        }

        public byte[] Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        public string CountryName
        {
            get { return _countryName; }
            set { _countryName = value; }
        }

        public string PhoneNumber1
        {
            get { return _phoneNumber1; }
            set { _phoneNumber1 = value; }
        }

        public string PhoneNumber2
        {
            get { return _phoneNumber2; }
            set { _phoneNumber2 = value; }
        }

        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string Sector
        {
            get { return _sector; }
            set { _sector = value; }
        }

        public string UniversityName
        {
            get { return _universityName; }
            set { _universityName = value; }
        }

        public DateTime InstituteStartingDate
        {
            get { return _instituteStartingDate; }
            set { _instituteStartingDate = value; }
        }

        public int MinimumWorkingDays
        {
            get { return _minimumWorkingDays; }
            set { _minimumWorkingDays = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
