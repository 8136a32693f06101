/*
 * Holds one department record as four string properties over private fields, each setter storing
 * its value unchanged, so any of them may be null, empty or unformatted.
 */
namespace CampusAutomation
{
    class DepartmentInfo
    {
        string _departmentId;

        public string DepartmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }
        string _departmentName;

        public string DepartmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }
        /// <summary>
        /// Kept as text, so leading zeros and symbols survive untouched.
        /// </summary>
        string _phoneNumber;

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
