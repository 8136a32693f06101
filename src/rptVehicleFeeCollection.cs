using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVehicleFeeCollection : Form
    {
        public rptVehicleFeeCollection()
        {
            InitializeComponent();
        }
    }
}
