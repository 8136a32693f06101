/*
 * Holds one conversion rate record in five private fields. Each field has a matching public
 * property that stores and returns the value unchanged, with no validation and no defaults beyond
 * the language's own.
 */
#region Using

using System;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
#endregion

namespace CampusAutomation
{
    #region ConversionRateInfo
    internal class ConversionRateInfo
    {
        #region Fields

        private string _conversionRateId;
        private string _currencyId;
        /// <summary>
        /// Decimal keeps the rate exact in base ten, so a rate such as 0.1 is stored without the
        /// rounding a double would add.
        /// </summary>
        private decimal _conversionRate;
        /// <summary>
        /// An unset date stays at DateTime.MinValue.
        /// </summary>
        private DateTime _conversionDate;
        private string _description;

        #endregion

        #region Properties

        public string ConversionRateId
        {
            get { return _conversionRateId; }
            set { _conversionRateId = value; }
        }
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        public decimal ConversionRate
        {
            get { return _conversionRate; }
            set { _conversionRate = value; }
        }
        public DateTime ConversionDate
        {
            get { return _conversionDate; }
            set { _conversionDate = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion

    }
    #endregion
}
