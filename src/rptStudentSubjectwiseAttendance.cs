using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentSubjectwiseAttendance : Form
    {
        public rptStudentSubjectwiseAttendance()
        {
            InitializeComponent();
        }
    }
}
