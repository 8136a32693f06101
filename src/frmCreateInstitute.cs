using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCreateInstitute : Form
    {
        public frmCreateInstitute()
        {
            InitializeComponent();
        }
    }
}
