using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmGradeMaster : Form
    {
        public frmGradeMaster()
        {
            InitializeComponent();
        }
    }
}
