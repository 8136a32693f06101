/*
 * Carries one hostel fee collection as a property bag. It holds the HostelAllocationId and
 * AcademicYearId it belongs to, the account and currency ids, the Month and CollectionDate, three
 * amounts, a ReceiptNumber and a Description. Every property reads and writes its own private
 * field without checks, so the object holds whatever the caller assigns.
 */
using System;

namespace CampusAutomation
{
    class HostelFeeCollectionInfo
    {
        private string _hostelFeeCollectionId;
        private string _hostelAllocationId;
        private string _academicYearId;
        private string _currencyId;
        private string _accountId;
        private string _accountType;
        /// <summary>
        /// Month is free text. Nothing here ties it to CollectionDate.
        /// </summary>
        private string _month;
        /// <summary>
        /// Left unset, it is DateTime.MinValue, the default for a DateTime field.
        /// </summary>
        private DateTime _collectionDate;
        /// <summary>
        /// MessFee, HostelFee and Fine are kept apart and start at 0. The class computes no total,
        /// so any sum is the caller's work.
        /// </summary>
        private Decimal _messFee;
        private Decimal _hostelFee;
        private Decimal _fine;
        private string _receiptNumber;
        private string _description;

        public string HostelFeeCollectionId
        {
            get { return _hostelFeeCollectionId; }
            set { _hostelFeeCollectionId = value; }
        }

        public string HostelAllocationId
        {
            get { return _hostelAllocationId; }
            set { _hostelAllocationId = value; }
        }

        public string AcademicYearId
        {
            get { return _academicYearId; }
            set { _academicYearId = value; }
        }

        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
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

        public string Month
        {
            get { return _month; }
            set { _month = value; }
        }

        public DateTime CollectionDate
        {
            get { return _collectionDate; }
            set { _collectionDate = value; }
        }

        public Decimal MessFee
        {
            get { return _messFee; }
            set { _messFee = value; }
        }

        public Decimal HostelFee
        {
            get { return _hostelFee; }
            set { _hostelFee = value; }
        }

        public Decimal Fine
        {
            get { return _fine; }
            set { _fine = value; }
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
    }
}
