using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAccountGroupCreation : Form
    {
        public frmAccountGroupCreation()
        {
            InitializeComponent();
        }
    }
}
