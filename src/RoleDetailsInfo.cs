/*
 * Holds one role-details row (its id, the role id it belongs to, a form name, a tab name and a
 * description) as unvalidated string properties.
 */
namespace CampusAutomation
{
    /// <summary>
    /// RoleDetailsSP sends these five values as stored-procedure parameters and fills them back
    /// from result columns 0 to 4 in this order.
    /// </summary>
    class RoleDetailsInfo
    {
        private string _roleDetailsId; 
        private string _roleId; 
        private string _formName; 
		private string _tabName;
        private string _description; 
        
        public string RoleDetailsId
        {
            get { return _roleDetailsId; }
            set { _roleDetailsId = value; }
        }
        
        public string RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }
		
		public string TabName 
		{
			get { return _tabName; }
			set { _tabName = value; }
		}
        
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
    }
}
