using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmDepartment : Form
    {
        public frmDepartment()
        {
            InitializeComponent();
        }
    }
}
