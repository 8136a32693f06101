namespace CampusAutomation
{
    /// <summary>
    /// One user record. The static _userName and _userType hold the logged-in user, set at login;
    /// the instances' UserName and UserType are their own.
    /// </summary>
    class UserInfo
    {
        private string _password;
        private string _description;
        private string _name;
        private string _type;

        public static string _userName;
        public static string _userType;

        public string UserName
        {
            get { return _name; }
            set { _name = value; }
        }

        public string UserType
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
