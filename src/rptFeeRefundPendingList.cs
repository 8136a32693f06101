using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptFeeRefundPendingList : Form
    {
        public rptFeeRefundPendingList()
        {
            InitializeComponent();
        }
    }
}
