using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmQuickLaunch : Form
    {
        public frmQuickLaunch()
        {
            InitializeComponent();
        }
    }
}
