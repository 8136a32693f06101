/*
 * Holds one record of identifiers, dates, a fine amount, a paid flag and description text as
 * read-write properties, each of which simply stores and returns its own private field without any
 * checks.
 */
using System;

namespace CampusAutomation
{
    class DesciplineInfo
    {
		string _desciplineId, _studentId, _staffId, _staffInCharge, _actionTaken, _description;
		/// <summary>
		/// Dates that are never set stay at DateTime.MinValue, and strings that are never set stay
		/// null, since nothing here initialises them.
		/// </summary>
		DateTime _desciplineDate, _suspensionFrom, _suspensionTo;
		/// <summary>
		/// The fine starts at 0 and Paid starts at false; setting one does not change the other,
		/// and negative amounts are stored as given.
		/// </summary>
		decimal _fineAmount;
		bool _paid;

		public string DesciplineId
		{
			get
			{
				return _desciplineId;
			}
			set
			{
				_desciplineId = value;
			}
		}
		public string StudentId
		{
			get
			{
				return _studentId;
			}
			set
			{
				_studentId = value;
			}
		}
		public string StaffId
		{
			get
			{
				return _staffId;
			}
			set
			{
				_staffId = value;
			}
		}
		public string StaffInCharge
		{
			get
			{
				return _staffInCharge;
			}
			set
			{
				_staffInCharge = value;
			}
		}
		public DateTime DesciplineDate
		{
			get
			{
				return _desciplineDate;
			}
			set
			{
				_desciplineDate = value;
			}
		}
		public string ActionTaken
		{
			get
			{
				return _actionTaken;
			}
			set
			{
				_actionTaken = value;
			}
		}
		public DateTime SuspensionFrom
		{
			get
			{
				return _suspensionFrom;
			}
			set
			{
				_suspensionFrom = value;
			}
		}
		public DateTime SuspensionTo
		{
			get
			{
				return _suspensionTo;
			}
			set
			{
				_suspensionTo = value;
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
		public bool Paid
		{
			get
			{
				return _paid;
			}
			set
			{
				_paid = value;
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
