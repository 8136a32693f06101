using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVehicleFeeCollectionDues : Form
    {
        public rptVehicleFeeCollectionDues()
        {
            InitializeComponent();
        }
    }
}
