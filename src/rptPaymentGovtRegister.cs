using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptPaymentGovtRegister : Form
    {
        public rptPaymentGovtRegister()
        {
            InitializeComponent();
        }
    }
}
