using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptProspectusSale : Form
    {
        public rptProspectusSale()
        {
            InitializeComponent();
        }
    }
}
