using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStaffAttendance : Form
    {
        public rptStaffAttendance()
        {
            InitializeComponent();
        }
    }
}
