using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmReminder : Form
    {
        public frmReminder()
        {
            InitializeComponent();
        }
    }
}
