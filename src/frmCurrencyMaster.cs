using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCurrencyMaster : Form
    {
        public frmCurrencyMaster()
        {
            InitializeComponent();
        }
    }
}
