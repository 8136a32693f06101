/*
 * Carries one fee refund as plain get/set properties over private fields, with no validation. The
 * ids and description start as null, and Date starts as DateTime.MinValue until set.
 * FeeCollectionId and StudentId tie the refund to a collection and a student.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// A refund of a collected fee to a student.
    /// </summary>
    class FeeRefundInfo
    {
        private string _feeRefundId;
        private string _feeCollectionId;
        private string _studentId;
        private DateTime _date;
        private string _description;

        public string FeeRefundId
        {
            get { return _feeRefundId; }
            set { _feeRefundId = value; }
        }
        public string FeeCollectionId
        {
            get { return _feeCollectionId; }
            set { _feeCollectionId = value; }
        }
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
