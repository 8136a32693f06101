using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeCollectionManagement : Form
    {
        public rptFeeCollectionManagement()
        {
            InitializeComponent();
        }
    }
}
