using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmTermination : Form
    {
        public frmTermination()
        {
            InitializeComponent();
        }
    }
}
