using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVehicleFeeCollectionMnagmt : Form
    {
        public rptVehicleFeeCollectionMnagmt()
        {
            InitializeComponent();
        }
    }
}
