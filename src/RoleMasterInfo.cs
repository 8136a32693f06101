/*
 * Holds three string values for a role record, each kept in a private field behind a get/set
 * property with no checks, so any value, null included, is stored as given.
 */
namespace CampusAutomation
{
    class RoleMasterInfo
    {
        private string _roleId;
        public string RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private string _roleName;
        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }//End of class RoleMasterInfo
}//End of namespace CampusAutomation
