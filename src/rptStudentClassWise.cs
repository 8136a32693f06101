using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptStudentClassWise : Form
    {
        public rptStudentClassWise()
        {
            InitializeComponent();
        }
    }
}
