using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptHostelFeeCollection : Form
    {
        public rptHostelFeeCollection()
        {
            InitializeComponent();
        }
    }
}
