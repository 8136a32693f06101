using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptVehileList : Form
    {
        public rptVehileList()
        {
            InitializeComponent();
        }
    }
}
