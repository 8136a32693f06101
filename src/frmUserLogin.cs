using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmUserLogin : Form
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }
    }
}
