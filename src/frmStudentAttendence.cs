using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStudentAttendence : Form
    {
        public frmStudentAttendence()
        {
            InitializeComponent();
        }
    }
}
