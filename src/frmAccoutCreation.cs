using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAccoutCreation : Form
    {
        public frmAccoutCreation()
        {
            InitializeComponent();
        }
    }
}
