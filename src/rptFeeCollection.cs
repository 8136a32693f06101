using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeCollection : Form
    {
        public rptFeeCollection()
        {
            InitializeComponent();
        }
    }
}
