using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmUserCriteria : Form
    {
        public frmUserCriteria()
        {
            InitializeComponent();
        }
    }
}
