using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStaffAttendance : Form
    {
        public frmStaffAttendance()
        {
            InitializeComponent();
        }
    }
}
