/*
 * Carries one promotion record's values between callers: an id, the source and target
 * semester-division ids, a date, a student status and a description. Each property reads and
 * writes its own private field with no validation.
 */
using System;

namespace CampusAutomation
{
    class PromotionInfo
    {
        private string _promotionId; 
        private string _semesterDivisionIdFrom; 
        private string _semesterDivisionIdTo; 
        /// <summary>
        /// As a DateTime value type this starts as DateTime.MinValue until set, while the string
        /// fields start as null.
        /// </summary>
        private DateTime _promotionDate; 
        private string _studentStatus; 
        private string _description; 
        
        public string PromotionId
        {
            get { return _promotionId; }
            set { _promotionId = value; }
        }
        
        public string SemesterDivisionIdFrom
        {
            get { return _semesterDivisionIdFrom; }
            set { _semesterDivisionIdFrom = value; }
        }
        
        public string SemesterDivisionIdTo
        {
            get { return _semesterDivisionIdTo; }
            set { _semesterDivisionIdTo = value; }
        }
        
        public DateTime PromotionDate
        {
            get { return _promotionDate; }
            set { _promotionDate = value; }
        }
        
        public string StudentStatus
        {
            get { return _studentStatus; }
            set { _studentStatus = value; }
        }
        
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
    }
}
