using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptDepartment : Form
    {
        public rptDepartment()
        {
            InitializeComponent();
        }
    }
}
