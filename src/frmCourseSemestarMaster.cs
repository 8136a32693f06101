using System;
using System.Windows.Forms;

namespace CampusAutomation
{
    public partial class frmCourseSemestarMaster : Form
    {
        public frmCourseSemestarMaster()
        {
            InitializeComponent();
        }
    }
}
