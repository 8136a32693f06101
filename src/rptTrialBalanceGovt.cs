using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTrialBalanceGovt : Form
    {
        public rptTrialBalanceGovt()
        {
            InitializeComponent();
        }
    }
}
