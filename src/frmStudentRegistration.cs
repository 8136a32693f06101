using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmStudentRegistration : Form
    {
        public frmStudentRegistration()
        {
            InitializeComponent();
        }
    }
}
