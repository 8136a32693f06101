/*
 * Carries one promotion detail as three string properties over private fields, each null until
 * set. PromotionId ties it to its promotion and StudentId to the student.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// One student moved by a promotion.
    /// </summary>
    class PromotionDetailsInfo
    {
        private string _promotionDetailsId;
        private string _promotionId;
        private string _studentId;

        public string PromotionDetailsId
        {
            get { return _promotionDetailsId; }
            set { _promotionDetailsId = value; }
        }
        public string PromotionId
        {
            get { return _promotionId; }
            set { _promotionId = value; }
        }
        public string StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
