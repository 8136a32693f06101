using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReceiptManagementRegister : Form
    {
        public rptReceiptManagementRegister()
        {
            InitializeComponent();
        }
    }
}
