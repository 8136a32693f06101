using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptDayBook : Form
    {
        public rptDayBook()
        {
            InitializeComponent();
        }
    }
}
