using System;

namespace CampusAutomation
{
    /// <summary>
    /// The quick launch entry of one screen: its image and whether it is chosen as a shortcut.
    /// </summary>
    class CustomizationInfo
    {
        private string _formId;
        private string _formName;
        private byte[] _formImage;
        private bool _selected;
        private string _description;

        public string formId
        {
            get { return _formId; }
            set { _formId = value; }
        }
        public string formName
        {
            get { return _formName; }
            set { _formName = value; }
        }
        public byte[] formImage
        {
            get { return _formImage; }
            set { _formImage = value; }
        }
        public bool selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
