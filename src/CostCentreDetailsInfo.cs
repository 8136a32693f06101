/*
 * Carries one cost centre line of a voucher as plain data. Every property reads and writes its own
 * private field with no checks. VoucherNumber is the link to the voucher, CostCentreName is stored
 * as text rather than an id, and Amount is a single decimal that starts at zero.
 */
namespace CampusAutomation
{
    class CostCentreDetailsInfo
    {
        private string _costCentreDetailsId;

        public string CostCentreDetailsId
        {
            get { return _costCentreDetailsId; }
            set { _costCentreDetailsId = value; }
        }
        private string _voucherNumber;

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { _voucherNumber = value; }
        }
        private string _costCentreName;

        public string CostCentreName
        {
            get { return _costCentreName; }
            set { _costCentreName = value; }
        }
        private string _Particulars;

        public string Particulars
        {
            get { return _Particulars; }
            set { _Particulars = value; }
        }
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
