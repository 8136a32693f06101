/*
 * Holds one account group record as five plain get/set properties: three strings for id, parent
 * and name, a Boolean flag and a description. Every setter stores its value unchanged, so a new
 * instance holds null strings and false until a caller assigns them.
 */
using System;

namespace CampusAutomation
{
    class AccountGroupInfo
    {
        string _accountGroupId;
        public string AccountGroupId
        {
            get { return _accountGroupId; }
            set { _accountGroupId = value; }
        }
        /// <summary>
        /// Kept as a free string, so nothing here ties it to another instance's AccountGroupId.
        /// </summary>
        string _accountGroupUnder;
        public string AccountGroupUnder
        {
            get { return _accountGroupUnder; }
            set { _accountGroupUnder = value; }
        }
        string _accountGroupName;
        public string AccountGroupName
        {
            get { return _accountGroupName; }
            set { _accountGroupName = value; }
        }
        Boolean _builtInGroup;
        public Boolean BuiltInGroup
        {
            get { return _builtInGroup; }
            set { _builtInGroup = value; }
        }
        string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }

   
    
}
