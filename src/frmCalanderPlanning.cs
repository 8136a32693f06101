using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCalanderPlanning : Form
    {
        public frmCalanderPlanning()
        {
            InitializeComponent();
        }
    }
}
