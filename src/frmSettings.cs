using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }
    }
}
