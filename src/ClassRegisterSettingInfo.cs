/*
 * Holds one division's roll-number setting as plain get/set properties with no checks; values pass
 * through unchanged.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// How the roll numbers of a division are built: prefix, starting index and suffix.
    /// </summary>
    class ClassRegisterSettingInfo
    {
        private string _classRegisterSettingId;
        /// <summary>
        /// Links the setting to one division by its id.
        /// </summary>
        private string _semesterDivisionId;
        private string _suffix;
        private string _prefix;
        /// <summary>
        /// An int, so an index that has never been set reads as 0.
        /// </summary>
        private int _startingIndex;
        private string _description;

        public string ClassRegisterSettingId
        {
            get { return _classRegisterSettingId; }
            set { _classRegisterSettingId = value; }
        }
        public string SemesterDivisionId
        {
            get { return _semesterDivisionId; }
            set { _semesterDivisionId = value; }
        }
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }
        public int StartingIndex
        {
            get { return _startingIndex; }
            set { _startingIndex = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
