using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptDailyFeeCollection : Form
    {
        public rptDailyFeeCollection()
        {
            InitializeComponent();
        }
    }
}
