using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelList : Form
    {
        public rptHostelList()
        {
            InitializeComponent();
        }
    }
}
