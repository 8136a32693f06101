/*
 * Represents one journal line as plain data, and each property gets or sets its private field
 * directly with no validation. A line names its account through AccountId and AccountType. It
 * carries separate DebitAmount and CreditAmount decimals, both zero until set, and stores
 * VoucherNumber as text.
 */
namespace CampusAutomation
{
    class JournalDetailsInfo
    {
        /// <summary>
        /// The field and property keep the Journel spelling, so any code that binds to them by name
        /// must use that spelling as written.
        /// </summary>
        private string _journelDetailsId;

        public string JournelDetailsId
        {
            get { return _journelDetailsId; }
            set { _journelDetailsId = value; }
        }
        private string _voucherNumber;

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { _voucherNumber = value; }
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
        private decimal _debitAmount;

        public decimal DebitAmount
        {
            get { return _debitAmount; }
            set { _debitAmount = value; }
        }
        private decimal _creditAmount;

        public decimal CreditAmount
        {
            get { return _creditAmount; }
            set { _creditAmount = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
