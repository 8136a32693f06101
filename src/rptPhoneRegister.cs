using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPhoneRegister : Form
    {
        public rptPhoneRegister()
        {
            InitializeComponent();
        }
    }
}
