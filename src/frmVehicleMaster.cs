using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmVehicleMaster : Form
    {
        public frmVehicleMaster()
        {
            InitializeComponent();
        }
    }
}
