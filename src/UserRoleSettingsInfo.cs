/*
 * Pairs a user name with a role id under its own settings id, plus a free-text description. All
 * four are strings held behind direct get/set properties with no checks.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace CampusAutomation
{
    class UserRoleSettingsInfo
    {
        private string _userRoleSettingsId;
        /// <summary>
        /// Only the role's id is kept, as a string, not the role itself, so resolving it is left to
        /// the code that reads this object.
        /// </summary>
        private string _roleId;
        private string _userName;
        private string _description;

        public string UserRoleSettingsId
        {
            get
            {
                return _userRoleSettingsId;
            }
            set
            {
                _userRoleSettingsId = value;
            }
        }

        public string RoleId
        {
            get
            {
                return _roleId;
            }
            set
            {
                _roleId = value;
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
