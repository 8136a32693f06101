using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmHostelFeeCollection : Form
    {
        public frmHostelFeeCollection()
        {
            InitializeComponent();
        }
    }
}
