using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmFeeStructure : Form
    {
        public frmFeeStructure()
        {
            InitializeComponent();
        }
    }
}
