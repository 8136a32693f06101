using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmContraVoucher : Form
    {
        public frmContraVoucher()
        {
            InitializeComponent();
        }
    }
}
