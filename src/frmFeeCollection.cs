using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmFeeCollection : Form
    {
        public frmFeeCollection()
        {
            InitializeComponent();
        }
    }
}
