namespace CampusAutomation
{
    /// <summary>
    /// UserName and UserType are backed by static fields, so every instance shares one value
    /// process-wide. Setting them on any instance changes them for all.
    /// </summary>
    class UserInfo
    {
        private string _password;
        private string _description;

        public static string _userName;
        public static string _userType;

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string UserType
        {
            get { return _userType; }
            set { _userType = value; }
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
