using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptManagementDayBook : Form
    {
        public rptManagementDayBook()
        {
            InitializeComponent();
        }
    }
}
