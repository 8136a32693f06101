/*
 * Carries one hostel's settings as seven private fields behind direct get/set properties, with no
 * validation and no database access. HostelFee and FineAmount are decimal, so money values keep
 * exact base-ten amounts. DueDay is a plain int with no range check, so any value, including 0 or
 * 40, is accepted.
 */
using System;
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
    class HostelInfo
    {
        private string _hostelId;
        private string _hostelName;
        private string _hostelType;
        private Decimal _hostelFee;
        private string _description;
        /// <summary>
        /// Defaults to 0 until set. Nothing here ties it to a calendar, so callers decide which
        /// range is valid.
        /// </summary>
        private int _dueDay;
        /// <summary>
        /// Stored separately from HostelFee. The class computes nothing from the two, leaving any
        /// fine calculation to its callers.
        /// </summary>
        private Decimal _fineAmount;


        public string HostelId
        {
            get
            {
                return _hostelId;
            }
            set
            {
                _hostelId = value;
            }
        }

        public string HostelName
        {
            get
            {
                return _hostelName;
            }
            set
            {
                _hostelName = value;
            }
        }

        public string HostelType
        {
            get
            {
                return _hostelType;
            }
            set
            {
                _hostelType = value;
            }
        }

        public decimal HostelFee
        {
            get
            {
                return _hostelFee;
            }
            set
            {
                _hostelFee = value;
            }
        }

        public int DueDay
        {
            get
            {
                return _dueDay;
            }
            set
            {
                _dueDay = value;
            }
        }

        public decimal FineAmount
        {
            get
            {
                return _fineAmount;
            }
            set
            {
                _fineAmount = value;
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
