/*
 * Holds one account record as twelve private fields, each exposed through a public get/set
 * property that reads or writes the field directly, with no validation, conversion or change
 * tracking. Nothing in the class talks to a database; it only carries values between the code that
 * fills an instance and the code that reads it. Until a setter runs, string properties return
 * null, OpeningBalance returns 0 and Credit returns false, so callers that pass these on to
 * parameters or controls should set every field they rely on.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CampusAutomation
{
    class AccountInfo
    {
        /// <summary>
        /// Kept as a string rather than a number, so whatever identifier format the caller supplies
        /// is stored exactly as given.
        /// </summary>
        private string _accountId;
        private string _accountGroupId;
        private string _accountName;
        /// <summary>
        /// Decimal keeps base-ten amounts exact, so a balance such as 1050.75 is stored without the
        /// rounding a float or double would introduce.
        /// </summary>
        private Decimal _openingBalance;
        /// <summary>
        /// A plain two-state flag with no separate unset value, so an account built without setting
        /// it reads as false.
        /// </summary>
        private Boolean _credit;
        private string _address;
        private string _phoneNumber;
        private string _email;
        private string _bankName;
        private string _accountNumber;
        private string _contactNumber;
        private string _description;


        public string AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                _accountId = value;
            }
        }

        public string AccountGroupId
        {
            get
            {
                return _accountGroupId;
            }
            set
            {
                _accountGroupId = value;
            }
        }

        public string AccountName
        {
            get
            {
                return _accountName;
            }
            set
            {
                _accountName = value;
            }
        }

        public decimal OpeningBalance
        {
            get
            {
                return _openingBalance;
            }
            set
            {
                _openingBalance = value;
            }
        }

        public bool Credit
        {
            get
            {
                return _credit;
            }
            set
            {
                _credit = value;
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }
        }

        public string BankName
        {
            get
            {
                return _bankName;
            }
            set
            {
                _bankName = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return _accountNumber;
            }
            set
            {
                _accountNumber = value;
            }
        }

        public string ContactNumber
        {
            get
            {
                return _contactNumber;
            }
            set
            {
                _contactNumber = value;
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
