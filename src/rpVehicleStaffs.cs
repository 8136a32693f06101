using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rpVehicleStaffs : Form
    {
        public rpVehicleStaffs()
        {
            InitializeComponent();
        }
    }
}
