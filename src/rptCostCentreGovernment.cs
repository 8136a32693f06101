using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCostCentreGovernment : Form
    {
        public rptCostCentreGovernment()
        {
            InitializeComponent();
        }
    }
}
