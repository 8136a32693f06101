using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPaymentRegister : Form
    {
        public rptPaymentRegister()
        {
            InitializeComponent();
        }
    }
}
