using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelFeeDueList : Form
    {
        public rptHostelFeeDueList()
        {
            InitializeComponent();
        }
    }
}
