/*
 * Carries one reference record as plain properties with no logic. It pairs an OldId with a NewId
 * and an OldAccYearId with a NewAccYearId, under a TableName and a ReferenceId.
 */
namespace CampusAutomation
{
    class PrimaryKeyReferenceInfo
    {
        private string _referenceId;
        /// <summary>
        /// Each value is an independent string. Nothing checks that old and new values differ or
        /// that TableName names a real table.
        /// </summary>
        private string _NewId;
        private string _OldId;
        private string _NewAccYearId;
        private string _OldAccYearId;
        private string _TableName;

        public string ReferenceId
        {
            get { return _referenceId; }
            set { _referenceId = value; }
        }

        public string NewId
        {
            get { return _NewId; }
            set { _NewId = value; }
        }


        public string OldId
        {
            get { return _OldId; }
            set { _OldId = value; }
        }


        public string NewAccYearId
        {
            get { return _NewAccYearId; }
            set { _NewAccYearId = value; }
        }


        public string OldAccYearId
        {
            get { return _OldAccYearId; }
            set { _OldAccYearId = value; }
        }


        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

    }
}
