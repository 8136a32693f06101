using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptJournelReport : Form
    {
        public rptJournelReport()
        {
            InitializeComponent();
        }
    }
}
