/*
 * Carries one fee structure detail row as plain properties, each reading and writing its own
 * private field, with no logic of its own. Unset values keep their defaults: null strings, zero
 * installments and Refund false. No setter checks its input.
 */
namespace CampusAutomation
{
    class FeeStructureDetailsInfo
    {
        private string _feeStructureDetailsId;
        private string _feeHeadId;
        private string _feeStructureId;
        /// <summary>
        /// Any int is accepted here, including zero or a negative number.
        /// </summary>
        private int _numberOfInstallment;
        private bool _refund;
        private string _description;

        public string FeeStructureDetailsId
        {
            get { return _feeStructureDetailsId; }
            set { _feeStructureDetailsId = value; }
        }

        public string FeeHeadId
        {
            get { return _feeHeadId; }
            set { _feeHeadId = value; }
        }

        public string FeeStructureId
        {
            get { return _feeStructureId; }
            set { _feeStructureId = value; }
        }

        public int NumberOfInstallment
        {
            get { return _numberOfInstallment; }
            set { _numberOfInstallment = value; }
        }

        public bool Refund
        {
            get { return _refund; }
            set { _refund = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }

}
