using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmFeeHead : Form
    {
        public frmFeeHead()
        {
            InitializeComponent();
        }
    }
}
