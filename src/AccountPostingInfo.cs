/*
 * Holds one account posting as plain data. Each public property reads and writes its own private
 * field with no checks, so any value is stored exactly as given, including null strings and
 * negative amounts. Credit and Debit are two separate decimal fields, not one signed amount.
 * VoucherNumber is a plain string, as it is in the cost centre and journal line records.
 */
using System;

namespace CampusAutomation
{
    class AccountPostingInfo
    {
        private string _accountPostingId;

        public string AccountPostingId
        {
            get { return _accountPostingId; }
            set { _accountPostingId = value; }
        }
        private string _voucherNumber;

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { _voucherNumber = value; }
        }
        private string _currencyId;

        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        private string _accountId;

        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        private string _accountType;

        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        private string _particular;

        public string Particular
        {
            get { return _particular; }
            set { _particular = value; }
        }
        /// <summary>
        /// This is a value type with no initializer, so an unset posting date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _postingDate;

        public DateTime PostingDate
        {
            get { return _postingDate; }
            set { _postingDate = value; }
        }
        /// <summary>
        /// Both amounts start at zero. Nothing here stops Credit and Debit from both being non-zero
        /// on the same posting.
        /// </summary>
        private decimal _credit;

        public decimal Credit
        {
            get { return _credit; }
            set { _credit = value; }
        }
        private decimal _debit;

        public decimal Debit
        {
            get { return _debit; }
            set { _debit = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
