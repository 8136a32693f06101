using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptMarkList : Form
    {
        public rptMarkList()
        {
            InitializeComponent();
        }
    }
}
