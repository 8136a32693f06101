/*
 * Carries a journal voucher's header values in five plain get/set properties backed by private
 * fields, with no validation or other logic.
 */
namespace CampusAutomation
{
    using System;
    class JournalMasterInfo
    {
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
        /// <summary>
        /// Left unset, VoucherDate is DateTime.MinValue, and the string properties start as null,
        /// so nothing here marks a value as never assigned.
        /// </summary>
        private DateTime _voucherDate;
        public DateTime VoucherDate
        {
            get { return _voucherDate; }
            set { _voucherDate = value; }
        }
        private string _narration;
        public string Narration
        {
            get { return _narration; }
            set { _narration = value; }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
