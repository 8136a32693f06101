using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeStructure : Form
    {
        public rptFeeStructure()
        {
            InitializeComponent();
        }
    }
}
