using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmJournelVoucher : Form
    {
        public frmJournelVoucher()
        {
            InitializeComponent();
        }
    }
}
