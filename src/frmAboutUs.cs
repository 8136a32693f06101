using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }
    }
}
