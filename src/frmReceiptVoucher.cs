using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmReceiptVoucher : Form
    {
        public frmReceiptVoucher()
        {
            InitializeComponent();
        }
    }
}
