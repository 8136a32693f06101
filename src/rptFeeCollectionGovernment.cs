using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeCollectionGovernment : Form
    {
        public rptFeeCollectionGovernment()
        {
            InitializeComponent();
        }
    }
}
