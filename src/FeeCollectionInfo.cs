/*
 * Records one fee payment as a flat set of get/set properties: string ids for student,
 * installment, currency and account, the paid and fine amounts as decimals, the collection date,
 * and payment details such as mode, check or draft number and receipt number. Every setter stores
 * its value unchanged, so the class computes no total and does not tie the check or draft number
 * to the payment mode.
 */
using System;

namespace CampusAutomation
{
    class FeeCollectionInfo
    {
        string _feeCollectionId;
        public string FeeCollectionId
        {
            get { return _feeCollectionId; }
            set { _feeCollectionId = value; }
        }
        string _studentId;
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        string _feeInstallmentId;
        public string FeeInstallmentId
        {
            get { return _feeInstallmentId; }
            set { _feeInstallmentId = value; }
        }
        string _currencyId;
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        /// <summary>
        /// Held apart from FineAmount, and no property here adds the two, so a payment of 500 with
        /// a fine of 20 stays as 500 and 20.
        /// </summary>
        decimal _paidAmount;
        public decimal PaidAmount
        {
            get { return _paidAmount; }
            set { _paidAmount = value; }
        }
        /// <summary>
        /// Left unassigned, this reads as DateTime.MinValue rather than the current time.
        /// </summary>
        DateTime _collectionDate;
        public DateTime CollectionDate
        {
            get { return _collectionDate; }
            set { _collectionDate = value; }
        }
        string _paymentMode;
        public string PaymentMode
        {
            get { return _paymentMode; }
            set { _paymentMode = value; }
        }
        string _checkDraftNumber;
        public string CheckDraftNumber
        {
            get { return _checkDraftNumber; }
            set { _checkDraftNumber = value; }
        }
        string _accountId;
        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        string _receiptNumber;
        public string ReceiptNumber
        {
            get { return _receiptNumber; }
            set { _receiptNumber = value; }
        }
        string _accountType;
        public string AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        decimal _fineAmount;
        public decimal FineAmount
        {
            get { return _fineAmount; }
            set { _fineAmount = value; }
        }
    }
}
