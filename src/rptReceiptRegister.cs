using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReceiptRegister : Form
    {
        public rptReceiptRegister()
        {
            InitializeComponent();
        }
    }
}
