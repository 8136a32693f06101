using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmSelectInstitute : Form
    {
        public frmSelectInstitute()
        {
            InitializeComponent();
        }
    }
}
