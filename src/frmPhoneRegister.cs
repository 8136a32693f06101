using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmPhoneRegister : Form
    {
        public frmPhoneRegister()
        {
            InitializeComponent();
        }
    }
}
