using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmTransportFeeCollection : Form
    {
        public frmTransportFeeCollection()
        {
            InitializeComponent();
        }
    }
}
