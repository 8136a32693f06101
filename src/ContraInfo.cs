/*
 * Holds one contra voucher's values as eleven get/set properties, each backed by its own private
 * field. Nothing is checked or converted on read or write, so whatever a caller assigns comes back
 * unchanged, and the class has no other behaviour.
 */
namespace CampusAutomation
{
    using System;
    class ContraInfo
    {
        private string _voucherNumber;
        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { _voucherNumber = value; }
        }
        private string _bankAccountId;
        public string BankAccountId
        {
            get { return _bankAccountId; }
            set { _bankAccountId = value; }
        }
        private string _accountId;
        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        private string _currencyId;
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        private string _accountType;
        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        /// <summary>
        /// If VoucherDate is never assigned it stays DateTime.MinValue, and the same holds for
        /// ChequeDate below.
        /// </summary>
        private DateTime _voucherDate;
        public DateTime VoucherDate
        {
            get { return _voucherDate; }
            set { _voucherDate = value; }
        }
        /// <summary>
        /// A new instance has Deposit false and Amount 0, so a value never set looks the same as an
        /// explicit false or zero.
        /// </summary>
        private bool _deposit;
        public bool Deposit
        {
            get { return _deposit; }
            set { _deposit = value; }
        }
        private decimal _amount;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// ChequeNumber and the other string properties start as null, not as empty strings.
        /// </summary>
        private string _chequeNumber;
        public string ChequeNumber
        {
            get { return _chequeNumber; }
            set { _chequeNumber = value; }
        }
        private DateTime _chequeDate;
        public DateTime ChequeDate
        {
            get { return _chequeDate; }
            set { _chequeDate = value; }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
