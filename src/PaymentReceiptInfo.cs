/*
 * Carries one voucher as plain properties over private fields, with no checks between them.
 * AccountIdFrom and AccountIdTo hold the two account ids, CurrencyId the currency of Amount, and
 * the cheque fields the cheque details. Strings start as null until set.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// A payment or receipt voucher; Payment tells the two apart.
    /// </summary>
    class PaymentReceiptInfo
    {
        private string _voucherNumber;
        private string _accountIdFrom;
        private string _accountIdTo;
        private string _currencyId;
        private string _accountType;
        private DateTime _voucherDate;
        /// <summary>
        /// Starts false until set; the class attaches no meaning to either value itself.
        /// </summary>
        private bool _payment;
        private string _chequeNumber;
        /// <summary>
        /// DateTime cannot be null, so a voucher without a cheque still carries a cheque date,
        /// DateTime.MinValue unless set.
        /// </summary>
        private DateTime _chequeDate;
        /// <summary>
        /// decimal keeps money exact in base ten; it starts at 0, and no sign or range is enforced
        /// here.
        /// </summary>
        private decimal _amount;
        private string _description;

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { _voucherNumber = value; }
        }
        public string AccountIdFrom
        {
            get { return _accountIdFrom; }
            set { _accountIdFrom = value; }
        }
        public string AccountIdTo
        {
            get { return _accountIdTo; }
            set { _accountIdTo = value; }
        }
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        public DateTime VoucherDate
        {
            get { return _voucherDate; }
            set { _voucherDate = value; }
        }
        public bool Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        public string ChequeNumber
        {
            get { return _chequeNumber; }
            set { _chequeNumber = value; }
        }
        public DateTime ChequeDate
        {
            get { return _chequeDate; }
            set { _chequeDate = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
