using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCautionRefund : Form
    {
        public frmCautionRefund()
        {
            InitializeComponent();
        }
    }
}
