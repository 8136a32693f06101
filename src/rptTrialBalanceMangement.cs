using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTrialBalanceMangement : Form
    {
        public rptTrialBalanceMangement()
        {
            InitializeComponent();
        }
    }
}
