using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmUserRolePrivilegeSettings : Form
    {
        public frmUserRolePrivilegeSettings()
        {
            InitializeComponent();
        }
    }
}
