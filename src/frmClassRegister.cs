using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmClassRegister : Form
    {
        public frmClassRegister()
        {
            InitializeComponent();
        }
    }
}
