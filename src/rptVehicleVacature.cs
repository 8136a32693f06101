using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVehicleVacature : Form
    {
        public rptVehicleVacature()
        {
            InitializeComponent();
        }
    }
}
