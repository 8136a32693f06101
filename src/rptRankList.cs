using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptRankList : Form
    {
        public rptRankList()
        {
            InitializeComponent();
        }
    }
}
