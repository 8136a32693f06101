/*
 * Carries one vehicle fee collection record between callers in eleven private fields. Each field
 * is exposed through a get/set property that stores and returns the value unchanged. Links to
 * other records, such as the vehicle allocation, currency, academic year and account, are held
 * only as string ids, so nothing here checks that they exist or match.
 */
#region Using

using System;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
#endregion

namespace CampusAutomation
{
    #region VehicleFeeCollectionInfo
    internal class VehicleFeeCollectionInfo
    {
        #region Fields

        private string _vehicleFeeCollectionId;
        private string _vehicleAllocationId;
        private string _currencyId;
        private string _academicYearId;
        private string _accountId;
        private string _accountType;
        /// <summary>
        /// An unset date stays at DateTime.MinValue.
        /// </summary>
        private DateTime _collectedDate;
        /// <summary>
        /// The month is free text: no format or range is enforced, so any string, including null,
        /// is accepted.
        /// </summary>
        private string _month;
        /// <summary>
        /// Decimal holds the fee exactly in base ten. Its currency is given separately by
        /// _currencyId, not by the amount.
        /// </summary>
        private Decimal _vehicleFee;
        private string _receiptNumber;
        private string _description;

        #endregion

        #region Properties

        public string VehicleFeeCollectionId
        {
            get { return _vehicleFeeCollectionId; }
            set { _vehicleFeeCollectionId = value; }
        }
        public string VehicleAllocationId
        {
            get { return _vehicleAllocationId; }
            set { _vehicleAllocationId = value; }
        }
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }
        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        public DateTime CollectedDate
        {
            get { return _collectedDate; }
            set { _collectedDate = value; }
        }
        public string Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public Decimal VehicleFee
        {
            get { return _vehicleFee; }
            set { _vehicleFee = value; }
        }
        public string ReceiptNumber
        {
            get { return _receiptNumber; }
            set { _receiptNumber = value; }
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
