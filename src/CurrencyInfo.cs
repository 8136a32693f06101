/*
 * Holds one currency's id, name, symbol and description as strings. Each property simply gets or
 * sets its private field, so any value not set stays null.
 */
namespace CampusAutomation
{
    class CurrencyInfo
    {
        private string _currencyId;

        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        private string _currencyName;

        public string CurrencyName
        {
            get { return _currencyName; }
            set { _currencyName = value; }
        }
        private string _currencySymbol;

        public string CurrencySymbol
        {
            get { return _currencySymbol; }
            set { _currencySymbol = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
