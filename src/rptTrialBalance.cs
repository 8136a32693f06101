using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTrialBalance : Form
    {
        public rptTrialBalance()
        {
            InitializeComponent();
        }
    }
}
