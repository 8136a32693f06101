using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmYearOut : Form
    {
        public frmYearOut()
        {
            InitializeComponent();
        }
    }
}
