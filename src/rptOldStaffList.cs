using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptOldStaffList : Form
    {
        public rptOldStaffList()
        {
            InitializeComponent();
        }
    }
}
