using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCostCentreManagement : Form
    {
        public rptCostCentreManagement()
        {
            InitializeComponent();
        }
    }
}
