using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReminder : Form
    {
        public rptReminder()
        {
            InitializeComponent();
        }
    }
}
