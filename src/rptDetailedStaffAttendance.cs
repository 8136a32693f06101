using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptDetailedStaffAttendance : Form
    {
        public rptDetailedStaffAttendance()
        {
            InitializeComponent();
        }
    }
}
