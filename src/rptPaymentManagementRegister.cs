using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPaymentManagementRegister : Form
    {
        public rptPaymentManagementRegister()
        {
            InitializeComponent();
        }
    }
}
