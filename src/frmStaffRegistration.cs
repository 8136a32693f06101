using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStaffRegistration : Form
    {
        public frmStaffRegistration()
        {
            InitializeComponent();
        }
    }
}
