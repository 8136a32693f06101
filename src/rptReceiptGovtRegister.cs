using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class rptReceiptGovtRegister : Form
    {
        public rptReceiptGovtRegister()
        {
            InitializeComponent();
        }
    }
}
