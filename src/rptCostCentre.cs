using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptCostCentre : Form
    {
        public rptCostCentre()
        {
            InitializeComponent();
        }
    }
}
