/*
 * Holds one fee head's four string values (an id, a linked account id, a name and a description)
 * as plain get/set properties with no checks, so any value, null included, is stored as given.
 */
namespace CampusAutomation
{
    class FeeHeadInfo
    {
        private string _feeHeadId; 
        private string _accountId; 
        private string _feeHeadName; 
        private string _description; 
        
        public string FeeHeadId
        {
            get { return _feeHeadId; }
            set { _feeHeadId = value; }
        }
        
        public string AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        
        public string FeeHeadName
        {
            get { return _feeHeadName; }
            set { _feeHeadName = value; }
        }
        
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
    }
}
