/*
 * Describes one hostel block as four string properties, with HostelId pointing to the hostel that
 * holds the block.
 */
namespace CampusAutomation
{
    class HostelBlockInfo
    {
        /// <summary>
        /// Backing fields start as null, and the setters add no checks, so a block without a hostel
        /// id can be built.
        /// </summary>
        private string _hostelBlockId;
        private string _hostelId;
        private string _blockName;
        private string _description;

        public string HostelBlockId
        {
            get { return _hostelBlockId; }
            set { _hostelBlockId = value; }
        }
        public string HostelId
        {
            get { return _hostelId; }
            set { _hostelId = value; }
        }
        public string BlockName
        {
            get { return _blockName; }
            set { _blockName = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
