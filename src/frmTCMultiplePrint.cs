using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmTCMultiplePrint : Form
    {
        public frmTCMultiplePrint()
        {
            InitializeComponent();
        }
    }
}
