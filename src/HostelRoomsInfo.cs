/*
 * Carries one hostel room as five get/set properties with no validation. HostelBlockId holds a
 * block's id as a string and links the room to its block only by that value, since the class keeps
 * no reference to a block object.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace CampusAutomation
{
    class HostelRoomsInfo
    {
        private string _hostelRoomId;
        private string _hostelBlockId;
        private string _roomName;
        /// <summary>
        /// Any int is accepted, including 0 or a negative count, and the value stays 0 until a
        /// caller sets it.
        /// </summary>
        private int _numberOfBeds;
        private string _description;

        public string HostelRoomId
        {
            get
            {
                return _hostelRoomId;
            }
            set
            {
                _hostelRoomId = value;
            }
        }

        public string HostelBlockId
        {
            get
            {
                return _hostelBlockId;
            }
            set
            {
                _hostelBlockId=value;
            }
        }

        public string RoomName
        {
            get
            {
                return _roomName;
            }
            set
            {
                _roomName = value;
            }
        }

        public int NumberOfBeds
        {
            get
            {
                return _numberOfBeds;
            }
            set
            {
                _numberOfBeds = value;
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
