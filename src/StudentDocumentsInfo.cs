namespace CampusAutomation
{
    /// <summary>
    /// Holds one document entry for one student, with no validation.
    /// </summary>
    class StudentDocumentsInfo
    {
        private string _studentDocumentId;
        private string _studentId;
        private string _documentName;
        /// <summary>
        /// A new instance starts with Status false, so the document counts as not submitted until
        /// this is set.
        /// </summary>
        private bool _status;
        private string _description;
        /// <summary>
        /// to set or get studentDocumentId
        /// </summary>
        public string StudentDocumentId
        {
            get
            {
                return _studentDocumentId;
            }
            set
            {
                _studentDocumentId = value;
            }
        }
        /// <summary>
        /// to set or get studentid
        /// </summary>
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
        /// <summary>
        /// to set or get documentName
        /// </summary>
        public string DocumentName
        {
            get
            {
                return _documentName;
            }
            set
            {
                _documentName = value;
            }
        }
        /// <summary>
        /// to set or get information the document has been submitted or not
        /// </summary>
        public bool Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// to set or get its description
        /// </summary>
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
