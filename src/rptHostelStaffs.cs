using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelStaffs : Form
    {
        public rptHostelStaffs()
        {
            InitializeComponent();
        }
    }
}
