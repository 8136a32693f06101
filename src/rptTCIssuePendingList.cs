using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTCIssuePendingList : Form
    {
        public rptTCIssuePendingList()
        {
            InitializeComponent();
        }
    }
}
