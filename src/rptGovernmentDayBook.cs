using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptGovernmentDayBook : Form
    {
        public rptGovernmentDayBook()
        {
            InitializeComponent();
        }
    }
}
