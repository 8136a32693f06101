using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentQualification : Form
    {
        public rptStudentQualification()
        {
            InitializeComponent();
        }
    }
}
