/*
 * Holds one fee installment as plain get/set properties with no checks: ids linking it to a fee
 * structure detail and a course semester, plus its amount, fine date, fine amount and description.
 */
using System;
namespace CampusAutomation
{
    class InstallmentDetailsInfo
    {
        private string _feeInstallmentId;

        public string FeeInstallmentId
        {
            get { return _feeInstallmentId; }
            set { _feeInstallmentId = value; }
        }

        private string _feeStructureDetailsId;

        public string FeeStructureDetailsId
        {
            get { return _feeStructureDetailsId; }
            set { _feeStructureDetailsId = value; }
        }

        private string _courseSemesterId;

        public string CourseSemesterId
        {
            get { return _courseSemesterId; }
            set { _courseSemesterId = value; }
        }

        /// <summary>
        /// Amount and FineAmount start at 0 and accept any decimal, negatives included, since
        /// nothing here limits them.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Until it is set, FineDate is DateTime.MinValue, which lies below the range SQL Server's
        /// datetime type accepts, so it must be set before it is sent as a DateTime parameter.
        /// </summary>
        private DateTime _fineDate;

        public DateTime FineDate
        {
            get { return _fineDate; }
            set { _fineDate = value; }
        }

        private decimal _fineAmount;

        public decimal FineAmount
        {
            get { return _fineAmount; }
            set { _fineAmount = value; }
        }
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
