using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentAttendance : Form
    {
        public rptStudentAttendance()
        {
            InitializeComponent();
        }
    }
}
