using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmVehicleLeaving : Form
    {
        public frmVehicleLeaving()
        {
            InitializeComponent();
        }
    }
}
