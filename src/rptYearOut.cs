using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptYearOut : Form
    {
        public rptYearOut()
        {
            InitializeComponent();
        }
    }
}
