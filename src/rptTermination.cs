using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptTermination : Form
    {
        public rptTermination()
        {
            InitializeComponent();
        }
    }
}
