/*
 * Carries one fee structure as five string properties over private fields, with no checks, each
 * null until set. CourseId and CurrencyId hold the ids of the course and currency it belongs to,
 * while FeeStructureName and Description are free text.
 */
using System;

namespace CampusAutomation
{
    /// <summary>
    /// A named fee structure of a course, in one currency.
    /// </summary>
    class FeeStructureInfo
    {
        private string _feeStructureId;
        private string _courseId;
        private string _currencyId;
        private string _feeStructureName;
        private string _description;

        public string FeeStructureId
        {
            get { return _feeStructureId; }
            set { _feeStructureId = value; }
        }
        public string CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        public string CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }
        public string FeeStructureName
        {
            get { return _feeStructureName; }
            set { _feeStructureName = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
